/*
 * Shows the game-over object shortly after a Carcollider- or Player-tagged collider enters this
 * trigger, and mutes the audio listener.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class overcubes : MonoBehaviour {
    public GameObject over;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Carcollider" || other.gameObject.tag == "Player")
        {
            // Each entry starts its own coroutine, so several contacts mean several delayed calls
            // that set the same state.
            StartCoroutine(over1());
            

        }
    }
    IEnumerator over1()
    {
        // Waits half a second of scaled time, so a slowed time scale stretches this delay.
        yield return new WaitForSeconds(0.5f);
        over.SetActive(true);

        AudioListener.volume = 0;
        yield return new WaitForSeconds(1f);
    }
}
