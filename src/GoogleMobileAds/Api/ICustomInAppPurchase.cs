namespace GoogleMobileAds.Api
{
	/// Interface for responding to a custom in-app purchases.
	public interface ICustomInAppPurchase
	{
		/// Gets the product ID.
		string ProductId { get; }

		/// Records the resolution of the in-app purchase.
		void RecordResolution(PurchaseResolutionType resolution);
	}
}
