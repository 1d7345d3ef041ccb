/*
 * Holds a background and foreground colour pair for a list sub-item, built from given colours,
 * from a GLVSubItem's current colours or from a default pair.
 */
using System.Drawing;
using GlacialComponents.Controls.GlacialListView;

namespace TeldaNix.Configuration.Forms.Controls
{
    internal class GLVSubItemColor
    {
        public Color BackColor;
        public Color ForeColor;

        public GLVSubItemColor(Color backcolor, Color forecolor)
        {
            BackColor = backcolor;
            ForeColor = forecolor;
        }

        /// <summary>
        /// The default pair is a LightSteelBlue background with RGB 51,51,51 text.
        /// </summary>
        public GLVSubItemColor()
            : this(Color.LightSteelBlue, Color.FromArgb(51, 51, 51))
        {
        }

        public GLVSubItemColor(GLVSubItem glv_sub_item)
        {
            BackColor = glv_sub_item.BackColor;
            ForeColor = glv_sub_item.ForeColor;
        }
    }
}
