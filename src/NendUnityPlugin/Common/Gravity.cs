namespace NendUnityPlugin.Common
{
	/// <summary>
	/// <para>Defines the option parameter passed to setGravity method.</para>
	/// </summary>
	public enum Gravity
	{
		/// <summary>Specifies the left aligned.</summary>
		LEFT = 1,

		/// <summary>Specifies the top aligned.</summary>
		TOP = 2,

		/// <summary>Specifies the right aligned.</summary>
		RIGHT = 4,

		/// <summary>Specifies the bottom aligned.</summary>
		BOTTOM = 8,

		/// <summary>Specifies the vertical centering.</summary>
		CENTER_VERTICAL = 16,

		/// <summary>Specifies the horizontal centering.</summary>
		CENTER_HORIZONTAL = 32,
	}

}
