using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A LightSys Plus client's Overview selected online reads the zones' signals the panel
		// holds: zone 5's bar shows 96 % for the panel's 60.
		[Fact]
		public void ALightSysPlusOverviewSelectedOnlineShowsTheZonesSignal()
		{
			Connect("LightSysPlus", "RP432MP", "ZRSSI5=60");
			_ui._tree_nav.Popup("LightSysPlus.SystemParametersWindow");
			Application.DoEvents();
			_ui._tree_nav.Popup("LightSysPlus.OverviewWindow");
			var bar = Field<RSSI_SystemView>(_ui._tree_nav.GetScreen("LightSysPlus.OverviewWindow"), "alarmDetectorRssi05");
			WaitFor(() => bar.GetPercentRssi() == 96);
			Assert.Equal(96, bar.GetPercentRssi());
		}
	}
}
