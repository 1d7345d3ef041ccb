/*
 * Owner-drawn list box that draws each item through the owning GenericValueEditor. It paints a
 * swatch when paintValueSupported is set, and it draws the text from GetValueAsText unless
 * ShowPreviewOnly makes the swatch the only content.
 */
namespace TeldaNix.Configuration.Forms.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for StandardValuesListBox.
	/// </summary>
	internal class StandardValuesListBox : ListBox
	{
		GenericValueEditor editor;

		// initialize the list
		public StandardValuesListBox(GenericValueEditor control) : base()
		{
			editor = control;

			this.BorderStyle = BorderStyle.None;
			this.IntegralHeight = false;
			this.DrawMode = DrawMode.OwnerDrawVariable;
		}

		// overrides
		protected override void OnDrawItem(DrawItemEventArgs e)
		{	
			e.DrawBackground();

			// The index can be out of range, for example -1 when the list is empty; the background
			// is still drawn before returning.
			if (e.Index < 0 || e.Index >= this.Items.Count)
			{
				return;
			}

			object o = Items[e.Index];

			// area for text
			Rectangle r = e.Bounds;

			// Paint an example of the value
			if (editor.paintValueSupported)
			{
				Pen pen = new Pen(this.ForeColor);

				try
				{
					Rectangle swatchRect = e.Bounds;
					// One pixel less height keeps the DrawRectangle outline, which covers width+1
					// by height+1 pixels, inside the item.
					swatchRect.Height -= 1;

					if (editor.ShowPreviewOnly)
					{	// just an icon
						swatchRect.X += 2;
						swatchRect.Width -= 5;
					}
					else
					{	// icon and text
						// With Bounds X=0 and Width=100, the swatch spans 2 to 22 and the text
						// starts at 22 with a width of 78.
						swatchRect.Width = 20;
						swatchRect.X += 2;
						r.X += 22;
						r.Width -= 22;
					}

					editor.Editor.PaintValue(o, e.Graphics, swatchRect);
					e.Graphics.DrawRectangle(pen, swatchRect);
				}
				finally
				{
					
					pen.Dispose();
				}
			}

			if (!editor.ShowPreviewOnly || !editor.paintValueSupported)
			{				
				Brush brush = new SolidBrush(e.ForeColor);
				StringFormat sf = new StringFormat();
				try
				{
					e.Graphics.DrawString(editor.GetValueAsText(o), this.Font, brush, r, sf);
				}
				finally
				{
					brush.Dispose();
					sf.Dispose();
				}
			}

			return;
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			e.ItemHeight += 1;
		}
	}
}
