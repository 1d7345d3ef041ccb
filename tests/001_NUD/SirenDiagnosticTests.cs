using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A LightSys client's diagnostics, the wireless sirens list's Additional item: the siren
		// dialog (ProsysPlus's) opens, siren 1 picked and Calibrate sends SNCALIB1, and the level
		// the panel answers fills the dialog's bar.
		[Fact]
		public void ALightSysSirenDialogCalibratesSiren1AndShowsTheLevel()
		{
			Connect("LightSys", "RP432", "WSALOC=3", "SSN1=05112345678", "SSN2=05112345679", "SNCALIB1=45");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			_ui._tree_nav.Popup("LightSys.DiagnisticsWindow");
			Application.DoEvents();
			object diagnostics = _ui._tree_nav.GetScreen("LightSys.DiagnisticsWindow");
			Func<object, string, object> field = (o, name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
			int from = PanelLinesFrom(0).Count, level = -1;
			// In the dialog: siren 1's icon clicked, Calibrate, and once the panel's answer is shown, Done.
			var click = new Timer { Interval = 100 };
			click.Tick += (sender, e) => Application.OpenForms.OfType<ProsysPlus.AdvancedSirenDiagnostic>().ToList().ForEach(dialog =>
			{
				if (dialog.ChoosenSiren == 0)
				{
					Call(dialog, "OnCDIControlMouseDown", ((Control)field(dialog, "panelSiren01")).Controls[0], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
					Call(dialog, "buttonCalibrate_Click", null, EventArgs.Empty);
				}
				else if (((Control)field(dialog, "labelActionsStatus")).Text != ProsysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT)
				{
					level = ((TeldaNix.Configuration.Forms.Controls.RSSI)field(dialog, "rssiSiren")).Value;
					Call(dialog, "buttonDone_Click", null, EventArgs.Empty);
				}
			});
			click.Start();
			// Category Sirens; right click on siren 1 in its list (the row selected, the context menu's message), then Additional.
			var category = (ComboBox)field(diagnostics, "comboBoxAccessoriesCategory");
			category.SelectedItem = category.Items.Cast<TeldaNix.Configuration.Forms.DropDownItem>().Single(item => Convert.ToInt32(item.Value) == 4);
			var sirens = (GlacialComponents.Controls.GlacialListView.GlacialListView)field(diagnostics, "glListViewWirelessSiren");
			Call(sirens, "SetItemSelected", sirens.Items[0]);
			typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sirens, new object[] { Message.Create(sirens.Handle, 0x7B, sirens.Handle, (IntPtr)(-1)) });
			_job.Restart();
			((ToolStripItem)field(diagnostics, "additionalToolStripMenuItem")).PerformClick();
			_job.Stop();
			click.Dispose();

			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Substring(5) == "SNCALIB1");
			Assert.Equal(45, level);
		}
	}
}
