namespace NendUnityPlugin.Platform
{
	/// <summary>
	/// <para>Defines the banner interface.</para>
	/// </summary>
	internal interface NendAdBannerInterface
	{
		/// <summary>Try to create banner.</summary>
		/// <param name="paramString">The name of the parameter.</param>
		void TryCreateBanner(string paramString);

		/// <summary>Show ads on banner.</summary>
		/// <param name="gameObject">The game object.</param>
		void ShowBanner(string gameObject);

		/// <summary>Hide ads on banner.</summary>
		/// <param name="gameObject">The game object.</param>
		void HideBanner(string gameObject);

		/// <summary>Resume play ad in the banner order.</summary>
		/// <param name="gameObject">The game object.</param>
		void ResumeBanner(string gameObject);

		/// <summary>Pause play banner ad order.</summary>
		/// <param name="gameObject">The game object.</param>
		void PauseBanner(string gameObject);

		/// <summary>Destroy the banner ad.</summary>
		/// <param name="gameObject">The game object.</param>
		void DestroyBanner(string gameObject);
		/// <summary>
		/// Every method names its banner by a game object name string, not a reference. This one
		/// re-applies layout parameters to an existing banner, in the same string form that
		/// TryCreateBanner takes.
		/// </summary>
		void LayoutBanner(string gameObject, string paramString);

	}
}
