/*
 * Hosts the batch window, centred on screen, whose data context is the shared batch view model
 * from ViewModelLocator. Each constructor sets that context and then initialises the view model,
 * either with no arguments or with a given device manager.
 */
using System.Windows;
using System.Windows.Controls;
using WpfBatchControlLib.ViewModel;

namespace WpfBatchControlLib
{
    /// <summary>
    /// Interaction logic for BatchWpfWindow.xaml
    /// </summary>
    public partial class BatchWpfWindow : Window
    {
        public BatchWpfWindow()
        {
            InitializeComponent();
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            this.DataContext = ViewModelLocator.InstanceBatchVM;

            ((BatchVM)ViewModelLocator.InstanceBatchVM).Init();

        }


        public BatchWpfWindow(TeldaNix.Configuration.Common.DeviceManager device_manager)
        {
            InitializeComponent();
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            this.DataContext = ViewModelLocator.InstanceBatchVM;

            ((BatchVM)ViewModelLocator.InstanceBatchVM).Init(device_manager);
        }

    }
}
