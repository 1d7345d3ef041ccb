namespace TeldaNix.Configuration.Services.Parsers
{
    /// <summary>
    /// How SerialCode reads a serial number.
    /// </summary>
    public enum tagSerialLogic
    {
        Accessories
    }
}
