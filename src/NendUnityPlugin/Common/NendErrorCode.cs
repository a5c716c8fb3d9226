namespace NendUnityPlugin.Common
{
	/// <summary>Defines the error code of ad view.</summary>
	public enum NendErrorCode
	{
		/// <summary>
		/// <para>Indicates the specified ad size was too large against usable ad space.</para>
		/// </summary>
		AD_SIZE_TOO_LARGE = 0,

		/// <summary>
		/// <para>Indicates the failed of parsing.</para>
		/// </summary>
		INVALID_RESPONSE_TYPE = 1,

		/// <summary>
		/// <para>Indicates the failed to download of advertising.</para>
		/// </summary>
		FAILED_AD_REQUEST = 2,

		/// <summary>
		/// <para>Indicates failed to download advertising.</para>
		/// </summary>
		FAILED_AD_DOWNLOAD = 3,

        /// <summary>
        /// <para>
        /// Indicates the specified ad size during the ad display was different from the ad size at the time of the request.
        /// </para>
        /// </summary>
        AD_SIZE_DIFFERENCES = 4,
	}

}
