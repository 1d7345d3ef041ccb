using DortaTix;
using TeldaNix.Configuration.Data.Device;
using Xunit;
using Resources = DortaTix.Properties.Resources;

namespace Tests.DortaTix
{
	public class ReportObjectTests
	{
		[Fact]
		public void AZoneSummaryWordsEachGroupAsFaultOkOrNotApplicable()
		{
			var summary = new ZonesSummary { KeyPads = true, Sounders = false, Keyfobs = null, BatteryLow = true };

			Assert.Equal(Resources.FAULT_TEXT, summary.KeyPadsStatus);
			Assert.Equal(Resources.OK_STATUS_TEXT, summary.SoundersStatus);
			Assert.Equal(Resources.NOT_APPLICABLE_TEXT, summary.KeyfobsStatus);
			Assert.Equal(Resources.LOW_TEXT, summary.BatteryStatus);
		}

		[Fact]
		public void AnInspectionCopyOfTheSummaryWordsTheSameFlagsAsPassOrFail()
		{
			var copy = new ZonesSummary(new ZonesSummary { KeyPads = true, Sounders = false }, true);

			Assert.Equal(Resources.FAIL_TEXT, copy.KeyPadsStatus);
			Assert.Equal(Resources.PASS_TEXT, copy.SoundersStatus);
		}

		[Fact]
		public void ASystemTroubleCountsOnlyWhenThePanelMasksItInAndBoxTamperOutranksFaults()
		{
			var helpers = new StatusHelpers(null);

			Assert.Equal(Resources.FAULT_TEXT, helpers.GetSystemStatus(new VariantItem("SSTT", "-A-------", false), "BA-------"));
			Assert.Equal(Resources.OK_STATUS_TEXT, helpers.GetSystemStatus(new VariantItem("SSTT", "-A-------", false), "B--------"));
			Assert.Equal(Resources.OPEN_TEXT, helpers.GetSystemStatus(new VariantItem("SSTT", "BA------X", false), "BA------X"));
			Assert.Equal(Resources.NOT_APPLICABLE_TEXT, helpers.GetSystemStatus(null, "BA------X"));
		}

		[Fact]
		public void AZoneWithALowBatteryAndATamperListsBothTroubles()
		{
			var isError = false;
			Assert.Equal(Resources.LOW_TEXT + ", " + Resources.ZONE_STATUS_TAMPER_TEXT, new StatusHelpers(null).GetZoneStatus(new VariantItem("ZSTT1", "E--T--B---", false), ref isError, false));
			Assert.True(isError);
		}
	}
}
