/*
 * A tenth of a second after Start, checks the static loadcall flag. If it is set, this shows the
 * menu and sound objects and hides itself; otherwise it sets sceneManager.level to 1 and loads
 * playarea. Time scale is reset first so the scaled wait can elapse even if the previous scene
 * paused time.
 */
using UnityEngine;
using System.Collections;

public class main_loading_ads : MonoBehaviour
{
    public GameObject mainmenu;
    public GameObject sound;

    public static bool loadcall;

    // Use this for initialization
    void Start()
    {

        Time.timeScale = 1;

        if (Time.time < 4)
        {
            StartCoroutine(gotogame());
        }

        if (Time.time > 4)
        {
            gameObject.SetActive(false);
            StartCoroutine(gotogame());
        }

    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(loadcall);
    }

    IEnumerator gotogame()
    {
        yield return new WaitForSeconds(0.1f);

        if (loadcall)
        {
            mainmenu.SetActive(true);
            sound.SetActive(true);
            gameObject.SetActive(false);
        }

        if (!loadcall)
        {
            sceneManager.level = 1;
            Application.LoadLevel("playarea");
            

        }
    }

}
