namespace NendUnityPlugin.Common
{
	/// <summary>
	/// <para>Defines the orientation of the device screen.</para>
	/// </summary>
	public enum Orientation
	{
		/// <summary>Indicates landscape.</summary>
		HORIZONTAL = 0,

		/// <summary>Indicates portrait.</summary>
		VERTICAL = 1,

		/// <summary>Indicates unspecified orientation.</summary>
		UNSPECIFIED = 2,
	}

}
