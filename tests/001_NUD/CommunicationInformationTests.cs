using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialTreeList;
using NUD;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using Xunit;

namespace Tests.NUDTests
{
	// A LightSys client's Communication information edited in NUD's client tree, another node opened, then
	// Application > Save. On the database ClientOfDefinition sets up; run
	// under xvfb-run.
	[Collection("Stored database configuration")]
	public class CommunicationInformationTests : Tests.LightSysTests.ClientOfDefinition
	{
		[Fact]
		public void APortTypedThenAnotherNodeOpenedIsStoredByTheSave()
		{
			var clientData = new Dictionary<string, ClientData>();
			DeviceManager devices = NUD.Program.LoadDevices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder), clientData);
			var client = new ClientItem { Name = "Shop", CustomerId = "EN", DeviceSignature = TagSignature.RP432.ToString(), Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Parameters.TCPIPHost = "127.0.0.1";
			client.Parameters.TCPIPPort = 48400;
			client.Id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);

			using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), devices, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData })
			{
				ui.Show();
				ui.LoadClient(client, client.Id);
				var tree = (GlacialTreeList)typeof(ClientTreeNavigation).GetField("_tree", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui._tree_nav);
				List<GTLTreeNode> deviceNodes = tree.Nodes[0].Nodes[0].Nodes[1].Nodes.Cast<GTLTreeNode>().ToList();
				GTLTreeNode communication = deviceNodes.Single(n => Equals(n.Tag, tagClientTreeNodeIdentifier.CommunicationInformation));
				communication.Selected = true;
				Application.DoEvents();
				var page = (ClientCommunicationWindow)((ScreenViewer)typeof(UI).GetField("screenViewerUI", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui)).GetWindow();
				var port = (NumericUpDown)typeof(ClientCommunicationWindow).GetField("numericUpDownTCPPort", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
				port.Focus();
				port.Value = 48411;

				// A click on the next node (Overview): the tree takes the focus, then the node is selected.
				tree.Focus();
				deviceNodes[deviceNodes.IndexOf(communication) + 1].Selected = true;
				Application.DoEvents();
				ui.GetType().GetMethod("toolStripButtonSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null, EventArgs.Empty });
			}

			var stored = (Parameters)DatabaseEngineProvider.ClientInstance.Enumeration().Single(c => c.Id == client.Id).Parameters;
			Assert.Equal(48411, stored.TCPIPPort);
		}
	}
}
