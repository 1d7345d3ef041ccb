/*
 * A TextBox whose style allows a transparent BackColor, set once in the constructor.
 */
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class TransparentTextBox : TextBox
    {
        public TransparentTextBox()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }
    }
}
