namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Specifies the position of a <c>BannerView</c> object on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Anchored at the top of the screen.
        /// </summary>
        Top,
        /// <summary>
        /// Anchored at the bottom of the screen.
        /// </summary>
        Bottom,
        /// <summary>
        /// Anchored to the upper left corner of the screen.
        /// </summary>
        TopLeft,
        /// <summary>
        /// Anchored to the upper right corner of the screen.
        /// </summary>
        TopRight,
        /// <summary>
        /// Anchored to the bottom left corner of the screen.
        /// </summary>
        BottomLeft,
        /// <summary>
        /// Anchored to the bottom right corner of the screen.
        /// </summary>
        BottomRight,
        /// <summary>
        /// Centered horizontally and vertically.
        /// </summary>
        Center
    }
}
