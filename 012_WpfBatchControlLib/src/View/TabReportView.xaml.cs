using System.Windows;
using System.Windows.Controls;

namespace WpfBatchControlLib.View
{
    /// <summary>
    /// Interaction logic for TabReportView.xaml
    /// </summary>
    public partial class TabReportView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML, which holds an empty grid.
        /// </summary>
        public TabReportView()
        {
            InitializeComponent();
        }
    }
}
