using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Services;
using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// Agility's status screen for a user whose group has Service mode but not Siren mute: the
		// service mode button follows its own right, enabled, while the siren mute button is greyed.
		[Fact]
		public void AnAgilityUserWithServiceModeButNotSirenMuteMayEnterServiceMode()
		{
			var group = DatabaseEngineProvider.GroupInstance.Enumeration().Single(g => g.Id == 1);
			var rights = new AccessRights(XMLE.FromXMLS(group.AccessRights));
			rights.User.SirenMute = false;
			DatabaseEngineProvider.GroupInstance.Update(group.Id, group.Name, rights, group.Description);
			Connect("Agility", "RW132");
			_ui._tree_nav.Popup("Agility.StatusWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("Agility.StatusWindow");
			Control button(string name) => (Control)typeof(Agility.StatusWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

			TypeOnPanel("PSTT1=E-------R--------");

			WaitFor(() => !button("ButtonSirenMute").Enabled);
			Assert.False(button("ButtonSirenMute").Enabled);
			Assert.True(button("buttonServiceMode").Enabled);
		}
	}
}
