/*
 * Paints a transparent keypad icon whose status rectangle lies under the RisControlKeypad bitmap,
 * with the control sized to that bitmap on every resize. StatusColor sets the steady fill; while
 * Blink is on, a Windows Forms timer flips it with BlinkColor every BlinkRate milliseconds and
 * invalidates so OnPaint redraws.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Drawing;

using TeldaNix.Configuration.Forms.Controls.Security.Properties;

using CDICommonLib;

#endregion

using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
  public class KeypadRiscontrolRCTKP : Panel, ICDI
  {
    #region Fields

    /// <summary>
    /// Color OnPaint fills with; it holds StatusColor or, during a blink phase, BlinkColor.
    /// </summary>
    private Color _draw_color     = Color.Lime;
    private Color _status_color   = Color.Lime;
    private Color _blink_color    = Color.Transparent;
    private Timer _timer;
    private bool  _blinked        = false;

    private System.ComponentModel.IContainer components;

    #endregion

    #region Constructor

    public KeypadRiscontrolRCTKP()
    {
      //Init timer.
      _timer          = new Timer();
      // With the default 500 ms one full on-off blink cycle lasts one second.
      _timer.Interval = 500;
      _timer.Enabled  = false;
      _timer.Tick    += new EventHandler(this.OnTimerTick);

      //Init styles.
      this.SetStyle(ControlStyles.UserPaint |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer, true);
      // SupportsTransparentBackColor has to be active before BackColor becomes Transparent below,
      // or the assignment throws ArgumentException.
      this.UpdateStyles();

      InitializeComponent();

      //Transparent background.
      this.BackColor  = Color.Transparent;
    }

    #endregion

    #region Members

    //Timer event processing.
    private void OnTimerTick(object sender, EventArgs e)
    {
      _blinked    = !_blinked;
      _draw_color = (_blinked ? BlinkColor : StatusColor);
      this.Invalidate();
    }

    public Color StatusColor
    {
      get { return _status_color; }

      set
      {
        // Redraws at once even while blinking; the next tick continues from the current phase.
        _draw_color   = value;
        _status_color = value;
        this.Invalidate();
      }
    }

    public bool Blink
    {
      // Turning blink off leaves the fill in whatever color the last tick set until StatusColor is
      // assigned again.
      get { return _timer.Enabled; }
      set { _timer.Enabled = value; }
    }

    public int BlinkRate
    {
      get { return _timer.Interval; }
      set { _timer.Interval = value; }
    }

    #region ICDI Members

    //Must be public
    public TagMultiDetectorType MultiDetectorType { get; set; }

    #endregion

    #endregion

    #region Properties

    public Color BlinkColor
    {
      get { return _blink_color; }
      set { _blink_color = value; }
    }

    #endregion

    #region Event Handlers

    protected override void OnResize(EventArgs eventargs)
    {
      //Resizing the control.
      this.Size = Resources.RisControlKeypad.Size;
      base.OnResize(eventargs);
    }

    //Paint the control.
    protected override void OnPaint(PaintEventArgs e)
    {
      //Status indicator.
      Rectangle indicator = new Rectangle(10, 12, 13, 16);
      // Fill covers x 10 to 22 and y 12 to 27; the bitmap drawn after it covers the client area,
      // so the fill shows only through its transparent pixels.
      using (SolidBrush brush = new SolidBrush(_draw_color))
        e.Graphics.FillRectangle(brush, indicator);

      //Picture.
      using (Bitmap picture = Resources.RisControlKeypad)
        e.Graphics.DrawImage(picture, this.ClientRectangle);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The timer is disposed only on explicit disposal; the finalizer path must not touch other
      // managed objects.
      if (disposing)
      {
        _timer.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    #region Private Functions

    //Component initialization.
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.Size = new Size(32, 32);
      this.ResumeLayout(false);
    }

    #endregion

    bool ICDI.Visible
    {
      get { return this.Visible; }
      set { this.Visible = value; }
    }

    object ICDI.Tag
    {
      get { return this.Tag; }
      set { this.Tag = value; }
    }

    #endregion
  }
}
