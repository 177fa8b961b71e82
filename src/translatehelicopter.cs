using UnityEngine;

public class translatehelicopter : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Moves 10 units per second along local -Z, so it also slows with the time scale.
        transform.Translate(0,0, (-10) * Time.deltaTime);
		
	}
}
