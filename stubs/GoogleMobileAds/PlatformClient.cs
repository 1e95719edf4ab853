// Stand-in for the phone's ad platform behind the Google Mobile Ads plugin: it fetches no ad,
// but prints `ad: KIND ID loaded` and `ad: interstitial ID shown`, and holds an interstitial as
// loaded from LoadAd until it is shown.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
	internal class PlatformClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient {
		string kind;
		string ad_unit_id;
		bool loaded;

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) {
			kind = "banner";
			ad_unit_id = adUnitId;
		}

		public void CreateInterstitialAd(string adUnitId) {
			kind = "interstitial";
			ad_unit_id = adUnitId;
		}

		public void LoadAd(AdRequest request) {
			loaded = true;
			Console.WriteLine("ad: " + kind + " " + ad_unit_id + " loaded");
		}

		public bool IsLoaded() {
			return loaded;
		}

		public void ShowInterstitial() {
			if (loaded) {
				loaded = false;
				Console.WriteLine("ad: interstitial " + ad_unit_id + " shown");
			}
		}

		public void ShowBannerView() {
		}

		public void HideBannerView() {
		}

		public void DestroyBannerView() {
		}

		public void DestroyInterstitial() {
			loaded = false;
		}
	}
}
