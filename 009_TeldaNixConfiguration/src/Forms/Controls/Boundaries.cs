/*
 * A container that fills a horizontal bar according to the state of one child control. Adding any
 * child other than the inner panel makes that child the bound control. A TextBox is tracked
 * through its text length against MaxLength, and a NumericUpDown through its value within
 * Minimum..Maximum. Each change stores a percentage and invalidates the panel. The panel's Paint
 * handler then fills that share of its width with RangeColor. OnCreateControl computes the first
 * percentage, because the change events only report later edits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// Boundaries is a container with default skin for collecting panels/controls.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class Boundaries : UserControl
    {
        #region Members

        // Private snippet variables
        private System.ComponentModel.IContainer components;

        #region Inner controllers
        // Inner controllers
        private System.Windows.Forms.Panel panelRange;
        #endregion
        #region Color attributes
        // Color attributes
        private Color _range_color;
        /// <summary>
        /// Percentage from 0 to 100, read by the Paint handler as the filled share of the panel
        /// width.
        /// </summary>
        private float _percent;
        #endregion
        #region Binded controls
        // Binded controls
        private Control _bound_control;
        #endregion
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Boundaries));
            this.panelRange = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelRange
            // 
            this.panelRange.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelRange, "panelRange");
            this.panelRange.Name = "panelRange";
            // 
            // Boundaries
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelRange);
            resources.ApplyResources(this, "$this");
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "Boundaries";
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructor

        public Boundaries()
        {
            // Initialize members
            _range_color = ColorStylePicker.RangedColor;
            // Nothing is bound until a child other than panelRange is added through
            // OnControlAdded.
            _bound_control = null;
            _percent = 0.0f;

            // Set styles
            this.SetStyle(ControlStyles.ContainerControl, true);

            // Add paint handler
            InitializeComponent();
            // This must come after InitializeComponent, which creates panelRange. Adding
            // panelRange there does not bind it, because OnControlAdded skips it.
            this.panelRange.Paint += new PaintEventHandler(panelRange_Paint);
        }
        #endregion
        #region Overridden methods

        /// <summary>
        /// This seeds _percent from the bound control's current text or value. Without it the bar
        /// stays empty until the first change event.
        /// </summary>
        protected override void OnCreateControl()
        {
            RefreshRange();

            base.OnCreateControl();
        }
        #endregion
        #region Properties

        public Color RangeColor
        {
            get { return this._range_color; }
            // Invalidating the panel repaints the bar at once in the new colour.
            set { this._range_color = value; this.panelRange.Invalidate(); }
        }

        // Sets containers background and the range background
        public override Color BackColor
        {
            get { return base.BackColor; }
            // The panel takes the same background, so the unfilled part of the bar matches the
            // container.
            set { base.BackColor = value; this.panelRange.BackColor = value; }
        }
        #endregion
        #region Accessors


        public float Percent
        {
            get { return this._percent; }
        }
        #endregion

        #region Logics
        /// <summary>
        /// This reuses the change handlers with null EventArgs, which is safe because both handlers
        /// read only the sender.
        /// </summary>
        private void RefreshRange()
        {
            if (_bound_control == null)
                return;
            // The type is compared exactly, so a subclass of TextBox or NumericUpDown is bound but
            // never updates the bar.
            if (this._bound_control.GetType() == typeof(TextBox))
            {
                TextBox txt = (TextBox)this._bound_control;
                OnTextBoxTextChanged(txt, null);
                return;
            }
            if (this._bound_control.GetType() == typeof(NumericUpDown))
            {
                NumericUpDown ud = (NumericUpDown)this._bound_control;
                OnNumericUpDownValueChanged(ud, null);
            }
        }

        // Set position of the grip required
        private void DrawValueRange()
        {
            panelRange.Invalidate();
        }
        #endregion
        #region Paint event handlers
        private void panelRange_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            float containerWidth = this.panelRange.Width;
            float containerHeight = this.panelRange.Height;

            // For example, with a panel 120 pixels wide and _percent at 25, the filled width is
            // 120 * 25 / 100 = 30 pixels, measured from the left edge.
            float coloredWidth = (((float)(containerWidth * this._percent / 100)));

            RectangleF rect = new RectangleF(0, 0, coloredWidth, containerHeight);
            // Clearing first removes the previous, possibly wider fill before the new rectangle is
            // drawn.
            e.Graphics.Clear(this.BackColor);
            using (SolidBrush brush = new SolidBrush(this._range_color))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }
        #endregion
        #region Control events handlers

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            // This skips the inner panel, including when InitializeComponent adds it, so only
            // user-added children are bound.
            if (e.Control.Equals(this.panelRange))
                return;

            // The previous binding is unsubscribed so that only the latest child drives the bar. A
            // new delegate for the same method and instance still removes the earlier
            // subscription, because delegate equality compares target and method.
            TextBox oldTxt = _bound_control as TextBox;
            if (oldTxt != null)
                oldTxt.TextChanged -= new EventHandler(OnTextBoxTextChanged);
            NumericUpDown oldUd = _bound_control as NumericUpDown;
            if (oldUd != null)
                oldUd.ValueChanged -= new EventHandler(OnNumericUpDownValueChanged);
            // Any child becomes the bound control, but only an exact TextBox or NumericUpDown gets
            // a change subscription.
            _bound_control = e.Control;
            if (e.Control.GetType() == typeof(TextBox))
            {
                TextBox txt = (TextBox)e.Control;
                txt.TextChanged += new EventHandler(OnTextBoxTextChanged);
            }
            else if (e.Control.GetType() == typeof(NumericUpDown))
            {
                NumericUpDown ud = (NumericUpDown)e.Control;
                ud.ValueChanged += new EventHandler(OnNumericUpDownValueChanged);
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);

            if (e.Control.Equals(this.panelRange))
                return;

            // Removing any child except the panel clears the binding. _percent is not reset, so
            // the bar keeps its last fill.
            _bound_control = null;
            if (e.Control.GetType() == typeof(TextBox))
            {
                TextBox txt = (TextBox)e.Control;
                txt.TextChanged -= new EventHandler(OnTextBoxTextChanged);
            }
            else if (e.Control.GetType() == typeof(NumericUpDown))
            {
                NumericUpDown ud = (NumericUpDown)e.Control;
                ud.ValueChanged -= new EventHandler(OnNumericUpDownValueChanged);
            }
        }

        private void OnNumericUpDownValueChanged(object sender, System.EventArgs e)
        {
            NumericUpDown ud = (NumericUpDown)sender;
            // The values are truncated to int, so a Value of 2.7 counts as 2.
            int value = (int)ud.Value;
            int minimum = (int)ud.Minimum;
            int maximmum = (int)ud.Maximum;
            // For example, with Minimum 0, Maximum 200 and Value 50: (50 - 0) * 100 / 200 = 25
            // percent.
            this._percent = ((float)((value - minimum) * 100)) / (float)(maximmum - minimum);
            DrawValueRange();
        }


        private void OnTextBoxTextChanged(object sender, System.EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int value = txt.Text.Length;
            int minimum = 0;
            int maximmum = txt.MaxLength;
            // For example, 5 characters with a MaxLength of 20 give 5 * 100 / 20 = 25 percent.
            this._percent = ((float)(value * 100)) / (float)(maximmum - minimum);
            DrawValueRange();
        }
        #endregion
    }
}
