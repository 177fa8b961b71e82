using UnityEngine;

public class skipbutton : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
       
        // Hidden for offroad missions 2 and up; shown when level is 0 or 1.
        if(sceneManager.level > 1)
        {
            gameObject.SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
