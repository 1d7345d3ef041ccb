namespace TeldaNix.Configuration.Forms.Controls
{
    public delegate void GLVCellSelectionChangedEventHandler(object sender, GLVCellSelectionChangedEventArgs e);
}
