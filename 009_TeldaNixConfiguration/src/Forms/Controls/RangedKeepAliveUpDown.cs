/*
 * Edits a duration in four NumericUpDown fields for days, hours, minutes and seconds, and draws a
 * thin bar beneath them filled in proportion to how much of an allowed maximum is used. Value
 * counts in units of Offset seconds, and the limit is Interval × Offset seconds. OnValueChanged
 * checks every field edit against that limit, then either updates Percent and repaints the bar, or
 * steps the edited field back and raises ErrorInterval. Offset and Interval should be set before
 * Value, because the setter and the check both depend on them.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
namespace TeldaNix.Configuration.Forms.Controls
{
  public class RangedKeepAliveUpDown : UserControl
  {
    private int _interval;
    private int _offset;
    private float _percent;
    private Color _range_color;
    private bool _auto_size_hight;

    public event EventHandler ValueChanged;
    public event EventHandler EnterKeyClick;
    public event EventHandler ErrorInterval;


    public RangedKeepAliveUpDown()
    {
      // With these defaults Offset is 0, so the limit Interval × Offset is 0 and any nonzero
      // duration is rejected until Offset is set.
      _interval = 100;
      _offset = 0;
      _range_color = ColorStylePicker.RangedColor;
      _auto_size_hight = true;

      InitializeComponent();

      panel1.BackColor = Color.Transparent;
      panelRange.BackColor = Color.Transparent;
      panelRange.Paint += new PaintEventHandler(panelRange_Paint);

      numericUpDownDay.KeyPress += new KeyPressEventHandler(numericUpDown_KeyPress);
      numericUpDownHour.KeyPress += new KeyPressEventHandler(numericUpDown_KeyPress);
      numericUpDownMinute.KeyPress += new KeyPressEventHandler(numericUpDown_KeyPress);
      numericUpDownSecond.KeyPress += new KeyPressEventHandler(numericUpDown_KeyPress);
    }

    #region PROTECTED
    protected override void OnResize(EventArgs e)
    {
      if (_auto_size_hight)
      { // Фиксированная высота контрола
        // Height is the field row plus the range strip. Width is fixed at 211, the right edge of
        // the seconds field (x 170 + width 41).
        this.Height = numericUpDownDay.Height + panelRange.Height;
      }
      // Фиксируем ширину контрола
      this.Width = 211;

      base.OnResize(e);
    }
    #endregion

    #region PUBLIC

    public override Color BackColor
    {
      get { return numericUpDownDay.BackColor; }
      set
      {
        // A fully transparent color, like the one InitializeComponent assigns, is applied only to
        // the control itself, so the fields keep their opaque background. The getter reports the
        // day field's color.
        if (value.A > 0)
        {
          numericUpDownDay.BackColor = value;
          numericUpDownHour.BackColor = value;
          numericUpDownMinute.BackColor = value;
          numericUpDownSecond.BackColor = value;
        }
        base.BackColor = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// Задает или возвращает ContextMenu, относящееся к этому UserControl.
    /// </summary>
    public override ContextMenuStrip ContextMenuStrip
    {
      get { return base.ContextMenuStrip; }
      set
      {
        base.ContextMenuStrip = value;
        numericUpDownDay.ContextMenuStrip = value;
        numericUpDownHour.ContextMenuStrip = value;
        numericUpDownMinute.ContextMenuStrip = value;
        numericUpDownSecond.ContextMenuStrip = value;
      }
    }
    /// <summary>
    /// Автоматический расчет высоты конторола исходя из размера комонентов
    /// </summary>
    public bool AutoSizeHeight
    {
      get { return _auto_size_hight; }
      set
      {
        _auto_size_hight = value;
        // Reapplies the sizing rule at once instead of waiting for the next resize.
        OnResize(null);
      }
    }

    /// <summary>
    /// Color of range
    /// </summary>
    public Color RangeColor
    {
      get { return _range_color; }
      set
      {
        _range_color = value;
        DrawValueRange();
      }
    }

    private void FireErrorIntervalEvent()
    {
      if (ErrorInterval != null)
      {
        ErrorInterval(this, EventArgs.Empty);
      }
    }

    public int Offset
    {
      get { return _offset; }
      set { _offset = value; }
    }

    public int Interval
    {
      get { return _interval; }
      set { _interval = value; }
    }

    public int Value
    {
      get
      {
        // Total seconds are divided by Offset using integer division, so 5430 seconds with Offset
        // 60 reads as 90. With Offset 0 or below, the raw seconds are returned.
        int value = GetValue();
        if (Offset > 0)
          value /= Offset;
        return value;
      }
      set
      {

        bool is_valid = ValidateInterval(value * Offset);
        if (is_valid == true)
        {
          // A TimeSpan splits the seconds into fields: Offset 60 and Value 90 give 5400 s, which
          // is 0 days, 1 hour, 30 minutes and 0 seconds.
          int seconds = value * Offset;
          DateTime dtn = DateTime.Now;
          DateTime dt = dtn.AddSeconds(seconds);
          TimeSpan ts = dt.Subtract(dtn);
          // Each assignment raises OnValueChanged, which checks the sum of all four fields.
          // Zeroing the smaller fields first and then filling from largest to smallest keeps every
          // intermediate total at or below the final one, which has already passed the check.
          numericUpDownHour.Value = 0;
          numericUpDownMinute.Value = 0;
          numericUpDownSecond.Value = 0;
          numericUpDownDay.Value = ts.Days;
          numericUpDownHour.Value = ts.Hours;
          numericUpDownMinute.Value = ts.Minutes;
          numericUpDownSecond.Value = ts.Seconds;
        }
        else
          FireErrorIntervalEvent();
      }
    }

    /// <summary>
    /// Процент отображения занятого времени
    /// </summary>
    public float Percent
    {
      // Updated only in OnValueChanged after an edit passes the check.
      get { return _percent; }
    }
    #endregion

    #region PRIVATE

    private void DrawValueRange()
    {
      panelRange.Invalidate();
    }

    private int GetValue()
    {
      int days = (int)numericUpDownDay.Value;
      int hours = (int)numericUpDownHour.Value;
      int minutes = (int)numericUpDownMinute.Value;
      int seconds = (int)numericUpDownSecond.Value;
      TimeSpan ts = new TimeSpan(days, hours, minutes, seconds);
      return (int)ts.TotalSeconds;
    }

    private bool ValidateInterval()
    {
      int value = GetValue();
      return ValidateInterval(value);
    }

    private bool ValidateInterval(int value)
    {
      // The limit is inclusive: Interval 100 and Offset 60 allow up to 6000 seconds.
      return value <= Interval * Offset;
    }
    #endregion

    #region EVENTS
    private void OnValueChanged(object sender, EventArgs e)
    {
      bool is_valid = ValidateInterval();
      if (is_valid == true)
      {
        float value = GetValue();
        // Division is floating point because value is a float, so 3000 of 6000 seconds gives 50.
        // When the limit is 0, only a total of 0 passes and gives 0/0 = NaN, which the paint
        // handler skips.
        _percent = (float)((value * 100) / (Interval * Offset));
        DrawValueRange();
        if (this.ValueChanged != null)
        {
          this.ValueChanged(sender, e);
        }
      }
      else
      {
        // Lowering the edited field by one raises its ValueChanged again, re-entering this handler
        // until the total fits. ErrorInterval is raised once for each rejected step.
        NumericUpDown _num_control = (NumericUpDown)sender;
        _num_control.Value--;
        FireErrorIntervalEvent();
      }
    }

    private void panelRange_Paint(object sender, PaintEventArgs e)
    {
      if (float.IsInfinity(_percent) || float.IsNaN(_percent)) return;
      float width = panelRange.Width;
      float height = panelRange.Height;
      // The bar covers that percentage of the strip's width from the left: a 211-pixel strip at 50
      // percent fills 105.5 pixels, drawn after clearing to the parent's background.
      float wpercent = (width * _percent) / 100;
      RectangleF rectangle = new RectangleF(0, 0, wpercent, height);
      e.Graphics.Clear(this.Parent.BackColor);
      using (SolidBrush brush = new SolidBrush(_range_color))
      {
        e.Graphics.FillRectangle(brush, rectangle);
      }
    }

    private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter in any of the four fields raises EnterKeyClick with this control as sender, not the
      // field.
      if ((e.KeyChar == '\r') && (this.EnterKeyClick != null))
      {
        this.EnterKeyClick(this, EventArgs.Empty);
      }
    }
    #endregion

    #region Код, автоматически созданный конструктором компонентов

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.numericUpDownDay = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownHour = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownMinute = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownSecond = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panelRange = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinute)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecond)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // numericUpDownDay
      // 
      this.numericUpDownDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.numericUpDownDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.numericUpDownDay.Location = new System.Drawing.Point(1, 0);
      this.numericUpDownDay.Name = "numericUpDownDay";
      this.numericUpDownDay.Size = new System.Drawing.Size(41, 21);
      this.numericUpDownDay.TabIndex = 0;
      this.numericUpDownDay.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // numericUpDownHour
      // 
      this.numericUpDownHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.numericUpDownHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.numericUpDownHour.Location = new System.Drawing.Point(63, 0);
      this.numericUpDownHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
      this.numericUpDownHour.Name = "numericUpDownHour";
      this.numericUpDownHour.Size = new System.Drawing.Size(41, 21);
      this.numericUpDownHour.TabIndex = 1;
      this.numericUpDownHour.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // numericUpDownMinute
      // 
      this.numericUpDownMinute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.numericUpDownMinute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.numericUpDownMinute.Location = new System.Drawing.Point(116, 0);
      this.numericUpDownMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
      this.numericUpDownMinute.Name = "numericUpDownMinute";
      this.numericUpDownMinute.Size = new System.Drawing.Size(41, 21);
      this.numericUpDownMinute.TabIndex = 2;
      this.numericUpDownMinute.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // numericUpDownSecond
      // 
      this.numericUpDownSecond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.numericUpDownSecond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.numericUpDownSecond.Location = new System.Drawing.Point(170, 0);
      this.numericUpDownSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
      this.numericUpDownSecond.Name = "numericUpDownSecond";
      this.numericUpDownSecond.Size = new System.Drawing.Size(41, 21);
      this.numericUpDownSecond.TabIndex = 3;
      this.numericUpDownSecond.ValueChanged += new System.EventHandler(this.OnValueChanged);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(44, 4);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(17, 13);
      this.label1.TabIndex = 4;
      this.label1.Text = "\\";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(106, 4);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(8, 13);
      this.label2.TabIndex = 5;
      this.label2.Text = ":";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(159, 4);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(8, 13);
      this.label3.TabIndex = 6;
      this.label3.Text = ":";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.numericUpDownDay);
      this.panel1.Controls.Add(this.label3);
      this.panel1.Controls.Add(this.numericUpDownHour);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.numericUpDownMinute);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.numericUpDownSecond);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(211, 103);
      this.panel1.TabIndex = 7;
      // 
      // panelRange
      // 
      this.panelRange.BackColor = System.Drawing.Color.Transparent;
      this.panelRange.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelRange.Location = new System.Drawing.Point(0, 103);
      this.panelRange.Name = "panelRange";
      this.panelRange.Size = new System.Drawing.Size(211, 2);
      this.panelRange.TabIndex = 8;
      // 
      // RangedKeepAliveUpDown
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panelRange);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.Name = "RangedKeepAliveUpDown";
      this.Size = new System.Drawing.Size(211, 105);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinute)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecond)).EndInit();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private NumericUpDown numericUpDownDay;
    private NumericUpDown numericUpDownHour;
    private NumericUpDown numericUpDownMinute;
    private NumericUpDown numericUpDownSecond;
    private Label label1;
    private Label label2;
    private Label label3;
    private Panel panel1;
    /// <summary>
    /// The 2-pixel strip docked along the bottom, where panelRange_Paint draws the used-time bar.
    /// </summary>
    private Panel panelRange;
    #endregion
  }
}
