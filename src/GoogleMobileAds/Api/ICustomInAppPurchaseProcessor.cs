namespace GoogleMobileAds.Api
{
	/// Implementers of this interface are able to respond to custom in-app purchases.
	public interface ICustomInAppPurchaseProcessor
	{
		/// Processes the completed in-app purchase.
		void ProcessInAppPurchase(ICustomInAppPurchase purchase);
	}
}
