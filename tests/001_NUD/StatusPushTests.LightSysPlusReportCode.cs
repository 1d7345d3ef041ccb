using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A LightSys Plus client's Report codes window, opened from the monitoring stations screen:
		// 21 typed in the panic row's event code cell and confirmed with Enter is stored as RCPA.
		[Fact]
		public void ALightSysPlusReportCodeTypedInACellIsStored()
		{
			Connect("LightSysPlus", "RP432MP");
			Assert.Equal<object>("21", TypeReportCode<LightSysPlus.ReportCodesWindow>("LightSysPlus.MSWindow", 0, "21", "RCPA"));
		}
	}
}
