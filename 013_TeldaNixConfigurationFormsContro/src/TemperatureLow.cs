/*
 * Paints a transparent low-temperature icon: an elliptical status mark, then the Temperature_low
 * bitmap over the client area. StatusColor sets the steady color and repaints, and while Blink is
 * on a Windows Forms timer swaps the mark with BlinkColor every BlinkRate milliseconds. The
 * inherited oldView flag chooses the size and the mark's bounds.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using TeldaNix.Configuration.Forms.Controls.Security.Properties;

using CDICommonLib;

#endregion

namespace TeldaNix.Configuration.Forms.Controls.Security
{
  public class TemperatureLow : AccessoriesStyleViewPanel, ICDI
  {
    #region Fields

    /// <summary>
    /// Color the next paint uses; it holds StatusColor or, in a blink phase, BlinkColor.
    /// </summary>
    private Color _draw_color     = Color.Lime;
    private Color _status_color   = Color.Lime;
    private Color _blink_color    = Color.Transparent;
    private Timer _timer;
    private bool  _blinked        = false;

    private IContainer components;

    #endregion

    #region Constructor

    public TemperatureLow()
    {
      //Init timer.
      _timer          = new Timer();
      _timer.Interval = 500;
      _timer.Enabled  = false;
      // Windows Forms timers tick on the UI thread, so the handler can invalidate the control
      // directly.
      _timer.Tick    += new EventHandler(this.OnTimerTick);

      //Init styles.
      this.SetStyle(ControlStyles.UserPaint |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer, true);
      this.UpdateStyles();

      // Its 32x32 size raises OnResize, which replaces it with the size chosen there.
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
        // Redraws at once even mid-blink; the next tick continues from the current phase.
        _draw_color   = value;
        _status_color = value;
        this.Invalidate();
      }
    }

    public bool Blink
    {
      get { return _timer.Enabled; }
      set { _timer.Enabled = value; }
    }

    public int BlinkRate
    {
      get { return _timer.Interval; }
      // Values below 1 ms throw ArgumentOutOfRangeException from the Windows Forms timer.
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
      // No repaint; the new color appears at the next tick entering the blink phase.
      set { _blink_color = value; }
    }

    #endregion

    #region Event Handlers

    protected override void OnResize(EventArgs eventargs)
    {
      //Resizing the control.
      this.Size = (oldView ? Resources.Temperature_low.Size : size);
      base.OnResize(eventargs);
    }

    //Paint the control.
    protected override void OnPaint(PaintEventArgs e)
    {
      //Status indicator.
      Rectangle indicator = (oldView ? new Rectangle(6, 24, 9, 11) : new Rectangle(8, 10, 9, 12));
      // With oldView set the ellipse fits a 9x11 box at (6, 24), so it is slightly taller than
      // wide; it is drawn before the picture and shows only through its transparent pixels.
      using (SolidBrush brush = new SolidBrush(_draw_color))
        e.Graphics.FillEllipse(brush, indicator);

      //Picture.
      using (Bitmap picture = Resources.Temperature_low)
        e.Graphics.DrawImage(picture, this.ClientRectangle);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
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
