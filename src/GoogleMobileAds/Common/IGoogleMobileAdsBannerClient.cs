namespace GoogleMobileAds.Common
{
    // This is the interface that all platform-specific banner clients need to
    // implement.
    internal interface IGoogleMobileAdsBannerClient {
        /// <summary>
        /// Sets up the view with its ad unit, size and screen anchor; the other members act on that
        /// view.
        /// </summary>
        void CreateBannerView(string adUnitId, GoogleMobileAds.Api.AdSize adSize,
                              GoogleMobileAds.Api.AdPosition position);

        void LoadAd(GoogleMobileAds.Api.AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
