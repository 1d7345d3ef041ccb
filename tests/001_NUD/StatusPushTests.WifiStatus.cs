using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A WiComm Pro panel with a Wi-Fi IP card, connected and active on Wi-Fi: its "1"s reach the
		// diagnostics screen's IP test as booleans, shown as connected on Wi-Fi. The first test reads
		// the card's version, the screen selected again knows the card, the second reads the Wi-Fi.
		[Fact]
		public void AWiCommProIpTestReadsTheWifiConnectionStatusAsBooleans()
		{
			Connect("WiCommPro", "RW332", "PNLVER=RW332 5.30", "PNLCNF=RW332:4VGMI", "IPCVER=RP512IPW 1.00", "WIFICONNSTT=1", "IPCWIFI=1");
			object diagnostics = null;
			for (int i = 0; i < 2; i++)
			{
				_ui._tree_nav.Popup("WiCommPro.DiagnisticsWindow");
				Application.DoEvents();
				diagnostics = _ui._tree_nav.GetScreen("WiCommPro.DiagnisticsWindow");
				int from = PanelLinesFrom(0).Count;
				Call(diagnostics, "buttonIPTest_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("-> ") && l.Contains(i == 0 ? "IPCVER=" : "WIFIMAC=")));
			}
			var status = (Control)((Control)diagnostics).Controls.Find("labelWifiConnStatus", true).Single();
			var active = (Control)((Control)diagnostics).Controls.Find("textBoxIpactive", true).Single();
			WaitFor(() => status.Text == WiCommPro.Properties.Resources.DIAGNISTICS_WIFI_CONNECTED_TEXT);

			Assert.Equal(new[] { WiCommPro.Properties.Resources.DIAGNISTICS_WIFI_CONNECTED_TEXT, WiCommPro.Properties.Resources.DIAGNISTICS_WIFI_TEXT }, new[] { status.Text, active.Text });
		}
	}
}
