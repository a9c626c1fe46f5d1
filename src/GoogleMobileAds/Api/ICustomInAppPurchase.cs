using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines methods to operate on an single SKU (product identifier) generated
    /// by a purchase of that item.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the SKU of the purchased item.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Records the resolution of a purchase.
        /// </summary>
        /// <param name="resolution">Resolution type.</param>
        void RecordResolution(PurchaseResolutionType resolution);
   }
}
