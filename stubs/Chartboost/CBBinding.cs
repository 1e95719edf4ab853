// Stand-in for the Chartboost plugin: it caches no ad, but says that it did.
namespace Chartboost {
	public class CBBinding {
		/// <summary>
		/// Caches an interstitial for the location, null for the default one.
		/// </summary>
		public static void cacheInterstitial(string location) {
			System.Console.WriteLine("chartboost: interstitial cached");
		}
	}
}
