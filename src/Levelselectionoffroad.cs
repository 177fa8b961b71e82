/*
 * Starts a chosen level. A level button calls levelslctoffroad with its index, which is stored in
 * the static levelnum. Controlmanager.Next later reads and increments that value. The loading
 * panel is shown and scene "1" loads two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class Levelselectionoffroad : MonoBehaviour {
    public static int levelnum;
    public GameObject loading;
    public static int u1;
	// Use this for initialization
	void Start () {
      	
	}
	
	// Update is called once per frame
	void Update () {
    

    }
    public void levelslctoffroad(int index)
    {
        u1 = 1;
        levelnum = index;

        loading.SetActive(true);
        // Turns off the panel's loadingads component, so that component does not run while this
        // loading screen is shown.
        loading.GetComponent<loadingads>().enabled = false;
        StartCoroutine(LevelSelectionAds());
       
    }
    IEnumerator LevelSelectionAds()
    {
       
        // Two one-second waits give a two-second delay in scaled time, so this stalls if the time
        // scale is 0.
        yield return new WaitForSeconds(1);
        yield return new WaitForSeconds(1);
        Application.LoadLevel("1");

    }
}
