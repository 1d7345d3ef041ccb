/*
 * A CheckedListBox with one extra public NumberStyles field; the control adds no behaviour of its
 * own and never reads the field.
 */
using System.Windows.Forms;
using System.Globalization;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class CheckedListBoxSelection : CheckedListBox
    {
        public NumberStyles NumberStyle;
        public CheckedListBoxSelection()
            : base()
        { }
    }
}
