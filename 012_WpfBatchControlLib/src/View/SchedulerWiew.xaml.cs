/*
 * Code-behind for a scheduler window. The constructor loads the XAML content, and both click
 * handlers just close the window, so either button dismisses it with no further action.
 */
using System.Windows;
using System.Windows.Controls;
using WpfBatchControlLib.ViewModel;

namespace WpfBatchControlLib.View
{
    /// <summary>
    /// Interaction logic for SchedulerWiew.xaml
    /// </summary>
    public partial class SchedulerWiew : Window
    {
        public SchedulerWiew()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
