/*
 * Paints a transparent key fob icon: a status rectangle at a fixed spot with the
 * _2way_remote_control bitmap drawn over it. Unlike the detector panels it derives from Panel, so
 * its size always follows that bitmap. Blink runs a timer that alternates the fill between
 * BlinkColor and StatusColor, repainting on each tick.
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
  public class Keyfob : Panel, ICDI
  {
    #region Fields

    private Color _draw_color     = Color.Lime;
    private Color _status_color   = Color.Lime;
    private Color _blink_color    = Color.Transparent;
    private Timer _timer;
    private bool  _blinked        = false;

    private System.ComponentModel.IContainer components;

    #endregion

    #region Constructor

    public Keyfob()
    {
      //Init timer.
      _timer          = new Timer();
      // Each phase lasts 500 ms until BlinkRate changes it.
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
      // Example: StatusColor Red and BlinkColor Transparent give a red fill, then no fill half a
      // second later, and so on.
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

    /// <summary>
    /// Every resize, including the one InitializeComponent's 32x32 causes, is overridden by the
    /// bitmap's size; setting an unchanged size raises no further resize, so the re-entry stops.
    /// </summary>
    protected override void OnResize(EventArgs eventargs)
    {
      //Resizing the control.
      this.Size = Resources._2way_remote_control.Size;
      base.OnResize(eventargs);
    }

    //Paint the control.
    protected override void OnPaint(PaintEventArgs e)
    {
      //Status indicator.
      Rectangle indicator = new Rectangle(12, 9, 13, 18);
      // The fill covers x 12 to 24 and y 9 to 26 and is drawn first, so it shows only where the
      // bitmap above it is transparent.
      using (SolidBrush brush = new SolidBrush(_draw_color))
        e.Graphics.FillRectangle(brush, indicator);

      //Picture.
      using (Bitmap picture = Resources._2way_remote_control)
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

    /// <summary>
    /// Forwards to Control.Tag, so a value stored through ICDI is the same one WinForms code reads.
    /// </summary>
    object ICDI.Tag
    {
      get { return this.Tag; }
      set { this.Tag = value; }
    }

    #endregion
  }
}
