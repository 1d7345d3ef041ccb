/*
 * Paints a transparent Piccolo detector icon with a round status mark under the Picolo2wayDetector
 * bitmap. The inherited oldView flag picks both the size, either the bitmap's own or the inherited
 * size value, and the ellipse bounds. Blink drives a Windows Forms timer whose ticks alternate the
 * mark between BlinkColor and StatusColor and repaint.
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
  public class Piccolo2WayDetector : AccessoriesStyleViewPanel, ICDI
  {
    #region Fields

    private Color _draw_color     = Color.Lime;
    private Color _status_color   = Color.Lime;
    /// <summary>
    /// Transparent by default, so a blink phase paints no mark.
    /// </summary>
    private Color _blink_color    = Color.Transparent;
    private Timer _timer;
    private bool  _blinked        = false;

    private IContainer components;

    #endregion

    #region Constructor

    public Piccolo2WayDetector()
    {
      //Init timer.
      _timer          = new Timer();
      _timer.Interval = 500;
      // Starts stopped; nothing blinks until Blink is set to true.
      _timer.Enabled  = false;
      _timer.Tick    += new EventHandler(this.OnTimerTick);

      //Init styles.
      this.SetStyle(ControlStyles.UserPaint |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer, true);
      // Applies the styles above before InitializeComponent and the BackColor assignment run.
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
      // Example: with the default 500 ms and a Transparent BlinkColor, the mark shows for half a
      // second, vanishes for half a second, and repeats.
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
      // Turning this off leaves the mark in the last tick's color until StatusColor is set again.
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
    /// Overrides any size layout requests; setting a size equal to the current one raises no
    /// further resize, so the re-entry stops.
    /// </summary>
    protected override void OnResize(EventArgs eventargs)
    {
      //Resizing the control.
      this.Size = (oldView ? Resources.Picolo2wayDetector.Size : size);
      base.OnResize(eventargs);
    }

    //Paint the control.
    protected override void OnPaint(PaintEventArgs e)
    {
      //Status indicator.
      Rectangle indicator = (oldView ? new Rectangle(13, 17, 12, 18) : new Rectangle(8, 14, 10, 10));
      // The ellipse fits its rectangle, so with oldView false it is a 10x10 circle at (8, 14); the
      // picture drawn after it covers the client area.
      using (SolidBrush brush = new SolidBrush(_draw_color))
        e.Graphics.FillEllipse(brush, indicator);

      //Picture.
      using (Bitmap picture = Resources.Picolo2wayDetector)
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
