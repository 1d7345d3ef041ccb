using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A ProsysPlus client's Report codes window, opened from the monitoring stations screen: 21
		// typed in the panic row's event code cell and confirmed with Enter is stored as RCPA.
		[Fact]
		public void AProsysPlusReportCodeTypedInACellIsStored()
		{
			Connect("ProsysPlus", "RP512");
			Assert.Equal<object>("21", TypeReportCode<ProsysPlus.ReportCodesWindow>("ProsysPlus.MSWindow", 0, "21", "RCPA"));
		}

		// Receives the screen, opens its Report codes window, types the text in the emergency grid
		// row's event code cell with Enter; gives back the window's value for the variant, or what
		// the typing threw.
		private object TypeReportCode<TWindow>(string screenName, int row, string text, string variant) where TWindow : Form
		{
			_ui._tree_nav.Popup(screenName);
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			object screen = _ui._tree_nav.GetScreen(screenName);
			object stored = null;
			using (var type = new Timer { Interval = 200 })
			{
				type.Tick += (sender, e) =>
				{
					Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is TWindow && f.Visible);
					if (window == null)
						return;
					type.Stop();
					try
					{
						var grid = (GlacialListView)window.Controls.Find("glacialListViewEmergency", true).Single();
						Rectangle cell = grid.GetSubItemRect(1, grid.Items[row]);
						typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
						TextBox editor = grid.Controls.OfType<TextBox>().Single();
						editor.Text = text;
						typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
						stored = ((IPopup)window).GetItems().Single(i => i.VariantName == variant).Value;
					}
					catch (Exception error)
					{
						stored = error.InnerException ?? error;
					}
					Call(window, "buttonCancel_Click", null, EventArgs.Empty);
				};
				type.Start();
				Call(screen, "buttonOrangeReportCodes_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			}
			return stored;
		}
	}
}
