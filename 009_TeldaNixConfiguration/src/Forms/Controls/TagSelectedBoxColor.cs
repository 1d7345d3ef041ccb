namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// The image a checked box is drawn with.
    /// </summary>
    public enum TagSelectedBoxColor
    {
        Green,
        Blue,
        Red
    }
}
