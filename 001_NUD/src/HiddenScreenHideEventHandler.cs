namespace NUD
{
	/// <summary>
	/// Represents the method that will handle when the screen was hidden.
	/// </summary>
	public delegate void HiddenScreenHideEventHandler (object sender, ScreenEventArgs e);

}
