using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A LightSys panel holding zone expander 1's label: the zone expanders screen, received,
		// shows it; Send from row 1's number (right-click) writes the row's label to the panel and
		// the row keeps it.
		[Fact]
		public void ALightSysZoneExpanderRowSentFromItsNumberWritesItsLabel()
		{
			Connect("LightSys", "RP432", "ZeLABEL1=Hall exp");
			_ui._tree_nav.Popup("LightSys.ZonesExpandersWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			var screen = (Control)_ui._tree_nav.GetScreen("LightSys.ZonesExpandersWindow");
			var grid = (GlacialListView)screen.Controls.Find("glacialListViewZonesExpanders", true).Single();
			WaitFor(() => grid.Items[0].SubItems[1].Text == "Hall exp");

			Rectangle number = grid.GetSubItemRect(0, grid.Items[0]);
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, number.X + 2, number.Y + 2, 0) });
			Point at = grid.PointToScreen(new Point(number.X + 2, number.Y + 2));
			Call(grid, "WndProc", Message.Create(grid.Handle, 0x7B, grid.Handle, (IntPtr)((at.Y << 16) | at.X)));
			int from = PanelLinesFrom(0).Count;
			grid.ContextMenuStrip.Items["sendGridBasedtoolStripMenuItem"].PerformClick();

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("ZeLABEL1=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("ZeLABEL1=Hall exp"));
			Assert.Equal("Hall exp", grid.Items[0].SubItems[1].Text);
		}

		// A LightSys scheduler's row 2 made a utility output schedule (its Type cell, UO chosen) for
		// output 1: the screen stays and Send screen writes the type, the output and the holiday flag.
		[Fact]
		public void ALightSysUtilityOutputScheduleIsSent()
		{
			Connect("LightSys", "RP432");
			_ui._tree_nav.Popup("LightSys.SchedulerWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("LightSys.SchedulerWindow");
			var grid = Field<GlacialListView>(screen, "glListViewScheduler");
			Rectangle type = grid.GetSubItemRect(2, grid.Items[1]);
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, type.X + 2, type.Y + 2, 0) });
			ComboBox editor = grid.Controls.OfType<ComboBox>().Single(c => c.Visible);
			editor.SelectedItem = editor.Items.Cast<DropDownItem>().Single(i => (int)i.Value == 1);
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
			var output = Field<ComboBox>(screen, "comboBoxUOButton1");
			output.SelectedItem = output.Items.Cast<DropDownItem>().Single(i => (int)i.Value == 1);
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("SCVACF*1:16=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("SCTYPE*1:16=0\t1\t0"));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("SCUO1*1:16=0\t1\t0"));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("SCVACF*1:16=0\t0\t0"));
		}

		// A LightSys Plus client's monitoring stations screen, received: its Report codes window,
		// opened from the button, closes on OK after a click in a row without a restore code.
		[Fact]
		public void ALightSysPlusReportCodesWindowClosesOnOK()
		{
			Connect("LightSysPlus", "RP432MP");
			_ui._tree_nav.Popup("LightSysPlus.MSWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			var screen = _ui._tree_nav.GetScreen("LightSysPlus.MSWindow");

			// Once the window shows, the confirmed hold-up alarm row's restore cell (it has none) is
			// clicked, then OK; a refused OK leaves it to Cancel.
			bool closed = false;
			using (var click = new Timer { Interval = 200 })
			{
				click.Tick += (sender, e) =>
				{
					Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is LightSysPlus.ReportCodesWindow && f.Visible);
					if (window == null)
						return;
					click.Stop();
					var emergency = (GlacialListView)window.Controls.Find("glacialListViewEmergency", true).Single();
					Rectangle restore = emergency.GetSubItemRect(2, emergency.Items[8]);
					typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(emergency, new object[] { new MouseEventArgs(MouseButtons.Left, 1, restore.X + 2, restore.Y + 2, 0) });
					Call(window, "buttonOK_Click", null, EventArgs.Empty);
					closed = window.DialogResult == DialogResult.OK;
					if (!closed)
						Call(window, "buttonCancel_Click", null, EventArgs.Empty);
				};
				click.Start();
				Call(screen, "buttonOrangeReportCodes_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			}
			Assert.True(closed, "OK refused");
		}
	}
}
