using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Counts totaltime down by one every 2 scaled seconds and shows the game-over object when it
/// reaches 0.
/// </summary>
public class Coundowntimer : MonoBehaviour {

    public int totaltime;
    public GameObject over;
    public Text timeleft;
	// Use this for initialization
	void Start () {
        StartCoroutine(countdown());
        timeleft.text = totaltime.ToString();
       
	}
	
	// Update is called once per frame
	void Update () {
      
	}
    IEnumerator countdown()
    {
         while (true)
        {
            // Checked before the decrement, so at 0 the panel shows and counting stops.
            if (totaltime==0)
            {
                over.SetActive(true);
                // Time is slowed almost to a stop instead of frozen.
                Time.timeScale = 0.001f;

                AudioListener.volume = 0;
                yield break;
            }
            // Uses scaled time, so each tick here lasts two seconds of game time.
            yield return new WaitForSeconds(2f);
            totaltime--;
            timeleft.text = totaltime.ToString();

            

        }
       
        
        
       
    }
}
