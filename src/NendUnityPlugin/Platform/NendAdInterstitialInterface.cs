namespace NendUnityPlugin.Platform
{
	/// <summary>Defines the interface of the interstitial ad.</summary>
	internal interface NendAdInterstitialInterface
	{
		/// <param name="apiKey">APIKey of NEND.</param>
		/// <param name="spotId">SpotID of NEND.</param>
		/// <param name="isOutputLog">If this flag is true, then log is output.</param>
		/// <summary>Load ad from the server.</summary>
		void LoadInterstitialAd(string apiKey, string spotId, bool isOutputLog);

		/// <summary>Display loaded interstitial ads.</summary>
		/// <param name="spotId">SpotID of NEND.</param>
		void ShowInterstitialAd(string spotId);

		/// <summary>To close the interstitial Ad.</summary>
		void DismissInterstitialAd();

		/// <summary>Toggles the automatic loading of ads.</summary>
		/// <param name="enabled">Whether to automatically load ads.</param>
		void SetAutoReloadEnabled(bool enabled);
	}
}
