/*
 * Shows a StartApp splash in Awake, then in Start sets up AdMob and shows the large top-centre
 * banner in place of the small one. After two seconds the gotogame coroutine swaps back to the
 * small banner and turns on the sound object.
 */
using System.Collections;
using UnityEngine;
using admob;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class loadingads : MonoBehaviour
{

    public GameObject sound;


    public loadingads()
    {

    }


    void Awake()
    {
        StartApp.StartAppWrapper.showSplash(new StartApp.StartAppWrapper.
        SplashConfig()
        .setTheme(StartApp.StartAppWrapper.SplashConfig.Theme.DEEP_BLUE)
        .setAppName("Crazy Prado Jeep Offroad Driver")
        .setLogo("Your logo")
        .setOrientation(StartApp.StartAppWrapper.SplashConfig.
                        Orientation.LANDSCAPE));

    }


    void Start()
    {
        AudioListener.volume = 1f;
        Time.timeScale = 1;
        Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
        Admob.Instance().loadInterstitial();
        Admob.Instance().showBannerRelative(new AdSize(350, 250), AdPosition.TOP_CENTER, 0, "large");
        Admob.Instance().removeBanner("banner");



        StartCoroutine(gotogame());
    }


    IEnumerator gotogame()
    {
        // WaitForSeconds counts scaled time, so this wait relies on Start having set timeScale to
        // 1; at 0 it would never end.
        yield return new WaitForSeconds(2f);
        Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");
        Admob.Instance().removeBanner("large");
        sound.SetActive(true);
    }

    void Update()
    {

    }
}
