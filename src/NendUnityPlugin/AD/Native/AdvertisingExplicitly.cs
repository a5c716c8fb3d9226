namespace NendUnityPlugin.AD.Native
{
	/// <summary>Defines the ads indicator.</summary>
	public enum AdvertisingExplicitly
	{
		/// <summary>Notation indicates the 'PR'.</summary>
		PR = 0,

		/// <summary>
		/// Notation indicates the 'Sponsored'.
		/// </summary>
		Sponsored = 1,

		/// <summary>Notation indicates the 'AD'.</summary>
		AD = 2,

		/// <summary>Notation indicates the 'Promotion'.</summary>
		Promotion = 3,
	}
}
