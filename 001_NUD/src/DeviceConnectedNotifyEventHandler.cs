namespace NUD
{
	/// <summary>
	/// Represents the method that will handle the DeviceConnectionNotifyEventHandler event raised when the dispatch windows receives serial connect/disconnect message.
	/// </summary>
	public delegate void DeviceConnectedNotifyEventHandler (object sender, DeviceConnectedNotifyEventArgs e);
}
