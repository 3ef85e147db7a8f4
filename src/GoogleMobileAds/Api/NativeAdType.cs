namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Used to specify the native ad format to be loaded.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, holding value 0, so it is also the default.
        /// </summary>
        CustomTemplate
    }
}
