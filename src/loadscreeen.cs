using UnityEngine;
using UnityEngine.Advertisements;

public class loadscreeen : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        // Clears any leftover slow motion before the play area loads.
        Time.timeScale = 1;
        Application.LoadLevel("playarea");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void ShowInterstitial()
    {
     
    }
}
