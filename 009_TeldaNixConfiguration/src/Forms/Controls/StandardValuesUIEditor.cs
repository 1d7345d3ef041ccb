namespace TeldaNix.Configuration.Forms.Controls
{
	using System;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Drawing;
	using System.Drawing.Design;
	using System.ComponentModel;

	/// <summary>
	/// Drop-down editor that lists the standard values of a GenericValueEditor.
	/// </summary>
	internal class StandardValuesUIEditor : UITypeEditor
	{
		GenericValueEditor editor;
		StandardValuesListBox listbox;
		IWindowsFormsEditorService edSvc;

		public StandardValuesUIEditor(GenericValueEditor editor)
		{
			this.editor = editor;
		}

		// overrides
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// The service is taken from the first provider and reused on later calls.
			// OnListBoxChanged relies on it to close the drop-down.
			if (edSvc == null)
			{	// all dialog based edit morons (like us) go thru here
				edSvc = (IWindowsFormsEditorService) provider.GetService(typeof(IWindowsFormsEditorService));
			}

			if (edSvc != null)
			{
				int longest = 0;

				// The list box is built once and refilled on every edit, so the change handler is
				// attached only once.
				if (listbox == null)
				{	// "dialog"
					listbox = new StandardValuesListBox(editor);
					listbox.SelectedIndexChanged +=new System.EventHandler(OnListBoxChanged);
				}
				
				// get values
				object[] values = editor.GetStandardValues();

				listbox.Items.Clear();
				Font font = listbox.Font;

				// measure the longest item string (if font is proportional)

				using (Graphics g = listbox.CreateGraphics())
				{
					string test;

					foreach (object o in values)
					{
						// Contains compares with Equals, so values that compare equal are listed
						// once.
						if (!listbox.Items.Contains(o))
						{	// don't add the same object twice
							test = editor.GetValueAsText(o);

							if (!editor.ShowPreviewOnly)
							{
								longest = (int) Math.Max(longest, g.MeasureString(test, font).Width);
							}
	
							listbox.Items.Add(o);
						}
					}
				} // using

				// Leaves room for the 20-pixel swatch and 22-pixel text offset drawn by
				// StandardValuesListBox.
				if (editor.paintValueSupported)
				{
					longest += 24;
				}

				// size dialog to listbox size
				Rectangle bounds = editor.Bounds;

				listbox.SelectedItem = value;				

				// At least one text line tall and at most 200 pixels. The width is never narrower
				// than the editor's bounds.
				listbox.Height = Math.Max(font.Height + 2, Math.Min(200, listbox.PreferredHeight));
				listbox.Width = Math.Max(longest, bounds.Width);

				edSvc.DropDownControl(listbox);

				// get control to display list
				if (listbox.SelectedItem != null)
				{
					return listbox.SelectedItem;
				}
				else
				{
					return value;
				}
			}

			// default: pass back current value
			return value;
		}
		
		
		private void OnListBoxChanged(object sender, EventArgs e)
		{
			
			edSvc.CloseDropDown();
		}
	}
}
