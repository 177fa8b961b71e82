/*
 * Shows a loading object for four seconds, then hides it and opens one of three menus, chosen once
 * at start from static flags: the offroad menu if Controlmanager.r2 is set, else the mountain menu
 * if controlmanager2.r1 is set, else the main menu.
 */
using System.Collections;
using UnityEngine;
using admob;


public class startloadin : MonoBehaviour
{
    public GameObject loading;
    public GameObject main;
    public GameObject offroad;
    public GameObject mountain;
    // Use this for initialization
    void Start()
    {
        // Time scale is reset first because all three four-second waits count scaled time.
        Time.timeScale = 1;
        AudioListener.volume = 1f;
        if (Controlmanager.r2)
        {
            StartCoroutine(waitofroad());
        }
        else if (controlmanager2.r1)
        {
            StartCoroutine(waitm());
        }
        else
        {
            StartCoroutine(wait1());
        }

    }
    IEnumerator wait1()
    {
        yield return new WaitForSeconds(4f);
        loading.SetActive(false);
        main.SetActive(true);

    }

    IEnumerator waitm()
    {
        yield return new WaitForSeconds(4f);
        loading.SetActive(false);
        mountain.SetActive(true);

    }
    IEnumerator waitofroad()
    {
        yield return new WaitForSeconds(4f);
        loading.SetActive(false);
        offroad.SetActive(true);

    }
    void Update()
    {

    }
}
