// Stand-in for Google Mobile Ads (GoogleMobileAds.Api): the types the scripts name. Nothing calls them; no ads.
namespace GoogleMobileAds.Api
{
    public class AdSize { }
    public class AdRequest { }
    public class InterstitialAd { }
}
