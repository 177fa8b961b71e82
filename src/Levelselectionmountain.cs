using System.Collections;
using UnityEngine;
/// <summary>
/// Mountain twin of Levelselectionoffroad: saves the chosen level in static fields and loads scene
/// "2" after about two seconds.
/// </summary>
public class Levelselectionmountain : MonoBehaviour {
    public static int levelnum2;
    public GameObject loading;
    public static int u2;

    public void levelslctmountain(int index)
    {
        u2 = 1;
        levelnum2 = index;

        loading.SetActive(true);
        loading.GetComponent<loadingads>().enabled = false;
        StartCoroutine(LevelSelectionAds());
    }
    IEnumerator LevelSelectionAds()
    {
        yield return new WaitForSeconds(2);
        Application.LoadLevel("2");
    }
}
