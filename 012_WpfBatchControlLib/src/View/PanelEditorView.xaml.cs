/*
 * Code-behind for the panel editor window; it only loads the XAML, leaving data context and
 * commands to the caller.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls;

namespace WpfBatchControlLib.View
{
    /// <summary>
    /// Interaction logic for PanelEditorView.xaml
    /// </summary>
    public partial class PanelEditorView : Window
    {
        public PanelEditorView()
        {
            InitializeComponent();
        }
    }
}
