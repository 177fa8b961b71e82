using UnityEngine;

public class rotategunsNewBehaviourScript : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update ()
    {
        transform.Rotate(Vector3.up * Time.deltaTime * 15, Space.Self);
	}
}
