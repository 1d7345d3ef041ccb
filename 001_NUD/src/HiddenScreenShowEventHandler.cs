namespace NUD
{
	/// <summary>
	/// Represents the method that will handle when the screen was shown.
	/// </summary>
	public delegate void HiddenScreenShowEventHandler (object sender, ScreenEventArgs e);

}
