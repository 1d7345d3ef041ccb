using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	// Edits made in popups and grids, through the stand-in of StatusPushTests, reach the panel.
	public partial class StatusPushTests
	{
		// WiComm Pro Detectors with partition 2 confirmed on the panel: Sequential confirmation
		// closed with OK untouched, Send screen writes partition 2 back.
		[Fact]
		public void AWiCommProSequentialConfirmationKeepsTheReceivedPartitions()
		{
			Connect("WiCommPro", "RW332", "CONF2=1");
			_ui._tree_nav.Popup("WiCommPro.DetectorsWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			object screen = _ui._tree_nav.GetScreen("WiCommPro.DetectorsWindow");
			using (var ok = new Timer { Interval = 200 })
			{
				ok.Tick += (sender, e) =>
				{
					Form window = Application.OpenForms.OfType<WiCommPro.SequentialConfirmationWindow>().FirstOrDefault(f => f.Visible);
					if (window == null)
						return;
					ok.Stop();
					Call(window, "buttonOK_Click", null, EventArgs.Empty);
				};
				ok.Start();
				Call(screen, "buttonSequentialConfirmation_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			}
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("CONF*1:3=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("CONF*1:3=0\t1\t0"));
		}

		// ProsysPlus, LightSys Plus and LightSys Outputs > DTMF control (one shared popup): the
		// first row's cell, assigned output 2, opened and Garage door (output 1) chosen; OK and
		// Send screen write it.
		[Theory]
		[InlineData("ProsysPlus", "RP512")]
		[InlineData("LightSysPlus", "RP432MP")]
		[InlineData("LightSys", "RP432")]
		public void AProsysPlusDtmfCellTakesAChosenOutput(string family, string signature)
		{
			Connect(family, signature, "OLBL1=Garage door", "OLBL2=Garden light", "UOASSIGN1=2");
			_ui._tree_nav.Popup(family + ".OutputWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			object screen = _ui._tree_nav.GetScreen(family + ".OutputWindow");
			using (var choose = new Timer { Interval = 200 })
			{
				choose.Tick += (sender, e) =>
				{
					Form window = Application.OpenForms.OfType<ProsysPlus.DtmfControlWindow>().FirstOrDefault(f => f.Visible);
					if (window == null)
						return;
					choose.Stop();
					var grid = (GlacialListView)window.Controls.Find("glacialListViewDTMF", true).Single();
					Rectangle cell = grid.GetSubItemRect(1, grid.Items[0]);
					typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
					ComboBox editor = grid.Controls.OfType<ComboBox>().SingleOrDefault();
					if (editor != null)
					{
						editor.SelectedIndex = editor.FindStringExact("Garage door");
						typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
					}
					Call(window, "buttonOK_Click", null, EventArgs.Empty);
				};
				choose.Start();
				Call(screen, "buttonDTMFControl_Click", null, EventArgs.Empty);
			}
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("UOASSIGN*1:8=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("UOASSIGN*1:8=1\t0\t0\t0\t0\t0\t0\t0"));
		}

		// WiComm Pro Sounders: the grid's scroll bar brings Squawk volume into view; 3 set in the
		// first siren's cell is sent.
		[Fact]
		public void AWiCommProSoundersSquawkVolumeIsReachedByTheScrollBar()
		{
			Connect("WiCommPro", "RW332");
			_ui._tree_nav.Popup("WiCommPro.SoundersWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("WiCommPro.SoundersWindow");
			var grid = Field<GlacialListView>(screen, "glListViewSounders");
			HScrollBar bar = grid.HorizontalScrollbar;
			bar.Value = Math.Max(0, bar.Maximum - bar.LargeChange + 1);
			Rectangle cell = grid.GetSubItemRect(7, grid.Items[0]);
			Assert.True(bar.Visible && cell.Right <= grid.ClientSize.Width, "Squawk volume out of reach");
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
			NumericUpDown editor = grid.Controls.OfType<NumericUpDown>().Single();
			editor.Value = 3;
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("SLVLSQ*1:3=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("SLVLSQ*1:3=3\t0\t0"));
		}

		// WiComm Pro Sounders: 2 typed in the first siren's Alarm volume cell and a click on the
		// next row: Send screen sends 2.
		[Fact]
		public void AWiCommProSoundersTypedAlarmVolumeIsSent()
		{
			Connect("WiCommPro", "RW332");
			_ui._tree_nav.Popup("WiCommPro.SoundersWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("WiCommPro.SoundersWindow");
			var grid = Field<GlacialListView>(screen, "glListViewSounders");
			MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
			Rectangle cell = grid.GetSubItemRect(6, grid.Items[0]);
			mouseDown.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
			grid.Controls.OfType<NumericUpDown>().Single().Text = "2";
			Rectangle other = grid.GetSubItemRect(0, grid.Items[1]);
			mouseDown.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, other.X + 2, other.Y + 2, 0) });
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("SLVLAL*1:3=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("SLVLAL*1:3=2\t0\t0"));
		}
	}
}
