namespace NUD
{
    /// <summary>
    /// Signature for handlers of information selection events.
    /// </summary>
    public delegate void InformationSelectedEventHandler(object sender, InformationEventArgs e);
}
