/*
 * Paints a transparent, double-buffered detector icon: a colored status rectangle, then a picture
 * drawn over it. Setting Blink starts a Windows Forms timer whose ticks swap the fill between
 * BlinkColor and StatusColor and repaint. The inherited oldView flag selects both the fixed size
 * in OnResize and the indicator rectangle in OnPaint.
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
  public class DetectorBQUG2 : AccessoriesStyleViewPanel, ICDI
  {
    #region Fields

    private Color _draw_color     = Color.Lime;
    private Color _status_color   = Color.Lime;
    private Color _blink_color    = Color.Transparent;
    private Timer _timer;
    private bool  _blinked        = false;

    private IContainer components;

    #endregion

    #region Constructor

    public DetectorBQUG2()
    {
      //Init timer.
      _timer          = new Timer();
      // 500 ms per phase, so with Blink on one full on-off cycle takes one second.
      _timer.Interval = 500;
      _timer.Enabled  = false;
      _timer.Tick    += new EventHandler(this.OnTimerTick);

      //Init styles.
      this.SetStyle(ControlStyles.UserPaint |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer, true);
      // SupportsTransparentBackColor must be in force before BackColor is set to Transparent
      // below; without it the control rejects a transparent back color with an ArgumentException.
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
      // Example: with a Transparent BlinkColor the fill shows StatusColor for one interval, draws
      // nothing for the next, and repeats.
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
    /// Overrides whatever size layout asks for; assigning a size equal to the current one raises no
    /// further resize, so the re-entry this causes ends at once.
    /// </summary>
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
      Rectangle indicator = (oldView ? new Rectangle(11, 12, 17, 18) : new Rectangle(8, 10, 10, 12));
      // The fill goes first and the picture covers the whole client area, so the indicator shows
      // only through transparent parts of the picture; with oldView set it spans x 11 to 27 and y
      // 12 to 29.
      using (SolidBrush brush = new SolidBrush(_draw_color))
        e.Graphics.FillRectangle(brush, indicator);

      //Picture.
      using (Bitmap picture = Resources.BWare_detector_1)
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
