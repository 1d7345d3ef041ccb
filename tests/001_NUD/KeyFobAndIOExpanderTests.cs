using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.NUDTests
{
	// A WiComm Pro client connected to the stand-in: the key fob screen's Num column Send and the
	// I/O expander screen after a receive and with its DTMF popup open.
	public partial class StatusPushTests
	{
		private object ShownScreen(string name)
		{
			_ui._tree_nav.Popup(name);
			System.Windows.Forms.Application.DoEvents();
			return _ui._tree_nav.GetScreen(name);
		}

		// Key fob 1 is two-way (supervised): a right-click on its Num cell, Send, writes its panic, PIN
		// and assign keys, not the one-way buttons.
		[Fact]
		public void AWiCommProTwoWayKeyFobRowSendWritesItsTwoWayItems()
		{
			Connect("WiCommPro", "RW332", "FBSN1=04812345678");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			object screen = ShownScreen("WiCommPro.KeyFOBWindow");
			var grid = (GLListView)typeof(WiCommPro.KeyFOBWindow).GetField("glListViewKeyFOBs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			grid.SetItemSelected(grid.Items[0]);
			grid.SetCurrentCellLocation(new Point(5, 5), grid.Items[0]);
			int from = PanelLinesFrom(0).Count;

			var bundle = (TeldaNix.Configuration.Data.Device.Bundle)Call(screen, "GenerateBundleAll", grid, TeldaNix.Configuration.Data.Device.tagOperationDirection.Send);
			((WiCommPro.KeyFOBWindow)screen).FireRequestTransferEvent(bundle);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("FB2WPANC1=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("FB2WPANC1="));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("FB2WASK11="));
			Assert.DoesNotContain(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("FB1TYP1="));
		}

		// Outputs 1..3 of types zone, code and partition received from the panel stay listed, the
		// zone-type output with its follow cell.
		[Fact]
		public void AWiCommProIOExpanderReceiveKeepsItsOutputs()
		{
			Connect("WiCommPro", "RW332", "OGROP1=3", "OGROP2=4", "OGROP3=2");
			object screen = ShownScreen("WiCommPro.IOExpanderWindow");

			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);

			var grid = (GLListView)typeof(WiCommPro.IOExpanderWindow).GetField("glacialListViewOutputParameters", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			Assert.True(grid.Items.Count >= 3);
			Assert.False(grid.Items[0].SubItems[5].DisableEmbeddedControl);
		}

		// The I/O expander screen populated again while its DTMF popup is open (as a click on its
		// tree item does) leaves the popup's eight DTMF rows, not sixteen.
		[Fact]
		public void AWiCommProDtmfPopupKeepsItsEightRowsWhenTheScreenIsPopulatedAgain()
		{
			Connect("WiCommPro", "RW332");
			var screen = (WiCommPro.IOExpanderWindow)ShownScreen("WiCommPro.IOExpanderWindow");
			using (var popup = new WiCommPro.DTMFControlWindow(screen))
			{
				popup.SetDevice((TeldaNix.Configuration.Data.Device.Device)typeof(WiCommPro.IOExpanderWindow).GetField("_device", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen));
				popup.Populate(_ui._bank);

				_ui.PopulateScreenOriginBank(screen);

				var grid = (GLListView)popup.Controls.Find("glacialListViewDTMF", true).Single();
				Assert.Equal(8, grid.Items.Count);
			}
		}
	}
}
