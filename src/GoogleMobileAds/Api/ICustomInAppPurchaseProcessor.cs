using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Object that processes custom in-app purchases.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes the given purchase. Call RecordResolution after processing to record any
        /// resolution.
        /// </summary>
        /// <param name="purchase">In-app purchase information.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
