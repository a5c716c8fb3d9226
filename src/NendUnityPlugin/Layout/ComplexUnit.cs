namespace NendUnityPlugin.Layout
{
	/// <summary>
	/// The unit type represents the coordinate system of the parameters processed by the <see cref="LinearLayout" />,
	/// <see cref="RelativeLayout" />  or <see cref="TableRowParams" />.
	/// </summary>
	public enum ComplexUnit
	{
		/// <summary>Specifies the device-independent pixel(dp).</summary>
		DIP = 0,

		/// <summary>Specifies the physical pixels (px).</summary>
		PX = 1,

	}
}
