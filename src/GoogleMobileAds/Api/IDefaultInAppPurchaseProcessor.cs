namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Object that processes default in-app purchases.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// RSA-encoded Base-64 string for your developer public Developer Public Key in the
        /// Android Dev Console.
        /// </summary>
        string AndroidPublicKey { get; }

        /// <summary>
        /// Process a completed in-app purchase.
        /// </summary>
        /// <param name="result">Result of the purchase.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Verify with the game store for a valid purchase.
        /// </summary>
        /// <param name="sku">SKU to verify.</param>
        /// <returns><c>true</c> if the SKU represents a valid purchase.</returns>
        bool IsValidPurchase(string sku);
    }
}
