namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the requesting user's gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is the first member, so it is the enum's default value.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
