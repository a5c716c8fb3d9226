namespace GoogleMobileAds.Api
{
	/// The result of an in-app purchase.
	public interface IInAppPurchaseResult
	{
		/// Marks the processing of the in-app purchase as complete and allows Unity to continue purchasing.
		void FinishPurchase();

		/// Product ID of the requested product.
		string ProductId { get; }
	}
}
