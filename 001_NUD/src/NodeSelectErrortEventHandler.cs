namespace NUD
{
	/// <summary>
	/// Represents the method that will handle the NodeSelectChange event raised when the entered wrong user's rules.
	/// </summary>
	public delegate void NodeSelectErrorEventHandler (object sender, NodeSelectErrortArgs e);

}
