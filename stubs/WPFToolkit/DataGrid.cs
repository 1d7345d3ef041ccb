// Stand-in for the WPF Toolkit's DataGrid (Microsoft.Windows.Controls, XAML namespace
// http://schemas.microsoft.com/wpf/2008/toolkit). The framework's own DataGrid does the work.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/wpf/2008/toolkit", "Microsoft.Windows.Controls")]

namespace Microsoft.Windows.Controls
{
    /// <summary>
    /// The toolkit grid as the framework's DataGrid; it keeps that grid's default style.
    /// </summary>
    public class DataGrid : System.Windows.Controls.DataGrid
    {
    }
}
