using System;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.NUDTests
{
	// A refused value in a screen's box, corrected and left with Tab, through the stand-in of StatusPushTests.
	public partial class StatusPushTests
	{
		// Tab as the message loop hands the key over before dispatching it.
		private static void Tab(Control box)
		{
			Message key = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
			box.PreProcessMessage(ref key);
		}

		// WiComm PSTN: an area code with '@' is refused and keeps the focus; corrected and tabbed,
		// the focus moves on to the next box (PSTN loss delay) and NUD stays open.
		[Fact]
		public void ARefusedAreaCodeCorrectedAndTabbedMovesOnAndKeepsNudOpen()
		{
			Connect("WiComm", "RW232");
			_ui._tree_nav.Popup("WiComm.PSTNWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("WiComm.PSTNWindow");
			Control box = Field<RangedTextBox>(screen, "textBoxAreaCode").Controls.Find("textBox1", true)[0];
			var next = Field<RangedNumericUpDown>(screen, "numericUpDownPSTNLossDelay");
			box.Focus();
			box.Text = "0312@1";
			Tab(box);
			Application.DoEvents();
			Assert.True(box.Focused, "the refused area code let the focus go");

			box.Text = "0312";
			Tab(box);
			WaitFor(() => next.ContainsFocus);

			Assert.True(next.ContainsFocus);
			Assert.False(_ui.IsDisposed);
		}
	}
}
