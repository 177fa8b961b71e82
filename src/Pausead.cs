using UnityEngine;
using admob;
using Heyzap;
using UnityEngine.Advertisements;

public class Pausead : MonoBehaviour {

	public Pausead()
	{
		
	}

	void Start () {


		  Ad_initailization.Instance ().loadAds ();
		Advertisement.Initialize ( "YOUR_UNITY_ADS_GAME_ID" );
		StartApp.StartAppWrapper.loadAd ();

	
		      
	}
	void delayyy(){

		// The large banner is dropped before the video ad runs.
		Ad_initailization.Instance().Pauseads();
		if(Advertisement.IsReady()){
			Advertisement.Show();
		}
		else if(HZVideoAd.IsAvailable()){
			HZVideoAd.Show();
		}
		else{
				StartApp.StartAppWrapper.showAd ();
		}
	}
	void removeloaing(){

		GameObject ld = GameObject.Find ("Loading");
		ld.transform.localScale = new Vector3(0,0,0);
		Admob.Instance ().showBannerRelative (AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");
		Admob.Instance ().removeBanner ("large");
		// Time is frozen only at the end, after both delayed calls have run, so the game stays
		// paused; a game resumed before then keeps running.
		if (gameObject.activeInHierarchy)
			Time.timeScale = 0;

	}
	void OnEnable()
	{

		// Invoke uses scaled time, so timescale must be nonzero while the pause panel opens or the
		// delayed calls never fire.
		Time.timeScale = 1;
		Ad_initailization.Instance().pauseloadingAds();
		Invoke ("delayyy", 1f);
		Invoke ("removeloaing", 2);
		
		
	}
	void OnDisable()
	{
		
	
	}


	
	
   
	
	
	void Update () {
		
		
	}
}
