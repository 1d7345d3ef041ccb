using System;
using System.Linq;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.NUDTests
{
	// The detector popup of a ProsysPlus client on the stand-in shows the loop response the panel holds.
	public partial class StatusPushTests
	{
		// ZRSPNS1=3 on the panel, Receive all, row 1's Additional: the loop response shows Very fast (3).
		[Fact]
		public void AProsysPlusDetectorPopupShowsTheReceivedLoopResponse()
		{
			Connect("ProsysPlus", "RP512", "ZRSPNS1=3");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			GLListView grid = ShownDetectorsGrid(out object screen);
			grid.SetItemSelected(grid.Items[0]);
			object selected = null;
			_answer.Tick += (sender, e) =>
			{
				Form popup = Application.OpenForms.OfType<WiCommPro.AdvancedDetectorWindow>().FirstOrDefault();
				if (popup != null)
				{
					selected = ((DropDownItem)((ComboBox)popup.Controls.Find("LoopResponseComboBox", true).Single()).SelectedItem)?.Value;
					popup.DialogResult = DialogResult.Cancel;
				}
			};

			Call(screen, "additionalToolStripMenuItem_Click", null, EventArgs.Empty);

			Assert.Equal("3", selected?.ToString());
		}
	}
}
