namespace NUD
{
	/// <summary>
	/// Traffic screen filters, numbered from zero in the order declared.
	/// </summary>
	public enum tagScreenTraffic
    {
        All,
        SingleSend,
        SingleReceive,
        MmultipleSend,
        MmultipleReceive,
        SaveAsScreenList
    }
}
