/*
 * Sets up AdMob and removes the small banner. One second later it asks the shared
 * Ad_initailization object to show an AdMob interstitial or, failing that, a Unity ad.
 */
using UnityEngine;
using admob;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MENULOADADS : MonoBehaviour {
	
	
	
	
	public MENULOADADS()
	{
		
	}
	
	void Start () {
	

		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().removeBanner("banner");

		Invoke ("showADmob", 1f);

		
	}
	
	public void showADmob()
	{
		Ad_initailization.Instance ().loadindvideoads ();
	}
	
	void Update () {
		
		
	}
}
