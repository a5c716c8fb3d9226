namespace NendUnityPlugin.Layout
{
	/// <summary>Represents the interface of layout builder.</summary>
	public interface NendAdLayoutBuilder
	{
		/// <summary>Build method.</summary>
		string Build();
	}
}
