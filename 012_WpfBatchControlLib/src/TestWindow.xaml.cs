/*
 * Code-behind for a test window whose constructor only loads the XAML-defined content through
 * InitializeComponent and adds no other behavior.
 */
using System.Windows;
using System.Windows.Controls;
using WpfBatchControlLib.Controls;
using WpfBatchControlLib.Model;

namespace WpfBatchControlLib
{
    /// <summary>
    /// Interaction logic for TestWindow.xaml
    /// </summary>
    public partial class TestWindow : Window
    {
        public TestWindow()
        {
            InitializeComponent();
        }
    }
}
