namespace TeldaNix.Configuration.Forms.Controls
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Button shown beside a value editor: a combo box arrow or a "..." button.
	/// </summary>
	internal class EditorButton : Button
	{
		bool dialog;
		bool pushed;

		public EditorButton() : base()
		{		
			// Selectable lets a click give the button focus, while TabStop below keeps it out of
			// the tab order.
			this.SetStyle(ControlStyles.Selectable, true);

			this.BackColor = SystemColors.Control;
			this.ForeColor = SystemColors.ControlText;
			this.TabStop = false;
			this.IsDefault = false;

			dialog = false;   // dialog has the "..." button

			this.Cursor = Cursors.Default;
		}

		public bool IsDialog
		{
			get { return dialog; }
			set { this.dialog = value; Invalidate(); }
		}

		//Behavior stuff
		protected override void OnMouseDown(MouseEventArgs arg)
		{	
			base.OnMouseDown(arg);

			// Only the left button sets the pushed state. OnPaint reads it only for the combo
			// arrow.
			if (arg.Button == MouseButtons.Left)
			{	pushed = true;
				this.Invalidate();
			}

			return;
		}
	
		protected override void OnMouseUp(MouseEventArgs arg)
		{
			base.OnMouseUp(arg);
	
			if (arg.Button == MouseButtons.Left)
			{	pushed = false;	
				this.Invalidate();
			}
				
			return;
		}
	
		// Drawing stuff
		protected override void OnPaint(PaintEventArgs pe)
		{	
			Graphics g = pe.Graphics;
			Rectangle us = this.ClientRectangle;

			if (dialog)
			{	// Use the system implementation but draw three dots as well
				base.OnPaint(pe);

				// Three 2x2 dots spaced 4 apart span 10 pixels, so starting 5 left of centre
				// centres them. For example, width 16 gives cx = X + 3.
				int cx = us.X + us.Width / 2 - 5;
				int cy = us.Bottom - 5;

				Brush brush = new SolidBrush(Enabled ? SystemColors.ControlText : SystemColors.GrayText);
				
				g.FillRectangle(brush, cx + 0, cy, 2, 2);
				g.FillRectangle(brush, cx + 4, cy, 2, 2);
				g.FillRectangle(brush, cx + 8, cy, 2, 2);

				brush.Dispose();
			}
			else
			{	// draw a combo box button
				ControlPaint.DrawComboButton(g, this.ClientRectangle,
						Enabled ? (pushed ? ButtonState.Pushed : ButtonState.Normal) : ButtonState.Inactive);
			}

			return;
		}
	}
}
