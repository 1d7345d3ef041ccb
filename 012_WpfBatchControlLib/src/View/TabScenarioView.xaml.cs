/*
 * Code-behind for the scenario tab user control; it only loads the XAML and sets no data context
 * of its own.
 */
using System.Windows;
using System.Windows.Controls;
using WpfBatchControlLib.ViewModel;

namespace WpfBatchControlLib.View
{
    /// <summary>
    /// Interaction logic for TabScenarioView.xaml
    /// </summary>
    public partial class TabScenarioView : UserControl
    {
        public TabScenarioView()
        {
            InitializeComponent();
        }
    }
}
