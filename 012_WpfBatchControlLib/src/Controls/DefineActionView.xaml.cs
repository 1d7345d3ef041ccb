/*
 * Loads the control's XAML and binds it to the view model the locator returns for the filter
 * loader's basic operation list, so each instance has its data from construction.
 */
using System.Windows;
using System.Windows.Controls;
using WpfBatchControlLib.Model;
using WpfBatchControlLib.ViewModel;

namespace WpfBatchControlLib.Controls
{
    /// <summary>
    /// Interaction logic for DefineActionView.xaml
    /// </summary>
    public partial class DefineActionView : UserControl
    {
        public DefineActionView()
        {
            InitializeComponent();
            this.DataContext = ViewModelLocator.InstanceDefineActionVM(ViewModelLocator.InstanceFilterLoader.BasicOperationList);
        }
    }
}
