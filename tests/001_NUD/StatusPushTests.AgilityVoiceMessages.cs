using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using NUD;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// Agility Audio, with the voice glossaries NUD's start loads (Connect hands them on as it does): the language list holds a
		// language, zone 1's first message cell lists its messages, one is chosen and Send screen
		// sends it; the screen then lets the focus go and another node opens.
		[Fact]
		public void AnAgilityZoneVoiceMessageChosenIsSent()
		{
			Connect("Agility", "RW132");
			_ui._tree_nav.Popup("Agility.AudioWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("Agility.AudioWindow");
			Assert.NotEmpty(Field<ComboBox>(screen, "comboBoxLanguages").Items);
			ComboBox selector = Field<ComboBox>(screen, "comboBoxAudioSelector");
			selector.SelectedItem = selector.Items.Cast<DropDownItem>().Single(item => (int)item.Value == 3);
			var grid = Field<GlacialListView>(screen, "glacialListViewMessages");
			Rectangle message = grid.GetSubItemRect(2, grid.Items[0]);
			Func<ComboBox> cell = () => grid.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Visible && c.Bounds.Contains(message.X + 2, message.Y + 2));
			WaitFor(() => cell() != null);
			cell().Focus();
			Application.DoEvents();
			Assert.True(cell().Items.Count > 1, "no messages");
			cell().SelectedIndex = 1;
			object chosen = ((DropDownItem)cell().SelectedItem).Value;
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("VZLABEL1*1:")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && System.Text.RegularExpressions.Regex.IsMatch(l, @"VZLABEL1\*1:\d+=" + chosen + "\t"));
			Assert.True(((Form)screen).ValidateChildren());
			_ui._tree_nav.Popup("Agility.SchedulerWindow");
			Application.DoEvents();
			Assert.IsType<Agility.SchedulerWindow>(((ScreenViewer)typeof(UI).GetField("screenViewerUI", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui)).GetWindow());
		}
	}
}
