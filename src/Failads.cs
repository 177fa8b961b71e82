/*
 * Runs the same start sequence as the mission-complete ad script: ad networks set up, small banner
 * removed through Ad_initailization, one ad shown after one second, and the loading screen hidden
 * after two.
 */
using UnityEngine;
using admob;
using Heyzap;
using UnityEngine.Advertisements;

public class Failads : MonoBehaviour {

	public Failads()
	{
		
	}

	void Start () {

		Time.timeScale = 1;
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Advertisement.Initialize ( "YOUR_UNITY_ADS_GAME_ID" );
		HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", 0);
		HZInterstitialAd.Fetch();

		Time.timeScale = 1;
		Ad_initailization.Instance ().GameoverloadAds ();
		Invoke("delayyy",1f);
		Invoke("delay1",2f);

	}
	



	void delayyy(){
		
		if(Advertisement.IsReady()){
			Advertisement.Show();
		}
		else if(HZVideoAd.IsAvailable()){
			HZVideoAd.Show();
		}

		else if(admob.Admob.Instance().isInterstitialReady()){
			admob.Admob.Instance().showInterstitial();
		}
	} 
	void delay1(){
		Time.timeScale = 1;
		GameObject ld = GameObject.Find ("Loading");
		// Scaling to zero hides the "Loading" object while leaving it active, which
		// GameObject.Find needs in order to find it again.
		ld.transform.localScale = new Vector3(0,0,0);
		Admob.Instance ().showBannerRelative (AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");
		Admob.Instance().removeBanner("large");
	}

	// Update is called once per frame
	void Update () {
	
	
	}
}
