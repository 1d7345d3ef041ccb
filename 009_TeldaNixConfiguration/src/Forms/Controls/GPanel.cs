/*
 * Draws a panel whose background is a linear gradient, followed by a 3D border along the panel's
 * outer edge. The gradient's two colours, its direction and the border style are stored in fields
 * that OnPaintBackground reads on each paint. Every property setter calls Invalidate so that a
 * change shows at the next repaint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class GPanel : Panel
    {
        private Color _gradientColor1;
        private Color _gradientColor2;
        private LinearGradientMode _lgm;
        private Border3DStyle _b3dstyle;
        private System.ComponentModel.IContainer components;
        
        public GPanel(): base()
        {
            _gradientColor1 = Color.FromArgb(117, 133, 147);
            _gradientColor2 = Color.FromArgb(75, 96, 114);
            _lgm = LinearGradientMode.Vertical;
            // These start values match the DefaultValue attributes on GradientMode and
            // BorderStyle, so the designer treats them as unchanged.
            _b3dstyle = Border3DStyle.Adjust;

            InitializeComponent();
        }

        /// <summary>
        /// Paints the whole control rather than only the clip area, so the gradient always spans
        /// the full height or width and not just the part being redrawn.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            Rectangle rec = new Rectangle(0, 0, this.Width, this.Height);
            Color c1 = this._gradientColor1;
            Color c2 = this._gradientColor2;

            // LinearGradientBrush throws for a rectangle with zero width or height. This check
            // skips painting while the panel is collapsed or minimised.
            if (rec.Width > 0 && rec.Height > 0)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(rec, c1, c2, this._lgm))
                {
                    g.FillRectangle(brush, rec);
                }
                // The border is drawn after the fill so it stays on top of the gradient.
                ControlPaint.DrawBorder3D(g, rec, this._b3dstyle);
            }
        }
        public Color GradientColorUp
        {
            get
            {
                return _gradientColor1;
            }
            set
            {
                _gradientColor1 = value;
                Invalidate();
            }
        }
        public Color GradientColorDown
        {
            get
            {
                return _gradientColor2;
            }
            set
            {
                _gradientColor2 = value;
                Invalidate();
            }
        }
        [DefaultValue(typeof(LinearGradientMode), "Vertical")]
        [Category("Appearance")]
        [Description("Gradient Mode")]
        public LinearGradientMode GradientMode
        {
            get
            {
                return _lgm;
            }
            set
            {
                _lgm = value;
                Invalidate();
            }
        }
        [Category("Appearance")]
        [DefaultValue(typeof(Border3DStyle), "Adjust")]
        [Description("BorderStyle")]
        public Border3DStyle BorderStyle
        {
            get
            {
                return _b3dstyle;
            }
            set
            {
                _b3dstyle = value;
                Invalidate();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
