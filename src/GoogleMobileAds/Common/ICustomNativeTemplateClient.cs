/*
 * Contract for reading a custom native template ad's id, asset names, and text and image bytes by
 * key, and for reporting clicks and impressions.
 */
using GoogleMobileAds.Api;
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    public interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        // Called when the ad is clicked.
        void PerformClick(string assetName);

        void RecordImpression();
    }
}
