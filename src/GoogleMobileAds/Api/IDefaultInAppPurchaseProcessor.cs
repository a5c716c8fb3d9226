namespace GoogleMobileAds.Api
{
	/// Implementers of this interface are able to respond to specific in-app purchases.
	public interface IDefaultInAppPurchaseProcessor
	{
		/// Processes the completed in-app purchase.
		void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

		/// Determines whether the requested SKU is a valid purchase.
		bool IsValidPurchase(string sku);

		/// Gets the android public key.
		string AndroidPublicKey { get; }
	}
}
