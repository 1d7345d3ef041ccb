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
		// A WiComm Pro client's Report codes window, opened from its monitoring stations screen:
		// a click in the Panic event code cell opens a text box, 21 is typed and OK clicked at once;
		// the screen's bank holds RCPA=21.
		[Fact]
		public void AWiCommProReportCodeTypedIsStored()
		{
			Connect("WiCommPro", "RW332");
			Assert.Null(TypeReportCodeAndClickOK("WiCommPro.MSWindow", typeof(WiCommPro.ReportCodesWindow), grid =>
			{
				Rectangle panic = grid.GetSubItemRect(1, grid.Items[0]);
				typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, panic.X + 2, panic.Y + 2, 0) });
			}));
			Assert.Equal("21", BankValue("RCPA"));
		}

		// An Agility client's Report codes window: 21 typed in the Panic event code cell's text box
		// (always shown) and OK clicked without Enter; the screen's bank holds RCPA=21.
		[Fact]
		public void AnAgilityReportCodeTypedAndOKClickedWithoutEnterIsKept()
		{
			Connect("Agility", "RW132");
			Assert.Null(TypeReportCodeAndClickOK("Agility.MSWindow", typeof(Agility.ReportCodesWindow), grid =>
			{
				Rectangle panic = grid.GetSubItemRect(1, grid.Items[0]);
				Func<Control> cell = () => grid.Controls.Cast<Control>().FirstOrDefault(c => c.Visible && c.Bounds.Contains(panic.X + 2, panic.Y + 2));
				WaitFor(() => cell() != null);
				cell().Focus();
			}));
			Assert.Equal("21", BankValue("RCPA"));
		}

		// Opens the screen's Report codes window; once it shows, the cell is opened, 21 typed in the
		// focused text box and OK clicked; what the window threw, if anything, is returned.
		private Exception TypeReportCodeAndClickOK(string screenName, Type windowType, Action<GlacialListView> openPanicCell)
		{
			_ui._tree_nav.Popup(screenName);
			Application.DoEvents();
			var screen = _ui._tree_nav.GetScreen(screenName);
			Exception thrown = null;
			using (var type = new Timer { Interval = 200 })
			{
				type.Tick += (sender, e) =>
				{
					Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == windowType && f.Visible);
					if (window == null)
						return;
					type.Stop();
					try
					{
						var emergency = (GlacialListView)window.Controls.Find("glacialListViewEmergency", true).Single();
						openPanicCell(emergency);
						Application.DoEvents();
						emergency.Controls.OfType<TextBox>().Single(c => c.Focused).Text = "21";
						Call(window, "buttonOK_Click", null, EventArgs.Empty);
					}
					catch (Exception error)
					{
						thrown = error.InnerException ?? error;
					}
					if (window.Visible)
						Call(window, "buttonCancel_Click", null, EventArgs.Empty);
				};
				type.Start();
				Call(screen, "buttonOrangeReportCodes_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			}
			return thrown;
		}
	}
}
