using System;

namespace NendUnityPlugin.Common
{
	/// <summary>Defines the result of display.</summary>
	[Serializable]
	public enum NendAdInterstitialShowResult
	{
		/// <summary>Indicates the display was successful.</summary>
		AD_SHOW_SUCCESS = 0,

		/// <summary>
		/// Indicates the display was failed because there was not the loaded ad.
		/// </summary>
		AD_LOAD_INCOMPLETE = 1,

		/// <summary>
		/// Indicates the display was failed because a request was not completed.
		/// </summary>
		AD_REQUEST_INCOMPLETE = 2,

		/// <summary>
		/// Indicates the display was failed because downloading image has not been completed.
		/// </summary>
		AD_DOWNLOAD_INCOMPLETE = 3,

		/// <summary>
		/// Indicates the display was failed because you tried to fetch an ad at regular intervals.
		/// </summary>
		AD_FREQUENCY_NOT_RECHABLE = 4,

		/// <summary>
		/// Indicates the display was failed because when you tried to display the ad already appeared.
		/// </summary>
		AD_SHOW_ALREADY = 5,

		/// <summary>
		/// Indicates the display was failed because of the processing error occurred during the display processing.
		/// </summary>
		AD_CANNOT_DISPLAY = 6,

	}

}
