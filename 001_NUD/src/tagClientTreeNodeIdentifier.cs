namespace NUD
{
	/// <summary>
	/// NodeIdentifier enum used to distinguite between the different TreeView nodes
	/// </summary>
	public enum tagClientTreeNodeIdentifier
		{
			ROOT,
			Client,
			PersonalInformation,
			Device,
			CommunicationInformation,
			Navigation,
			Screen,
			Online,

		} 
}
