/*
 * Paints a transparent wireless keypad icon: a status rectangle, then the _2way_wl_keypad bitmap
 * drawn over the client area. The size is pinned on every resize to the flood_detector bitmap's
 * size. A Windows Forms timer, switched by Blink, flips the fill between BlinkColor and
 * StatusColor and repaints on each tick.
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
  public class KeypadWLKP : Panel, ICDI
  {
    #region Fields

    private Color _draw_color     = Color.Lime;
    private Color _status_color   = Color.Lime;
    /// <summary>
    /// Transparent by default, so a blink phase paints no fill at all.
    /// </summary>
    private Color _blink_color    = Color.Transparent;
    private Timer _timer;
    /// <summary>
    /// Blink phase flag toggled by each tick; true means BlinkColor is showing.
    /// </summary>
    private bool  _blinked        = false;

    private System.ComponentModel.IContainer components;

    #endregion

    #region Constructor

    public KeypadWLKP()
    {
      //Init timer.
      _timer          = new Timer();
      _timer.Interval = 500;
      _timer.Enabled  = false;
      _timer.Tick    += new EventHandler(this.OnTimerTick);

      //Init styles.
      this.SetStyle(ControlStyles.UserPaint |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer, true);
      this.UpdateStyles();

      // Its 32x32 size raises OnResize, which at once replaces it with the bitmap's size.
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
      // Example: with a 500 ms interval the fill alternates every half second, showing BlinkColor
      // after odd ticks and StatusColor after even ones.
      _draw_color = (_blinked ? BlinkColor : StatusColor);
      this.Invalidate();
    }

    public Color StatusColor
    {
      get { return _status_color; }

      set
      {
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
      // An interval below 1 ms throws ArgumentOutOfRangeException from the Windows Forms timer.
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
      // No repaint; the new color shows from the next tick that enters the blink phase.
      set { _blink_color = value; }
    }

    #endregion

    #region Event Handlers

    protected override void OnResize(EventArgs eventargs)
    {
      //Resizing the control.
      this.Size = Resources.flood_detector.Size;
      base.OnResize(eventargs);
    }

    //Paint the control.
    protected override void OnPaint(PaintEventArgs e)
    {
      //Status indicator.
      Rectangle indicator = new Rectangle(12, 10, 15, 14);
      // Fill spans x 12 to 26 and y 10 to 23; brush and bitmap are disposed by their using blocks
      // after drawing.
      using (SolidBrush brush = new SolidBrush(_draw_color))
        e.Graphics.FillRectangle(brush, indicator);

      //Picture.
      using (Bitmap picture = Resources._2way_wl_keypad)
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
