/*
 * Handles the in-game buttons: pause, resume, restart, home, rating and advancing to the next
 * level. Pause sets the time scale to 0 and mutes the audio listener; the other handlers set both
 * back to 1. Next reads and increments the static level number set in Levelselectionoffroad. It
 * stores an unlock flag for the following level in PlayerPrefs and then returns to the main menu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class Controlmanager : MonoBehaviour
{
    public GameObject Pausepanel;
    public GameObject pause, restart, home, next, resume, loding;

    /// <summary>
    /// Static flag set by Next, readable by other scripts after the scene changes.
    /// </summary>
    public static bool r2;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Asks the ad wrapper to load an ad on every frame.
        StartApp.StartAppWrapper.loadAd();
    }

    public void rateus()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
    }
    /// <summary>
    /// A time scale of 0 stops scaled time, physics and scaled-time waits until Resume or another
    /// handler sets it back to 1.
    /// </summary>
    public void Pause()
    {
        Time.timeScale = 0;
        AudioListener.volume = 0f;
        Pausepanel.SetActive(true);
    }
    public void Resume()
    {
        Time.timeScale = 1;
        AudioListener.volume = 1;
        Pausepanel.SetActive(false);
    }
    public void Restart()
    {
        loding.SetActive(true);
        AudioListener.volume = 1;
        Time.timeScale = 1;
        // Time scale is restored first, because the coroutine's WaitForSeconds uses scaled time
        // and would never finish at 0.
        StartCoroutine(waitrestart());
    }
    IEnumerator waitrestart()
    {
        // Loads scene "1", then hides the loading and pause panels after 4 seconds and sets the
        // volume to 1.
        Application.LoadLevel("1");
        yield return new WaitForSeconds(4f);
        loding.SetActive(false);
        Pausepanel.SetActive(false);
        AudioListener.volume = 1;
    }
    public void Home()
    {
        StartApp.StartAppWrapper.showAd();
        Application.LoadLevel("mainmenu");
    }
    public void Next()
    {
        r2 = true;
        Time.timeScale = 1;
        AudioListener.volume = 1;
        // Level 10 goes straight to the main menu with no unlock written and no level increment.
        if (Levelselectionoffroad.levelnum == 10)
        {
             SceneManager.LoadSceneAsync("mainmenu");
        }
        else
        {
            for (int i = 1; i <= 20; i++)
            {
                if (Levelselectionoffroad.levelnum == i)
                {
                    // Level 3 writes "level4".
                    PlayerPrefs.SetString("level" + (i + 1), "unlocked");
                    print(PlayerPrefs.GetString("level" + (i + 1)));
                }
            }
            // For level 3 this writes the "level4" flag above, then makes levelnum 4 before the
            // menu loads.
            Levelselectionoffroad.levelnum++;
            SceneManager.LoadScene("mainmenu");
        }

    }
}
