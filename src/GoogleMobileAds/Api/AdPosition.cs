/*
 * Top or bottom placement that CreateBannerView takes for a banner.
 */
namespace GoogleMobileAds.Api{
    public enum AdPosition{
        Top,
        Bottom
    }
}
