using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms.GlacialComparer;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.UITypeEditors;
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
		public void BitwiseBoxClickedAddsItsBoxToTheSelection()
		{
			// Partition 1 set, box 5 of 8 clicked: partitions 1 and 5 (the click threw out of range).
			var box = new BoxSelection { BoxCount = 8 };
			box.Selection = 1;
			typeof(BoxSelection).GetMethod("OnBoxClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { 4 });
			Assert.Equal(17L, box.Selection);
		}

		[Fact]
		public void KeepAliveSetOverAnEarlierValueTakesTheNewValue()
		{
			// Minutes, up to an hour: 59 then 60 (one hour over 59 minutes was taken as too long).
			var box = new RangedKeepAliveUpDown { Offset = 60, Interval = 60 };
			box.Value = 59;
			box.Value = 60;
			Assert.Equal(60, box.Value);
		}

		[Fact]
		public void SignalStrengthIsTheShareOfTheConfiguredRangeHeldToOneHundred()
		{
			// The settings' range is 0..99, as the overview screens' tooltips read it.
			Assert.Equal(50, new RSSI_SystemView { Value = 50 }.GetPercentRssi());
			Assert.Equal(100, new RSSI_SystemView { Value = 150 }.GetPercentRssi());
			Assert.Equal(0, new RSSI_SystemView { Value = -5 }.GetPercentRssi());
		}

		[Fact]
		public void KeepAliveOverItsIntervalStepsDownOncePerStepItWasOver()
		{
			// As on the GSM screen: tens of seconds, the definition's maximum 10, so 100 s.
			var box = new RangedKeepAliveUpDown { Offset = 10, Interval = 10 };
			int errors = 0;
			box.ErrorInterval += (s, e) => errors++;
			var minutes = (NumericUpDown)box.Controls.Find("numericUpDownMinute", true)[0];

			// Six minutes is five steps over; each step used to walk the rest twice (31 errors).
			minutes.Value = 6;
			Assert.Equal(1m, minutes.Value);
			Assert.Equal(6, box.Value);
			Assert.Equal(5, errors);
		}

		// On a machine with the Thai calendar (th-TH) a date cell, written as the holiday screen
		// writes it (the culture's pattern in invariant symbols), opens its picker at that date.
		[Fact]
		public void ADateTimeCellLoadsAtTheShownDateUnderAnotherCalendar()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
			try
			{
				var shown = new DateTime(2024, 12, 5, 15, 30, 0);
				using (var picker = new GlacialTemplateDateTimePicker())
				{
					picker.Load(shown.ToString(DateTimeTypeEditor.CustomCultureDateTimeFormat(), DateTimeFormatInfo.InvariantInfo), null, null);
					Assert.Equal(shown, picker.Value);
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void CheckBoxSortTakesRowsOfTheSameStateAsEqual()
		{
			var comparer = new CheckBoxComparer { ColumnIndex = 0, SortDirection = GSortDirectionTypes.Ascending };
			var off = new GLVItem("Zone 1");
			var on = new GLVItem("Zone 2") { Checked = true };

			Assert.Equal(0, comparer.Compare(off, new GLVItem("Zone 3")));
			Assert.Equal(-1, comparer.Compare(off, on));
			Assert.Equal(1, comparer.Compare(on, off));
		}
	}
}
