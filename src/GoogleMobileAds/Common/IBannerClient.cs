using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common 
{
	/// Utility interface for communicating with a banner ad client.
	internal interface IBannerClient
	{
		/// <summary>
		/// Lifecycle events. Only the failure event carries details, through
		/// AdFailedToLoadEventArgs. The others use plain EventArgs.
		/// </summary>
		event EventHandler<EventArgs> OnAdLoaded;

		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		event EventHandler<EventArgs> OnAdOpening;

		event EventHandler<EventArgs> OnAdClosed;

		event EventHandler<EventArgs> OnAdLeavingApplication;

		/// Creates the banner view.
		void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

		/// Loads the ad.
		void LoadAd(AdRequest request);

		/// Show banner ad.
		void ShowBannerView();

		/// Destroys the banner view.
		void DestroyBannerView();

        /// Hide banner ad.
        void HideBannerView();
    }
}
