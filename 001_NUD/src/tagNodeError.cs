namespace NUD
{
    /// <summary>
    /// Node error codes. None is zero.
    /// </summary>
    public enum tagNodeError
        {
			None = 0,
			LoadClient = 1,
        }
}
