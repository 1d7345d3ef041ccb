namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// The caption on each box: its number from 1, or its letter from 'A'.
    /// </summary>
    public enum TagTextOnSelectinBox
    {
        Numeric,
        Character
    }
}
