/*
 * Toggles a pause menu with a single button. Start sets the volume to full and marks the game as
 * running. Each call to pause flips the paused flag and then sets the menu, the time scale and the
 * volume to match the new value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PauseScript : MonoBehaviour {

    public GameObject pausemenu;
    public bool paused;
  
    IEnumerator pausebutref()
    {
        yield return new WaitForSeconds(1f);
        Debug.Log("map referecne");

    }
	// Use this for initialization
	void Start () {
        AudioListener.volume = 1;
        paused = false;
       

	}
	
	// Update is called once per frame
	void Update () {
        if(Time.timeScale == 1)

        {
           
        
        }
	}
   public void pause()
    {
       
        // The flag is flipped before it is checked, so the first press pauses and the second
        // resumes.
        paused = !paused;
        if (paused)
        {
            pausemenu.SetActive(true);
            Debug.Log("i am called");
            // Scaled time is slowed almost to a stop rather than set to 0.
            Time.timeScale = 0.001f;

            AudioListener.volume = 0;
        }
        else if (paused == false)
        {
            Time.timeScale = 1;

            AudioListener.volume = 1;
            pausemenu.SetActive(false);
        }
    }
       

   
}
