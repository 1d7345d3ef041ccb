namespace NUD
{
    /// <summary>
    /// Menu operation states. Idle is zero.
    /// </summary>
    internal enum tagOPPMenu
        {
			Idle = 0,
			Disconnect = 1,
			Connect = 2,
        }
}
