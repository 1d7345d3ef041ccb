/*
 * Code-behind for the running-and-pending tab; its constructor only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfBatchControlLib.View
{
    /// <summary>
    /// Interaction logic for TabRunningAndPendingView.xaml
    /// </summary>
    public partial class TabRunningAndPendingView : UserControl
    {

        public TabRunningAndPendingView()
        {
            InitializeComponent();
        }
    }
}
