using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Requests AdMob ads for the scene scripts; sits on the "admob_controller" object.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour {

	/// <summary>
	/// Creates a banner for GlobalValues.banner_id at the bottom of the screen and loads it.
	/// </summary>
	public void call_banner () {
		BannerView bannerView = new BannerView(GlobalValues.banner_id, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest.Builder().Build());
	}

	/// <summary>
	/// Puts a new interstitial for GlobalValues.inter_id into GlobalValues.banner_inter and loads
	/// it; the scenes show it once IsLoaded.
	/// </summary>
	public void call_interstitial () {
		GlobalValues.banner_inter = new InterstitialAd(GlobalValues.inter_id);
		GlobalValues.banner_inter.LoadAd(new AdRequest.Builder().Build());
	}
}
