/*
 * Paints a transparent detector icon whose status fill sits under a bitmap, optionally blinking.
 * StatusColor sets the steady fill and repaints; the Blink flag runs a UI-thread timer that
 * alternates the fill with BlinkColor every BlinkRate milliseconds. Sizing and the indicator
 * rectangle both depend on the inherited oldView flag.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Drawing;

using TeldaNix.Configuration.Forms.Controls.Security.Properties;

using CDICommonLib;

#endregion

using System.ComponentModel;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
  public class DetectorODT12 : AccessoriesStyleViewPanel, ICDI
  {
    #region Fields

    /// <summary>
    /// Color the next paint fills with; StatusColor and every tick overwrite it, so it holds either
    /// the status or the blink color.
    /// </summary>
    private Color _draw_color     = Color.Lime;
    private Color _status_color   = Color.Lime;
    private Color _blink_color    = Color.Transparent;
    private Timer _timer;
    /// <summary>
    /// Blink phase, flipped on each tick; true means BlinkColor is showing.
    /// </summary>
    private bool  _blinked        = false;

    private IContainer components;

    #endregion

    #region Constructor

    public DetectorODT12()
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

      // Sets a 32x32 size, which raises OnResize and is at once replaced by the size OnResize
      // chooses.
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
        // Takes effect immediately even while blinking; the next tick continues from the current
        // phase.
        _draw_color   = value;
        _status_color = value;
        this.Invalidate();
      }
    }

    public bool Blink
    {
      // Turning this off only stops the timer; the fill keeps whatever color the last tick chose
      // until StatusColor is set again.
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
      this.Size = (oldView ? Resources.flood_detector.Size : size);
      base.OnResize(eventargs);
    }

    //Paint the control.
    protected override void OnPaint(PaintEventArgs e)
    {
      //Status indicator.
      Rectangle indicator = (oldView ? new Rectangle(12, 15, 15, 14) : new Rectangle(8, 10, 9, 12));
      // With oldView false the fill covers x 8 to 16 and y 10 to 21 (Rectangle 8, 10, 9, 12); the
      // brush is disposed after each paint.
      using (SolidBrush brush = new SolidBrush(_draw_color))
        e.Graphics.FillRectangle(brush, indicator);

      //Picture.
      using (Bitmap picture = Resources.WatchOUT_detector_1)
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
