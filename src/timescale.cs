using UnityEngine;

public class timescale : MonoBehaviour {

	public GameObject c;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void startgame(){
		// Restores normal time before hiding the overlay c.
		Time.timeScale = 1;
		c.SetActive (false);
	}
}
