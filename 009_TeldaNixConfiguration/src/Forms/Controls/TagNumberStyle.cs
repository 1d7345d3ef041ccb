namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// How BoxSelection reads and writes Selection: a bit mask, hex text, or a 1-based box number.
    /// </summary>
    public enum TagNumberStyle
    {
        Bitwise,
        HexNumber,
        Integer
    }
}
