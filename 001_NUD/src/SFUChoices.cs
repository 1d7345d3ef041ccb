namespace NUD
{
    /// <summary>
    /// The last field of a bus allocation command: whether the panel keeps the allocated device
    /// stopped or runs it.
    /// </summary>
    public enum SFUChoices
    {
        STOP,
        RUN
    }
}
