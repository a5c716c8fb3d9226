namespace GoogleMobileAds.Api
{
	/// The result of a purchase and how it should be resolved.
	public enum PurchaseResolutionType
	{
		/// Something went bad on developers end and the purchase should be refunded.
		Failure,
		/// The purchase was successful.
		Success,
		/// The purchase process was cancelled.
		Cancelled,
		/// The product the user attempted to purchase is invalid to the services and the purchase should be refunded.
		InvalidProduct
	}
}
