/*
 * Event data that carries text together with the colour and Font to show it in; the Font is stored
 * by reference, not cloned.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using System.Drawing;

    public class SystemStatusChangePartitionStatusTextArgs : EventArgs
    {
        public string Text;
        public Color ForeColor;
        public Font Font;

        public SystemStatusChangePartitionStatusTextArgs(string text, Color foreColor, Font font)
        {
            Text = text;
            ForeColor = foreColor;
            Font = font;
        }
    }
}
