/*
 * Removes the AdMob banner named "banner" at start and shows it again at the top right two seconds
 * later.
 */
using UnityEngine;
using admob;

public class Nextbuttonads : MonoBehaviour {

	public Nextbuttonads()
	{
		
	}

	void Start () {


		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().removeBanner("banner");
		Invoke ("Next", 2f);
	
	}
	
	public void Next(){
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_RIGHT, 0, "banner");
	}
	void Update () {
		
		
	}
}
