// Stand-in for the Google Mobile Ads SDK's types that src/GoogleMobileAds names; the ad SDK is not
// rebuilt, and nothing calls their members.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class AdSize { }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }
}
