/*
 * At start, sets up AdMob, loads an interstitial and replaces the large banner with the small
 * top-left one; waitforads only waits five seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using admob;

public class playareaads : MonoBehaviour {
	
	public playareaads()
	{
		
	}

	void Start () {
	
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();

		Admob.Instance().removeBanner("large");

		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");
	
			}
	
	void Update () {
		
		
	}
	
	IEnumerator waitforads(){
		yield return new WaitForSeconds (5f);

		}
}
