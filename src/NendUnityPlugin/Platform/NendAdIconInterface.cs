namespace NendUnityPlugin.Platform
{
	/// <summary>
	/// <para>Defines the interface of the icon view.</para>
	/// </summary>
	internal interface NendAdIconInterface
	{
		/// <summary>Try to create icons.</summary>
		/// <param name="paramString">The name of the parameter.</param>
		void TryCreateIcons(string paramString);

		/// <summary>Show ads on icons.</summary>
		/// <param name="gameObject">The game object.</param>
		void ShowIcons(string gameObject);

		/// <summary>Hide ads on icons.</summary>
		/// <param name="gameObject">The game object.</param>
		void HideIcons(string gameObject);

		/// <summary>Resume the ad loading of icons.</summary>
		/// <param name="gameObject">The game object.</param>
		void ResumeIcons(string gameObject);

		/// <summary>Pause the ad loading of icons.</summary>
		/// <param name="gameObject">The game object.</param>
		void PauseIcons(string gameObject);

		/// <summary>Destroy the icon ad.</summary>
		/// <param name="gameObject">The game object.</param>
		void DestroyIcons(string gameObject);
		/// <summary>
		/// Every method names its icon set by a game object name string, not a reference. This one
		/// re-applies layout parameters to existing icons, in the same string form that
		/// TryCreateIcons takes.
		/// </summary>
		void LayoutIcons(string gameObject, string paramString);

	}
}
