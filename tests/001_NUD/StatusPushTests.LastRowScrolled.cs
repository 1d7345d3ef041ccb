using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A LightSys Plus client's MS accounts window (14 rows, more than it shows): its last row is
		// scrolled into view and takes an account number typed in its cell.
		[Fact]
		public void ALightSysPlusMSAccountsLastRowScrollsIntoViewAndTakesANumber()
		{
			Connect("LightSysPlus", "RP432MP");
			_ui._tree_nav.Popup("LightSysPlus.MSWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			var screen = _ui._tree_nav.GetScreen("LightSysPlus.MSWindow");

			Rectangle cell = Rectangle.Empty;
			string typed = null;
			using (var type = new Timer { Interval = 200 })
			{
				type.Tick += (sender, e) =>
				{
					Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ProsysPlus.MSAccountsWindow && f.Visible);
					if (window == null)
						return;
					type.Stop();
					var grid = (GlacialListView)window.Controls.Find("glacialListViewMSAccounts", true).Single();
					GLVItem last = grid.Items[13];
					// The wheel turned five notches down, to the grid's end.
					for (int turn = 0; turn < 5; turn++)
						typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 40, -120) });
					cell = grid.GetSubItemRect(4, last);
					if (!cell.IsEmpty && cell.Bottom <= grid.ClientSize.Height)
					{
						typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
						TextBox editor = grid.Controls.OfType<TextBox>().Single();
						editor.Text = "123456";
						typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
						typed = last.SubItems[4].Text;
					}
					Call(window, "buttonCancel_Click", null, EventArgs.Empty);
				};
				type.Start();
				Call(screen, "buttonOrangeMsAccounts_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			}
			Assert.False(cell.IsEmpty, "row 14 not in view");
			Assert.Equal("123456", typed);
		}
	}
}
