/*
 * Holds the ad-network ids and a set of scene-step methods that switch between a small top-left
 * banner named "banner" and a 350x250 top-centre banner named "large", plus interstitial and video
 * fallbacks. Other scripts reach it through the static Instance method. Start runs loadAds, which
 * sets up AdMob, Unity Ads and Heyzap before any of them is asked to show.
 */
using UnityEngine;
using admob;
using Heyzap;
using UnityEngine.Advertisements;


public class Ad_initailization : MonoBehaviour {
	
	public string admob_banner;
	public string Admob_interstitial;
	public string Unity_id;
	public string Appslovinid;
	public string hyzapp_id;
	
	
	private static Ad_initailization _instance;
	
	
	/// <summary>
	/// Returns the object stored in _instance, creating it with new on the first call; every later
	/// call gets that same object.
	/// </summary>
	public static Ad_initailization Instance ()
	{
		if (_instance == null) {
			_instance = new Ad_initailization ();
		}
		
		return _instance;
		
	}
	
	void Start () {
		loadAds ();
	}

	
	public void bannerSamll()
	{

		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");

	}
	
	public void Loadingad ()
	{

		loadAds ();
		// Shows "large" first and then removes "banner"; MenuloadingAds and pauseloadingAds repeat
		// this same pair of steps in this order.
		Admob.Instance().showBannerRelative(new AdSize(350, 250), AdPosition.TOP_CENTER, 0, "large");

		Admob.Instance().removeBanner("banner");

		Admob.Instance().loadInterstitial();



	}

	
	public void MAinmenuADs()
	{

	}

	public void MenuloadingAds()
	{

		Admob.Instance().showBannerRelative(new AdSize(350, 250), AdPosition.TOP_CENTER, 0, "large");
		Admob.Instance().removeBanner("banner");
	}

	public void loadindvideoads()
	{
		// Tries AdMob first and Unity Ads second; if neither is ready, nothing is shown.
		if (Admob.Instance ().isInterstitialReady ()) {

			Admob.Instance().showInterstitial();
			
			
		}
		else if ( Advertisement.IsReady() )
		{
			Advertisement.Show(); 
		}
	}
	
	public void loadAds()
	{
		
		
		Admob.Instance().initAdmob(admob_banner, Admob_interstitial);

		Admob.Instance().loadInterstitial();
		Advertisement.Initialize ( Unity_id );
		
		
		HeyzapAds.Start (hyzapp_id, 0);
		HZInterstitialAd.Fetch ();
	}
	
	
	
	public void Pauseads ()
	{
		Admob.Instance().removeBanner("large");
		Admob.Instance().loadInterstitial();
		
	}
	
	public void pauseloadingAds()
	{
		Admob.Instance().showBannerRelative(new AdSize(350, 250), AdPosition.TOP_CENTER, 0, "large");
		Admob.Instance().removeBanner("banner");
		Time.timeScale = 1;
		
		
		GameObject ld = GameObject.Find ("Loading");
		ld.transform.localScale = new Vector3(1,1,1);
	}

	public void GameplayBanner()
	{
		Admob.Instance().loadInterstitial();
		Admob.Instance ().showBannerRelative (AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");
		Admob.Instance ().removeBanner ("large");


	}
	
	
	
	
	
	public void failads ()
	{
		// Same order as loadindvideoads, but a Heyzap video is checked between AdMob and Unity
		// Ads.
		if (Admob.Instance ().isInterstitialReady ()) {

			Admob.Instance ().showInterstitial ();
		}
		else if ( HZVideoAd.IsAvailable())
		{
			HZVideoAd.Show();
		}
		else if ( Advertisement.IsReady() )
		{
						Advertisement.Show();
		}
	}
	
	
	
	public void GameoverloadAds()
	{
		
		GameObject ld = GameObject.Find ("Loading");
		ld.transform.localScale = new Vector3(1,1,1);
		Admob.Instance().removeBanner("banner");
		
	}
	
	public void removeadbutton()
	{
		Admob.Instance().removeBanner("banner");
	}

	void Update () {

	}
}
