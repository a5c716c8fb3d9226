using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common 
{
	/// Utility interface for communicating with a native express ad client.
	internal interface INativeExpressAdClient
	{
		/// <summary>
		/// Same lifecycle events as IBannerClient. Only the failure event carries details.
		/// </summary>
		event EventHandler<EventArgs> OnAdLoaded;

		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		event EventHandler<EventArgs> OnAdOpening;

		event EventHandler<EventArgs> OnAdClosed;

		event EventHandler<EventArgs> OnAdLeavingApplication;

		/// Creates the native express ad view.
		void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

		/// Loads the ad.
		void LoadAd(AdRequest request);

		/// Show banner ad.
		void ShowNativeExpressAdView();

		/// Destroys the banner view.
		void DestroyNativeExpressAdView();

		/// <summary>
		/// Hides the view without destroying it, the counterpart of ShowNativeExpressAdView.
		/// </summary>
		void HideNativeExpressAdView();
	}
}
