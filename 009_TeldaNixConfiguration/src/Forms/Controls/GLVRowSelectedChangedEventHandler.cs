namespace TeldaNix.Configuration.Forms.Controls
{
    public delegate void GLVRowSelectedChangedEventHandler(object sender, GLVRowSelectedChangedEventArgs e);
}
