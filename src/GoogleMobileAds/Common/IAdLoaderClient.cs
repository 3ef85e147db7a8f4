using System;

namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// The contract for a platform loader of custom native template ads, with load and failure
    /// events.
    /// </summary>
    public interface IAdLoaderClient
    {
        // Raised when an ad is loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Raised when an ad failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Starts loading an ad.
        void LoadAd(AdRequest request);
    }
}
