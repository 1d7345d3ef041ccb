using System;
using System.Linq;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.NUDTests
{
	// The detector popup of a ProsysPlus client on the stand-in: OK stores a drop-down changed just
	// before it.
	public partial class StatusPushTests
	{
		// Row 1's Additional: the loop response set to Fast and OK clicked while the drop-down still
		// has the focus; the client's bank, which Send screen sends, holds Fast (2).
		[Fact]
		public void AProsysPlusDetectorPopupOkKeepsTheChangedDropDown()
		{
			Connect("ProsysPlus", "RP512");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			GLListView grid = ShownDetectorsGrid(out object screen);
			grid.SetItemSelected(grid.Items[0]);
			_answer.Tick += (sender, e) =>
			{
				Form popup = Application.OpenForms.OfType<WiCommPro.AdvancedDetectorWindow>().FirstOrDefault();
				if (popup != null && popup.Visible)
				{
					var box = (ComboBox)popup.Controls.Find("LoopResponseComboBox", true).Single();
					box.Focus();
					box.SelectedIndex = 2;
					((Button)popup.Controls.Find("buttonOK", true).Single()).PerformClick();
				}
			};

			Call(screen, "additionalToolStripMenuItem_Click", null, EventArgs.Empty);

			Assert.Equal("2", BankValue("ZRSPNS1")?.ToString());
		}
	}
}
