namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// SDK-wide settings that a platform backend implements. Initialize receives the application id
    /// string.
    /// </summary>
    public interface IMobileAdsClient
    {
        // Initialize Mobile Ads SDK.
        void Initialize(string appId);

        // Sets application volume.
        void SetApplicationVolume(float volume);

        // Sets application muted state.
        void SetApplicationMuted(bool muted);

        // Sets iOS application pause on background.
        void SetiOSAppPauseOnBackground(bool pause);
    }
}
