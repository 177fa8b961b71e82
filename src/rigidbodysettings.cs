using UnityEngine;

public class rigidbodysettings : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other)
    {    
        if (other.tag == "aicar")
        {
            // Freezing rotation and X/Z position leaves the AI car free to move only along Y.
            other.GetComponent < Rigidbody >().constraints =  RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
        }
    }
}
