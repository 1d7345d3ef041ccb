namespace NUD
{
	/// <summary>
	/// The method that will handle selected single screen in LeftTreeView
	/// </summary>
	public delegate void ScreenSelectedEventHandler(object sender, ScreenEventArgs e);
}
