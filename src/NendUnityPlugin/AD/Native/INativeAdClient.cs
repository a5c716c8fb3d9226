using System;

namespace NendUnityPlugin.AD.Native
{
	/// <summary>
	/// <para>Defines the utility interface used to communicate with native network.</para>
	/// </summary>
	public interface INativeAdClient
	{
		/// <summary>Request the native ad.</summary>
		void LoadNativeAd(Action<INativeAd, int, string> callback);

		/// <summary>Enable the auto loading of native ad.</summary>
		void EnableAutoReload(double interval, Action<INativeAd, int, string> callback);

		/// <summary>Disable the auto loading of native ad.</summary>
		void DisableAutoReload();

	}

}
