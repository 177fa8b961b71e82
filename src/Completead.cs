/*
 * On scene start, sets up AdMob, Unity Ads and Heyzap and removes the small banner through the
 * shared Ad_initailization object. Then two timed steps run: after one second one ad is shown, and
 * after two the "Loading" object is hidden and the large banner is swapped for the small one.
 * Invoke names these methods by string, so renaming them stops the steps.
 */
using UnityEngine;
using admob;
using Heyzap;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;


public class Completead : MonoBehaviour
{

    public Completead()
    {

    }

    void Start()
    {

        Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
        Admob.Instance().loadInterstitial();
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
        HZInterstitialAd.Fetch();


        Time.timeScale = 1;
        Ad_initailization.Instance().GameoverloadAds();
        Invoke("delayyy", 1f);
        Invoke("delay1", 2f);

    }
    void delaystart()
    {

        Ad_initailization.Instance().GameoverloadAds();


    }


    void delayyy()
    {

        // Unity Ads first, then a Heyzap video, then an AdMob interstitial; at most one of them is
        // shown.
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
        else if (HZVideoAd.IsAvailable())
        {
            HZVideoAd.Show();
        }

        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
        }
    }

    void delay1()
    {
        GameObject ld = GameObject.Find("Loading");
        ld.transform.localScale = new Vector3(0, 0, 0);
        Time.timeScale = 1;
        Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");
        Admob.Instance().removeBanner("large");
    }
    // Update is called once per frame
    void Update()
    {


    }
}
