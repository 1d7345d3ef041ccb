using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// ProsysPlus Scheduler: 8 typed in schedule 1's Monday Start time 1 and Enter: Send screen
		// sends 08:00.
		[Fact]
		public void AProsysPlusSchedulerTypedTimeIsSent()
		{
			Connect("ProsysPlus", "RP512");
			_ui._tree_nav.Popup("ProsysPlus.SchedulerWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("ProsysPlus.SchedulerWindow");
			var grid = Field<GlacialListView>(screen, "glacialListViewTimeDefine");
			Rectangle cell = grid.GetSubItemRect(1, grid.Items[1]);
			Call(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
			DateTimePicker picker = grid.Controls.OfType<DateTimePicker>().Single();
			Call(picker, "OnKeyDown", new KeyEventArgs(Keys.Right));
			Call(picker, "OnKeyPress", new KeyPressEventArgs('8'));
			Call(picker, "OnKeyDown", new KeyEventArgs(Keys.Enter));
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("SCMOS1*1:8=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("SCMOS1*1:8=08:00\t"));
		}
	}
}
