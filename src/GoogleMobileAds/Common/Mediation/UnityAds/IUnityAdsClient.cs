using UnityEngine;

namespace GoogleMobileAds.Common.Mediation.UnityAds
{
    /// <summary>
    /// A mediation adapter contract with a single call that carries a GDPR consent flag.
    /// </summary>
    public interface IUnityAdsClient
    {
        
        /// <summary>
        /// Sets the GDPR consent meta data.
        /// </summary>
        void SetGDPRConsentMetaData(bool consent);

    }
}
