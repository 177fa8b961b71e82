/*
 * Handles the in-game pause menu buttons: pausing freezes time and mutes all audio, resuming
 * undoes both, and restart, home and next leave for another scene. Start preloads an ad that Home
 * shows before returning to the main menu. Next also records progress by unlocking the following
 * level in saved prefs and raising the shared offroad level number.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using StartApp;

public class controlmanager2 : MonoBehaviour {
	public GameObject Pausepanel;
	public GameObject pause;
	public GameObject restart;
	public GameObject home;
	public GameObject next;
	public GameObject resume;
	public GameObject loding;
	public static bool r1;
	// Use this for initialization
	void Start () {
		StartAppWrapper.loadAd();





	}
	
	// Update is called once per frame
	void Update () {
		

		

	}

	public void Pause () {
		Time.timeScale = 0;
		AudioListener.volume = 0;
		Pausepanel.SetActive(true);
	}

	public void Resume () {
		Time.timeScale = 1;

		AudioListener.volume = 1;
		Pausepanel.SetActive(false);
	}
	public void Restart () {

		loding.SetActive (true);
		StartCoroutine (waitrestart ());
	
		
	}

	IEnumerator waitrestart(){
		Application.LoadLevel ("2");
		yield return new WaitForSeconds (4);
		loding.SetActive (false);

		Pausepanel.SetActive (false);
		
		AudioListener.volume = 1;
	
	}
	public void Home () {

		StartAppWrapper.showAd ();


		Application.LoadLevel ("mainmenu");
		
	}
	public void Next () {
	

		r1 = true;
		Time.timeScale = 1;
		AudioListener.volume = 1;
		if (Levelselectionoffroad.levelnum == 10) {

			SceneManager.LoadSceneAsync ("mainmenu");
		} else {
			// Only levelnum values 1 to 20 match; for levelnum 3 this stores "level4" = "unlocked"
			// before levelnum becomes 4.
			for (int i = 1; i <= 20; i++) {
				if (Levelselectionoffroad.levelnum == i) {
				PlayerPrefs.SetString ("level" + (i + 1), "unlocked");
				print (PlayerPrefs.GetString ("level" + (i + 1)));
				}
			}
			Levelselectionoffroad.levelnum++;

			SceneManager.LoadScene ("mainmenu");
			
		}
	}
}
