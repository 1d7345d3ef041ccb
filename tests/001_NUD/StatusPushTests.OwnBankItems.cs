using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.NUDTests
{
	// Items a screen keeps in its own bank, not on a control: Send screen and Receive screen carry them.
	public partial class StatusPushTests
	{
		// LightSys System parameters, Controls, Additional: Exit alarm and Auxiliary tamper ticked, OK;
		// Send screen writes both to the panel.
		[Fact]
		public void ALightSysSystemParametersScreenSendsTheAdditionalControls()
		{
			Connect("LightSys", "RP432");
			_ui._tree_nav.Popup("LightSys.SystemParametersWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("LightSys.SystemParametersWindow");
			_answer.Tick += (sender, e) =>
			{
				Form dialog = Application.OpenForms.OfType<LightSys.AdvancedSystemParameterWindow>().FirstOrDefault(f => f.Visible);
				if (dialog == null)
					return;
				Field<CheckBox>(dialog, "checkBoxExitAlarm").CheckState = CheckState.Checked;
				Field<CheckBox>(dialog, "checkBoxAuxiliaryTamper").CheckState = CheckState.Checked;
				Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
			};
			Call(screen, "buttonAdditional_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Count(l => l.StartsWith("<- ") && (l.Contains("AUXTMP=") || l.Contains("EXITAL="))) == 2);
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("EXITAL=1"));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("AUXTMP=1"));
		}

		// ProsysPlus Monitoring stations with the panel holding report code 120 for panic: Receive
		// screen reads it and Send screen writes it back.
		[Fact]
		public void AProsysPlusMonitoringStationsScreenReceivesAndSendsItsReportCodes()
		{
			Connect("ProsysPlus", "RP512", "MSEN=1", "RCPA=120");
			_ui._tree_nav.Popup("ProsysPlus.SystemParametersWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			_ui._tree_nav.Popup("ProsysPlus.MSWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			WaitFor(() => "120".Equals(BankValue("RCPA")));
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("RCPA=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("RCPA=120"));
		}
	}
}
