using System.Linq;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A LightSys panel holding zone 5's signal level 60 (hexadecimal): the Overview reads it when
		// it opens and zone 5's bar shows it, 96 %.
		[Fact]
		public void ALightSysZoneSignalReachesItsOverviewBar()
		{
			Connect("LightSys", "RP432", "ZRSSI5=60");
			_ui._tree_nav.Popup("LightSys.OverviewWindow");
			Application.DoEvents();
			var overview = (Control)_ui._tree_nav.GetScreen("LightSys.OverviewWindow");
			var bar = (RSSI)overview.Controls.Find("alarmDetectorRssi05", true).Single();

			// The Overview reads its items one by one when it opens; zone signals come last.
			for (int i = 0; i < 6 && bar.GetPercentRssi() != 96; i++) WaitFor(() => bar.GetPercentRssi() == 96);
			Assert.Contains(PanelLinesFrom(0), l => l.StartsWith("<- ") && l.Contains("ZRSSI"));
			Assert.Equal(96, bar.GetPercentRssi());
		}
	}
}
