using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using Tests.LightSysTests;
using WiCommPro;
using Xunit;

namespace Tests.WiCommProTests
{
	/// <summary>
	/// The Additional of an Agility client's keypads and system parameters screens, the client loaded
	/// through NUD's own path and the screen populated again from the client's bank as a tree click
	/// does. Run under xvfb-run.
	/// </summary>
	[Collection("Stored database configuration")]
	public class AdditionalTests : ClientOfDefinition
	{
		private static void WithAgilityScreen<T>(string name, object value, Action<T> test) where T : Form, IScreen
		{
			WithNewClient(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"), "Agility client", "RW132", (ui, client, id, device, clientData) =>
			{
				ui.StartLoadClient(client, id);
				ui._bank.SetValue(name, value);
				T screen = (T)ScreensOfTree(ui).Values.Single(s => s is T);
				ui.PopulateScreenOriginBank(screen);
				test(screen);
			});
		}

		private static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		// Keypad 1's serial is a two-way keypad's (group 4): a right-click on its row offers Additional.
		[Fact]
		public void AKeypadRowWithATwoWaySerialOffersAdditional()
		{
			WithAgilityScreen<KeyPadsWindow>("KPSN1", "06412345678", screen =>
			{
				screen.Show();
				var grid = Field<GLListView>(screen, "glacialListViewKeyPads");
				Rectangle cell = grid.GetSubItemRect(1, grid.Items[0]);
				grid.SetCurrentCellLocation(new Point(cell.X + 2, cell.Y + 2), grid.Items[0]);
				// The right-click's context-menu message, as the window system hands it to the grid.
				Point at = grid.PointToScreen(new Point(cell.X + 2, cell.Y + 2));
				grid.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Message.Create(grid.Handle, 0x7B, grid.Handle, (IntPtr)((at.Y << 16) | at.X)) });
				bool additional = Field<ToolStripMenuItem>(screen, "additionaltoolStripMenuItem").Enabled;
				grid.ContextMenuStrip.Close();
				Assert.True(additional);
			});
		}

		// The General tab's Additional opens the advanced system parameters dialog with the value the
		// screen's bank holds.
		[Fact]
		public void SystemParametersAdditionalOpensTheAdvancedDialogWithTheBanksValue()
		{
			WithAgilityScreen<SystemParametersWindow>("AREA", true, screen =>
			{
				bool? partitionArea = null;
				var look = new Timer { Interval = 100 };
				look.Tick += (sender, e) => Application.OpenForms.OfType<AdvancedSystemParameterWindow>().ToList().ForEach(dialog =>
				{
					partitionArea = Field<CheckBox>(dialog, "checkBoxPartitionArea").Checked;
					dialog.Close();
				});
				look.Start();
				Control button = Field<Control>(screen, "buttonAdditional");
				typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
				look.Dispose();
				Assert.True(partitionArea);
			});
		}
	}
}
