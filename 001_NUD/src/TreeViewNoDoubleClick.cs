using System.Windows.Forms;

namespace NUD
{
    /// <summary>
    /// A check-box tree that ignores the double click, which would toggle a box twice.
    /// </summary>
    public class TreeViewNoDoubleClick : TreeView
    {
        private const int WM_LBUTTONDBLCLK = 0x0203;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDBLCLK)
            {
                m.Result = System.IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
