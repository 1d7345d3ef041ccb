namespace NUD
{
    /// <summary>
    /// Signature for handlers of tree node selection changes.
    /// </summary>
    public delegate void NodeSelectChangeEventHandler(object sender, NodeSelectChangeEventArgs e);
}
