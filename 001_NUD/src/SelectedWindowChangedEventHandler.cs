namespace NUD
{
    /// <summary>
    /// Signature for handlers of changes to the selected window.
    /// </summary>
    public delegate void SelectedWindowChangedEventHandler(object sernder, SelectedWindowChangedArgs e);
}
