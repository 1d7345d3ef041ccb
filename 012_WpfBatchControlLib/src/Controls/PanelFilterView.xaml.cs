using System.Windows;
using System.Windows.Controls;
using WpfBatchControlLib.ViewModel;


namespace WpfBatchControlLib.Controls
{
    /// <summary>
    /// Interaction logic for PanelFilterView.xaml
    /// </summary>
    public partial class PanelFilterView : UserControl
    {
        private PanelFilterVM vm;
        /// <summary>
        /// The filter list is read from the locator once, at construction; later changes to the
        /// dictionary are not fetched again.
        /// </summary>
        public PanelFilterView()
        {
            InitializeComponent();
            vm = ViewModelLocator.InstancePanelFilterVM(ViewModelLocator.InstanceFilterLoader.PanelFilerList);
            // With DataContext set on the root content, bindings a parent places on this control
            // resolve against the host's data context.
            ((FrameworkElement)this.Content).DataContext = vm;
        }


        #region FilterName
        /// <summary>
        /// Defaults to an empty string when the host binds nothing.
        /// </summary>
        public static readonly DependencyProperty FilterNameSelValProperty = DependencyProperty.Register("FilterNameSelVal", typeof(string), typeof(PanelFilterView), new UIPropertyMetadata(""));
        public string FilterNameSelVal
        {
            get
            {
                return (string)GetValue(FilterNameSelValProperty);
            }
            set
            {
                SetValue(FilterNameSelValProperty, value);
            }
        }
        #endregion
    }
}
