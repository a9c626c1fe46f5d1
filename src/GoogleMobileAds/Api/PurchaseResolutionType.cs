namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the resolution of a purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// The purchase failed to process.
        /// </summary>
        Failure,

        /// <summary>
        /// The purchase was processed successfully.
        /// </summary>
        Success,

        /// <summary>
        /// The purchase was processed, but the user cancelled it.
        /// </summary>
        Cancelled,

        /// <summary>
        /// The I.A.P server rejected the purchase.
        /// </summary>
        InvalidProduct
    }
}
