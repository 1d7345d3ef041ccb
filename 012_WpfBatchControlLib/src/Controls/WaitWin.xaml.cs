/*
 * Code-behind for a window that only loads its XAML layout; BatchVM shows it modally while panel
 * data loads.
 */
using WpfBatchControlLib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace WpfBatchControlLib.Controls
{
    /// <summary>
    /// Interaction logic for WaitWin.xaml
    /// </summary>
    public partial class WaitWin : Window
    {
        public WaitWin()
        {
            InitializeComponent();
        }
    }
}
