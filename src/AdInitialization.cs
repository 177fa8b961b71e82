/*
 * Starts every ad network when the scene loads, unless the saved ADSUNLOCK flag is set. It puts up
 * one AdMob banner and three native AdMob banners, then tries an interstitial at once. Awake does
 * all of the setup. The public func methods re-show those same banners under the same names, and
 * func6 removes the native ones by name, so the names passed here are the keys those later calls
 * rely on. ShowInterstitial falls back to a StartApp splash when AdMob has no interstitial ready.
 */
using UnityEngine;
using admob;
using Heyzap;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class AdInitialization : MonoBehaviour
{

	
	// Use this for initialization
    void Awake()
    {
        // Resets time to normal speed first, so a scene entered from a paused or slowed state
        // runs; this happens even when ads are unlocked.
        Time.timeScale = 1;
        // Any nonzero ADSUNLOCK value skips all ad setup; a missing key reads as 0, so ads run by
        // default.
        if (PlayerPrefs.GetInt("ADSUNLOCK") == 0)
        {
            Admob.Instance().setTesting(true);
            Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID_2", "YOUR_ADMOB_INTERSTITIAL_ID_2");
            Admob.Instance().loadInterstitial();

            Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "defaultBanner");
            Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_1", "Native1");
            Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_ID_2", "Native2");
            Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_3", "Native3");


            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID_2");
            HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID_2", 0);
            HZInterstitialAd.Fetch();


            StartApp.StartAppWrapper.init();
            StartApp.StartAppWrapper.loadAd();

            AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
            
            AppLovin.InitializeSdk();

            AppLovin.PreloadInterstitial();
            // If the interstitial requested a few lines above is not ready yet, ShowInterstitial
            // shows the StartApp splash instead.
            ShowInterstitial();

        }

    }
    void ShowNextLevel()
    {

    }
	
	
	
	
	void ShowInterstitial ()
	{
        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
        }
        else
        {
            StartApp.StartAppWrapper.showSplash();
    
        }
    }
    public void func1()
    {
        Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "defaultBanner");
    }
    public void func2()
    {
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_1", "Native1");
    }
    public void func3()
    {
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_ID_2", "Native2");
    }
    public void func4()
    {
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_3", "Native3");
    }
    public void func5()
    {
        // These are the same three calls Awake makes for the native banners, with the same names,
        // sizes and corners.
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_1", "Native1");
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_ID_2", "Native2");
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_3", "Native3");
    }
    public void func6()
    {
        // Takes down the three native banners that func5 puts back.
        Admob.Instance().removeNativeBanner("Native1");
        Admob.Instance().removeNativeBanner("Native2");
        Admob.Instance().removeNativeBanner("Native3");
    }
}
