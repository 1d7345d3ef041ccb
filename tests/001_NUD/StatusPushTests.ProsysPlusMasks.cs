using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// A new ProsysPlus client's Vacations window, opened from the scheduler screen: partition box 1
		// clicked is ticked (the mask's first digit).
		[Fact]
		public void AProsysPlusVacationsPartitionBoxClickedIsTicked()
		{
			Connect("ProsysPlus", "RP512");
			_ui._tree_nav.Popup("ProsysPlus.SchedulerWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("ProsysPlus.SchedulerWindow");
			object selection = OnOpened<ProsysPlus.VacationsWindow>(window =>
			{
				var boxes = (BoxSelection)window.Controls.Find("boxSelectionPartitions", true).Single();
				boxes.Refresh();
				RectangleF box = ((IEnumerable<RectangleF>)typeof(BoxSelection).GetField("_boxes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(boxes)).First();
				typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(boxes, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)box.X + 2, (int)box.Y + 2, 0) });
				return boxes.Selection;
			}, () => Call(screen, "buttonVacations_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
			Assert.Equal<object>("10000000", selection);
		}

		// A new ProsysPlus client's Detectors: zone 1's partition box 5 clicked, Send screen writes
		// zone 1's mask with partition 5 (the second digit's first box).
		[Fact]
		public void AProsysPlusDetectorPartition5ClickedIsSent()
		{
			Connect("ProsysPlus", "RP512");
			_ui._tree_nav.Popup("WiCommPro.DetectorsWindow");
			Application.DoEvents();
			var screen = (Control)_ui._tree_nav.GetScreen("WiCommPro.DetectorsWindow");
			var grid = (GlacialListView)screen.Controls.Find("glacialListViewZones", true).Single();
			BoxSelection boxes = grid.Controls.OfType<BoxSelection>().Single(b => b.Tag == grid.Items[0]);
			boxes.Refresh();
			RectangleF box = ((IEnumerable<RectangleF>)typeof(BoxSelection).GetField("_boxes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(boxes)).ElementAt(4);
			typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(boxes, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)box.X + 2, (int)box.Y + 2, 0) });
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("ZPART*1:")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("ZPART*1:") && l.Contains("=01000000\t00000000\t"));
		}

		// A ProsysPlus panel whose output 1 follows a user code (OGROP1=4): the outputs screen,
		// received, opens the follow-user window for row 1's Additional.
		[Fact]
		public void AProsysPlusCodeOutputOpensItsFollowUserWindow()
		{
			Connect("ProsysPlus", "RP512", "OGROP1=4");
			_ui._tree_nav.Popup("ProsysPlus.OutputWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			var outputs = (Control)_ui._tree_nav.GetScreen("ProsysPlus.OutputWindow");
			var grid = (GlacialListView)outputs.Controls.Find("glacialListViewOutputParameters", true).Single();
			Rectangle type = grid.GetSubItemRect(5, grid.Items[0]);

			// Row 1's Type cell clicked, its context menu as the window system hands it to the grid, Additional.
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, type.X + 2, type.Y + 2, 0) });
			Point at = grid.PointToScreen(new Point(type.X + 2, type.Y + 2));
			Call(grid, "WndProc", Message.Create(grid.Handle, 0x7B, grid.Handle, (IntPtr)((at.Y << 16) | at.X)));
			object opened = OnOpened<ProsysPlus.AdvancedOutputFollowUserWindow>(window => window.Visible, () => grid.ContextMenuStrip.Items["additionaltoolStripMenuItem"].PerformClick());
			Assert.Equal<object>(true, opened);
		}

		// Runs open, and once a window of the type shows, what look gives on it (or what it threw),
		// then closes the window with Cancel; gives back what open threw when no window showed.
		private object OnOpened<TWindow>(Func<Form, object> look, Action open) where TWindow : Form
		{
			object seen = null;
			using (var wait = new Timer { Interval = 200 })
			{
				wait.Tick += (sender, e) =>
				{
					Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is TWindow && f.Visible);
					if (window == null)
						return;
					wait.Stop();
					try
					{
						seen = look(window);
					}
					catch (Exception error)
					{
						seen = error.InnerException ?? error;
					}
					window.DialogResult = DialogResult.Cancel;
				};
				wait.Start();
				try
				{
					open();
				}
				catch (Exception error)
				{
					seen = seen ?? error.InnerException ?? error;
				}
			}
			return seen;
		}
	}
}
