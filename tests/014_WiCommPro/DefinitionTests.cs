using System;
using System.IO;
using System.Linq;
using TeldaNix.Configuration.Common;
using Tests.LightSysTests;
using Xunit;

namespace Tests.WiCommProTests
{
	/// <summary>
	/// A client of a shipped definition (Devices/<Key>.xml beside the program), created and loaded
	/// through NUD's own path on the database ClientOfDefinition sets up: every screen of its tree is
	/// made and populated from the new client's bank.
	/// </summary>
	public abstract class ClientLoad : ClientOfDefinition
	{
		protected static new void LoadsAClientWithEveryScreen(string key, string signature)
		{
			WithNewClient(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"), key + " client", signature, (ui, client, id, device, clientData) =>
			{
				ui.StartLoadClient(client, id);

				var screens = ScreensOfTree(ui);
				Assert.Equal(device.Screens.Select(s => s.ScreenTypeName).OrderBy(n => n), screens.Values.Select(s => s.GetType().FullName).OrderBy(n => n));
				Assert.Same(clientData[key], ui.ClientData);
				// As selecting each screen in the tree populates it again from the client's bank.
				foreach (IScreen screen in screens.Values)
				{
					ui.PopulateScreenOriginBank(screen);
				}
			});
		}
	}

	[Collection("Stored database configuration")]
	public class DefinitionTests : ClientLoad
	{
		[Fact]
		public void AWiCommProClientOpensWithEveryScreenOfItsTree()
		{
			LoadsAClientWithEveryScreen("WiCommPro", "RW332");
		}
	}
}
