using System;

namespace NendUnityPlugin.Common
{
	/// <summary>
	/// Defines the processing of the request of the interstitial ad or the state of response.
	/// </summary>
	[Serializable]
	public enum NendAdInterstitialStatusCode
	{
		/// <summary>Indicates the request was successful.</summary>
		SUCCESS = 0,

		/// <summary>Indicates the failed with invalid response.</summary>
		INVALID_RESPONSE_TYPE = 1,

		/// <summary>Indicates the request of ad was failed.</summary>
		FAILED_AD_REQUEST = 2,

		/// <summary>Indicates the downloading of ad was failed.</summary>
		FAILED_AD_DOWNLOAD = 3,

	}

}
