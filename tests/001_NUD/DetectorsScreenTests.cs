using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.NUDTests
{
	// The detectors screen of a ProsysPlus client connected to the stand-in: its detector popup and
	// its Num column's right-click menu.
	public partial class StatusPushTests
	{
		private GLListView ShownDetectorsGrid(out object screen)
		{
			_ui._tree_nav.Popup("WiCommPro.DetectorsWindow");
			Application.DoEvents();
			screen = _ui._tree_nav.GetScreen("WiCommPro.DetectorsWindow");
			return (GLListView)typeof(WiCommPro.DetectorsWindow).GetField("glacialListViewZones", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
		}

		// Row 1's Additional: the popup's drop-downs hold their choices (the loop response's four) and
		// show the values received from the panel (the smoke detector's operation mode).
		[Fact]
		public void AProsysPlusDetectorPopupFillsItsListsAndShowsTheReceivedValue()
		{
			Connect("ProsysPlus", "RP512", "Z2WSMOPM1=2");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			GLListView grid = ShownDetectorsGrid(out object screen);
			grid.SetItemSelected(grid.Items[0]);
			int count = -1;
			object selected = null;
			_answer.Tick += (sender, e) =>
			{
				Form popup = Application.OpenForms.OfType<WiCommPro.AdvancedDetectorWindow>().FirstOrDefault();
				if (popup != null)
				{
					count = ((ComboBox)popup.Controls.Find("LoopResponseComboBox", true).Single()).Items.Count;
					selected = ((DropDownItem)((ComboBox)popup.Controls.Find("comboBoxSmokeDetectorOperationMode", true).Single()).SelectedItem)?.Value;
					popup.DialogResult = DialogResult.Cancel;
				}
			};

			Call(screen, "additionalToolStripMenuItem_Click", null, EventArgs.Empty);

			Assert.Equal(4, count);
			Assert.Equal("2", selected?.ToString());
		}

		// Right-click on row 2's Num cell, Send: the row's items, its supervision among them, go to
		// the panel.
		[Fact]
		public void AProsysPlusDetectorsNumColumnSendWritesTheRowsItems()
		{
			Connect("ProsysPlus", "RP512");
			GLListView grid = ShownDetectorsGrid(out object screen);
			grid.SetCurrentCellLocation(new Point(5, 5), grid.Items[1]);
			int from = PanelLinesFrom(0).Count;

			var bundle = (TeldaNix.Configuration.Data.Device.Bundle)Call(screen, "GenerateBundleAll", grid, TeldaNix.Configuration.Data.Device.tagOperationDirection.Send);
			((WiCommPro.DetectorsWindow)screen).FireRequestTransferEvent(bundle);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("WZSV2=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("WZSV2="));
			Assert.DoesNotContain(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("WZSV1="));
		}
	}
}
