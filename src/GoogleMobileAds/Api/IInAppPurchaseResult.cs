namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines methods to operate on a completed in-app purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the SKU of the purchased item.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Finishes a purchase.
        /// </summary>
        void FinishPurchase();
    }
}
