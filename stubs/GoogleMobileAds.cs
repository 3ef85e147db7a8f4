// Stand-in for the ad service's request and event classes that the ad contracts in src/GoogleMobileAds
// name. The ad service is not rebuilt, and nothing reads a member of these.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }
}
