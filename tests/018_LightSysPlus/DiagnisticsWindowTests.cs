using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using GlacialComponents.Controls.GlacialListView;
using LightSysPlus;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using Xunit;

namespace Tests.LightSysPlusTests
{
    /// <summary>
    /// The diagnostics screen's bus test of a LightSys Plus client loaded through NUD's own path: the
    /// panel's count of tested devices (BUSTESTD), which the engine reports as Done, finishes the
    /// test; the devices then show their serial numbers in decimal, and in hex while View > Bus
    /// devices hex/decimal is ticked. Run under xvfb-run.
    /// </summary>
    [Collection("Stored database configuration")]
    public class DiagnisticsWindowTests : Tests.LightSysTests.ClientOfDefinition
    {
        [Fact]
        public void ABusTestFinishedByThePanelListsTheSerialNumbersInDecimalOrHex()
        {
            WithNewClient(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"), "LightSys Plus client", "RP432MP", (ui, client, id, device, clientData) =>
            {
                ui.StartLoadClient(client, id);
                var window = (DiagnisticsWindow)ui._tree_nav.GetScreen("LightSysPlus.DiagnisticsWindow");
                window.SetOnline(true);
                window.SetDeviceVersion(3.05m);
                ui._bank.SetValue("BUSTESTR1", "UO08|0|1|030203000A1B|0|0|OK|Hall");
                ui._bank.SetValue("BUSTESTR2", "PS02|0|3|030402001C2D|0|0|OK|Garage");
                ui._tree_nav.Popup("LightSysPlus.DiagnisticsWindow");

                bool finished = false, canceled = false;
                window.Finished += (sender, e) => finished = true;
                window.Canceled += (sender, e) => canceled = true;
                window.ExecuteComplied(tagOperationType.BusTestDiagnostic, tagPanelStatus.Done,
                    new List<object> { new BusAccessoriesDiagnosticArgs("2") { CommandText = "BUSTESTD" } });
                Assert.True(finished && !canceled);

                var list = (GlacialListView)window.Controls.Find("glListViewBusTest", true).Single();
                Func<string[]> serials = () => list.Items.Cast<GLVItem>().Select(i => i.SubItems[7].Text).ToArray();
                Action toggle = () => typeof(NUD.UI).GetMethod("BusDevicesHexOrDecimalPresentationToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null, EventArgs.Empty });
                ui.RefreshCurrenScreen();
                Assert.Equal(new[] { "003307175152155", "003315748314157" }, serials());
                toggle();
                Assert.Equal(new[] { "030203000A1B", "030402001C2D" }, serials());
                toggle();
                Assert.Equal(new[] { "003307175152155", "003315748314157" }, serials());
            });
        }
    }
}
