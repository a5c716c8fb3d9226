namespace NendUnityPlugin.Common
{
	/// <summary>Defines the different types of response left when you click the ad.</summary>
	public enum NendAdInterstitialClickType
	{
		/// <summary>When you click the ad,it returns this value for image ads.</summary>
		DOWNLOAD = 0,

		/// <summary>
		/// When you click the close button, it returns this value for rich ads.
		/// </summary>
		CLOSE = 1,

		/// <summary>
		/// When you click the info button, it returns this value for rich ads.
		/// </summary>
		INFORMATION = 2,

	}

}
