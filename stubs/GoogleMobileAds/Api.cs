// Stand-in for the Google Mobile Ads plugin's API (GoogleMobileAds.Api): banners and
// interstitials that go through the platform clients of GoogleMobileAds.Common.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
	public class AdSize {
		public static readonly AdSize Banner = new AdSize(320, 50);
		public int Width;
		public int Height;

		public AdSize(int width, int height) {
			Width = width;
			Height = height;
		}
	}

	public class AdRequest {
		public class Builder {
			public AdRequest Build() {
				return new AdRequest();
			}
		}
	}

	public class BannerView {
		IGoogleMobileAdsBannerClient client = new PlatformClient();

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			client.CreateBannerView(adUnitId, adSize, position);
		}

		public void LoadAd(AdRequest request) {
			client.LoadAd(request);
		}
	}

	public class InterstitialAd {
		IGoogleMobileAdsInterstitialClient client = new PlatformClient();

		public InterstitialAd(string adUnitId) {
			client.CreateInterstitialAd(adUnitId);
		}

		public void LoadAd(AdRequest request) {
			client.LoadAd(request);
		}

		/// <summary>
		/// Here IsLoaded is true as soon as LoadAd returns, whereas the plugin's ad loads over the
		/// network and is not ready at once.
		/// </summary>
		public bool IsLoaded() {
			return client.IsLoaded();
		}

		public void Show() {
			client.ShowInterstitial();
		}
	}
}
