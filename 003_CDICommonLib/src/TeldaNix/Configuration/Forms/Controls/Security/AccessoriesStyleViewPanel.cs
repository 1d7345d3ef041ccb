/*
 * Panel subclass whose constructor presets two public fields: a view flag to true and a size of 25
 * by 25.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TeldaNix.Configuration.Forms.Controls.Security {
    public class AccessoriesStyleViewPanel : Panel {
        public bool oldView;
        public Size size;

        public AccessoriesStyleViewPanel() {
            oldView = true;
            size = new Size(25, 25);
        }
    }
}
