using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.TeldaNixConfiguration.Forms
{
	public class ControlTests
	{
		[Fact]
		public void BitwiseSelectionKeepsMinimumAndSetsBoxesByTheirNumber()
		{
			var box = new BoxSelection { BoxCount = 8 };

			box.Selection = 0;
			Assert.Equal(1L, box.Selection);

			box.SetSelectedIndex(3, true);
			box.SetSelectedIndex(1, false);
			Assert.Equal(4L, box.Selection);
			Assert.True(box.GetSelectedIndex(3));
			Assert.False(box.GetSelectedIndex(1));
		}

		[Fact]
		public void IntegerSelectionChecksTheOneBoxItNames()
		{
			var box = new BoxSelection { BoxCount = 8, NumberStyle = TagNumberStyle.Integer };

			box.Selection = 6;
			Assert.Equal(6L, box.Selection);

			// Hex digits are written low digit first: box 6 is bit 1 of the second digit.
			box.NumberStyle = TagNumberStyle.HexNumber;
			Assert.Equal("02", box.Selection);
		}

		[Fact]
		public void SignalStrengthIsTheShareOfTheConfiguredRangeHeldToOneHundred()
		{
			// The settings' range is 0..99, as the overview screens' tooltips read it.
			Assert.Equal(50, new RSSI_SystemView { Value = 50 }.GetPercentRssi());
			Assert.Equal(100, new RSSI_SystemView { Value = 150 }.GetPercentRssi());
			Assert.Equal(0, new RSSI_SystemView { Value = -5 }.GetPercentRssi());
		}
	}
}
