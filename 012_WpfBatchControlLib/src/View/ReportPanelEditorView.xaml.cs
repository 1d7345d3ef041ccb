/*
 * Code-behind for the report panel editor window; it only loads the XAML, and PanelEditor_Command
 * sets its DataContext before ShowDialog.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls;

namespace WpfBatchControlLib.View
{
    /// <summary>
    /// Interaction logic for ReportPanelEditorView.xaml
    /// </summary>
    public partial class ReportPanelEditorView : Window
    {
        public ReportPanelEditorView()
        {
            InitializeComponent();
        }
    }
}
