/*
 * Starts AdMob, Unity Ads, Heyzap, StartApp and AppLovin once in Start and puts a bottom-centre
 * AdMob banner up. After that it offers one public method per network to show that network's
 * interstitial or ad.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class AdsScript : MonoBehaviour {

	// Use this for initialization
	void Start () {

        Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID_3", "YOUR_ADMOB_INTERSTITIAL_ID_3");
        Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
        Admob.Instance().loadInterstitial();
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID_3");
        global::Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID_3", 0);
        global::Heyzap.HZInterstitialAd.Fetch();
        global::StartApp.StartAppWrapper.init();
        global::StartApp.StartAppWrapper.loadAd();

        AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    public void AdmobInter()
    {

        // Shows the current interstitial and then requests the next one, so a later call has one
        // loading; the StartApp and AppLovin methods follow the same show-then-reload order.
        Admob.Instance().showInterstitial();
        Admob.Instance().loadInterstitial();
    }

    public void Unity()
    {
        Advertisement.Show();
    }
    public void Heyzap()
    {
        global::Heyzap.HZInterstitialAd.Show();
    }
    public void StartApp()
    {
        global::StartApp.StartAppWrapper.showAd();
        global::StartApp.StartAppWrapper.loadAd();
    }
    public void Applovin()
    {
        AppLovin.ShowInterstitial();
        AppLovin.PreloadInterstitial();
    }
}
