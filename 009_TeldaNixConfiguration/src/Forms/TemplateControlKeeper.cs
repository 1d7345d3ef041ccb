/*
 * Pairs a control with the column index it belongs to.
 */
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms
{
    public class TemplateControlKeeper
    {
        public int Column;
        public Control Control;
        public TemplateControlKeeper(int Column, Control Control)
        {
            this.Column = Column;
            this.Control = Control;
        }
    }
}
