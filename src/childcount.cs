using UnityEngine;

public class childcount : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        // Sets the shared counter that levelndscript shows and checks for mission end.
        levelndscript.totalenemy = 10;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
