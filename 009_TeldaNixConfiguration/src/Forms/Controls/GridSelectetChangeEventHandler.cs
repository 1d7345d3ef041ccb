namespace TeldaNix.Configuration.Forms.Controls
{
    public delegate void GridSelectetChangeEventHandler(object sender, GridSelectetChangeEventArgs e);
}
