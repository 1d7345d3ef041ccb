/*
 * Pairs a piece of text with the color it is shown in; the constructor fills both public fields.
 */
using System.Drawing;

namespace TeldaNix.Configuration.Forms.Controls
{
    #region Keyword

    internal struct Keyword
    {
        public string Text;
        public Color Color;
        public Keyword(string Text, Color Color)
        {
            this.Text = Text;
            this.Color = Color;
        }
    }

    #endregion
}
