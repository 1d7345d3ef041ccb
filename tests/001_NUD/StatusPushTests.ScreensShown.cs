using System;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.NUDTests
{
	// Screens that show what the panel holds, through the stand-in of StatusPushTests.
	public partial class StatusPushTests
	{
		private static T Field<T>(object screen, string name)
		{
			return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
		}

		// LightSys Plus Monitoring stations, switched on by the system parameters the panel holds:
		// Receive screen ticks SIA channel information, which sits among its neighbours, and
		// unticked it is sent.
		[Fact]
		public void ALightSysPlusMonitoringStationsScreenShowsAndSendsTheSiaChannelInformation()
		{
			Connect("LightSysPlus", "RP432MP", "MSEN=1", "SIACHINFO=1");
			_ui._tree_nav.Popup("LightSysPlus.SystemParametersWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			_ui._tree_nav.Popup("LightSysPlus.MSWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("LightSysPlus.MSWindow");
			var box = Field<CheckBox>(screen, "checkBoxSIAChannelInformation");
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			WaitFor(() => box.Checked);
			Assert.True(box.Checked);
			Assert.Same(Field<CheckBox>(screen, "checkBoxSIAwithPartition").Parent, box.Parent);
			box.CheckState = CheckState.Unchecked;
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("SIACHINFO=0"));
		}

		// LightSys Plus System parameters, Receive screen: door open too long and timeout beeps
		// show the panel's values.
		[Fact]
		public void ALightSysPlusSystemParametersScreenShowsDoorOpenTooLongAndTimeoutBeeps()
		{
			Connect("LightSysPlus", "RP432MP", "DROPNTL=30", "TOBEEPS=5");
			_ui._tree_nav.Popup("LightSysPlus.SystemParametersWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("LightSysPlus.SystemParametersWindow");

			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);

			var door = Field<RangedNumericUpDown>(screen, "rangedNumericUpDownDoorOpenTooLong");
			var beeps = Field<RangedNumericUpDown>(screen, "numericUpDownTimeoutBeeps");
			WaitFor(() => door.Value == 30 && beeps.Value == 5);
			Assert.Equal(30, door.Value);
			Assert.Equal(5, beeps.Value);
		}

		// Agility status, zone 1 holding a PIR camera (group 2, category 13): its right-click menu
		// offers the snapshot, which sends the zone's snapshot command.
		[Fact]
		public void AnAgilityPirCameraZoneOffersTheSnapshotAndSendsIt()
		{
			Connect("Agility", "RW132", "ZALOC=1", "ZSN1=04512345678");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			_ui._tree_nav.Popup("Agility.StatusWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("Agility.StatusWindow");
			Control detector = Field<Control>(screen, "panelDetector01").Controls[0];
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(detector, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0) });
			var snapshot = Field<ToolStripMenuItem>(screen, "SnapshotPirCameraToolStripMenuItem");
			Assert.True(snapshot.Available);
			int from = PanelLinesFrom(0).Count;

			snapshot.PerformClick();

			WaitFor(() => PanelLinesFrom(from).Exists(l => l.StartsWith("<- ") && l.EndsWith("CAMTRIG1=1")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("CAMTRIG1=1"));
		}
	}
}
