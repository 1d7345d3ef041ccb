using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// The main window's status bar: a panel drawn with a 3D border of the given style.
    /// </summary>
    public class StatusPanel : Panel
    {
        private Border3DStyle _borderStyle = Border3DStyle.Adjust;

        public new Border3DStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, _borderStyle);
        }
    }
}
