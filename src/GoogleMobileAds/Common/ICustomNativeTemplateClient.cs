using System.Collections.Generic;
namespace GoogleMobileAds.Common
{
	/// Utility interface that wraps the client's operations comunicating with the native network.
	internal interface ICustomNativeTemplateClient
	{
		string GetTemplateId();

		byte[] GetImageByteArray(string key);

		/// <summary>
		/// Lists the keys accepted by GetText and GetImageByteArray for this ad.
		/// </summary>
		List<string> GetAvailableAssetNames();

		string GetText(string key);

		void PerformClick(string assetName);

		void RecordImpression();
	}
}
