using UnityEngine;

public class carsparent : MonoBehaviour {
    public Transform parent;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void Awake()
    {
     
       
            // Done in Awake so the object is reparented before any Start runs.
            gameObject.transform.SetParent(parent);
        
    }
}
