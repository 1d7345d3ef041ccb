using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// Signal-strength bar: Value is the raw RSSI reading, drawn as a bar filled to its percentage
    /// between the RSSI_MINIMUN_LEVEL setting and Maximum (the RSSI_MAXIMUN_LEVEL setting unless the
    /// bar is given a level, e.g. the GSM signal's 0..5), with the percentage written on it. In grid
    /// mode the bar fills its cell without the text.
    /// </summary>
    public class RSSI : UserControl
    {
        private int _value;
        private bool _gridMode;
        private bool _waitState;
        private int _maximum = Properties.Settings.Default.RSSI_MAXIMUN_LEVEL;

        public RSSI()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = ColorStylePicker.BackColor;
            ForeColor = ColorStylePicker.ForeColor;
            Font = new Font("Verdana", 6.75f);
            Size = new Size(100, 16);
        }

        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Text = value.ToString();
                Invalidate();
            }
        }

        public int Maximum
        {
            get { return _maximum; }
            set
            {
                _maximum = value;
                Invalidate();
            }
        }

        public bool GridMode
        {
            get { return _gridMode; }
            set
            {
                _gridMode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// While waiting for a reading the bar is empty and shows "...".
        /// </summary>
        public void WaitStateFunction(bool wait)
        {
            _waitState = wait;
            Invalidate();
        }

        /// <summary>
        /// Value as a percentage of the RSSI range, held to 0..100. For example, with the range 0..99
        /// a value of 33 gives 33; with 0..5 a level of 3 gives 60.
        /// </summary>
        public int GetPercentRssi()
        {
            int min = Properties.Settings.Default.RSSI_MINIMUN_LEVEL;
            int max = _maximum;
            if (max <= min)
                return 0;
            int percent = (_value - min) * 100 / (max - min);
            return Math.Max(0, Math.Min(100, percent));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            e.Graphics.Clear(BackColor);
            if (!_waitState)
            {
                int width = bounds.Width * GetPercentRssi() / 100;
                using (Brush bar = new SolidBrush(Enabled ? ColorStylePicker.RangedColor : ColorStylePicker.DisabledColor))
                    e.Graphics.FillRectangle(bar, bounds.X, bounds.Y, width, bounds.Height);
            }
            if (!_gridMode || _waitState)
            {
                string text = _waitState ? "..." : GetPercentRssi() + "%";
                TextRenderer.DrawText(e.Graphics, text, Font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            base.OnPaint(e);
        }
    }
}
