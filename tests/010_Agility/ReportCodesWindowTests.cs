using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agility;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Names = Agility.VariantNames;

namespace Tests.AgilityTests
{
    /// <summary>
    /// The report-codes dialog the monitoring-station screen opens: each fixed grid row maps to its
    /// event and restore codes, a cell edit goes back to the items the station screen takes on OK,
    /// and the repeater page follows the panel version.
    /// </summary>
    public class ReportCodesWindowTests
    {
        public ReportCodesWindowTests()
        {
            AgilityPanel.SetUp();
        }

        [Fact]
        public void RowsShowTheirCodesAndAnEditedCodeComesBackWithTheItems()
        {
            var items = new Dictionary<string, object>
            {
                { Names.ReportCodes.Emergency_EventCode_Panic(), "120" },
                { Names.ReportCodes.Emergency_RestoreCode_Panic(), "121" },
                { Names.ReportCodes.Emergency_EventCode_Fire(), "110" },
                { Names.ReportCodes.Miscellaneous_Walk_Test_End(), "608" },
                { Names.Repeater.Allocated, 0 },
            };
            Device device;
            BankStorage bank = AgilityPanel.Bank(items, "<Zones>0</Zones><UOs>0</UOs><Users>0</Users><KeyPads>0</KeyPads><WirelessSirens>0</WirelessSirens><KeyFOBs>0</KeyFOBs>", out device,
                new Dictionary<string, string> { { Names.Repeater.Allocated, "5.50" } });

            using (var station = new MSWindow())
            using (var window = new ReportCodesWindow(station, WiCommPro.TagReportCodesCommunicationFormat.SIA))
            {
                window.SetDevice(device);
                window.Populate(bank);

                GLListView emergency = AgilityPanel.Find<GLListView>(window, "glacialListViewEmergency");
                GLVItem panic = emergency.Items[0];
                Assert.Equal(new[] { "120", "121" }, new[] { panic.SubItems[1].Text, panic.SubItems[2].Text });
                Assert.Equal("110", emergency.Items[1].SubItems[1].Text);
                Assert.Equal("608", AgilityPanel.Find<GLListView>(window, "glacialListViewMiscellanaeous").Items[8].SubItems[2].Text);
                Assert.DoesNotContain("tabPageRepeater", AgilityPanel.Find<System.Windows.Forms.TabControl>(window, "tabControl1").TabPages.Cast<TabPage>().Select(page => page.Name));

                // The grid raises AfterCellEdit with its text editor when the user leaves the cell.
                var editor = new GTextBox { Text = "130" };
                typeof(ReportCodesWindow).GetMethod("OnGlacialListViewAfterCellEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(window, new object[] { emergency, new GLVEmbeddedControlEventArgs(editor, panic, 1) });

                Assert.False(window.IsSaved());
                Assert.Equal("130", window.GetItems().Single(item => item.VariantName == Names.ReportCodes.Emergency_EventCode_Panic()).Value);
            }
        }

        // The dialog populated a second time leaves each code under its own column.
        [Fact]
        public void PopulatedAgainTheFixedRowsKeepTheirCodesInPlace()
        {
            var items = new Dictionary<string, object>
            {
                { Names.ReportCodes.Emergency_EventCode_Panic(), "120" },
                { Names.ReportCodes.Emergency_RestoreCode_Panic(), "121" },
                { Names.Repeater.Allocated, 0 },
            };
            Device device;
            BankStorage bank = AgilityPanel.Bank(items, "<Zones>0</Zones><UOs>0</UOs><Users>0</Users><KeyPads>0</KeyPads><WirelessSirens>0</WirelessSirens><KeyFOBs>0</KeyFOBs>", out device,
                new Dictionary<string, string> { { Names.Repeater.Allocated, "5.50" } });

            using (var station = new MSWindow())
            using (var window = new ReportCodesWindow(station, WiCommPro.TagReportCodesCommunicationFormat.SIA))
            {
                window.SetDevice(device);
                window.Populate(bank);
                window.Populate(bank);
                GLVItem panic = AgilityPanel.Find<GLListView>(window, "glacialListViewEmergency").Items[0];

                Assert.Equal(new[] { "3", "120", "121" }, new[] { panic.SubItems.Count.ToString(), panic.SubItems[1].Text, panic.SubItems[2].Text });
            }
        }

        [Fact]
        public void AMiscellaneousRestoreCodeIsTypedInUpperCase()
        {
            var items = new Dictionary<string, object> { { Names.ReportCodes.Miscellaneous_Walk_Test_End(), "608" }, { Names.Repeater.Allocated, 0 } };
            Device device;
            BankStorage bank = AgilityPanel.Bank(items, "<Zones>0</Zones><UOs>0</UOs><Users>0</Users><KeyPads>0</KeyPads><WirelessSirens>0</WirelessSirens><KeyFOBs>0</KeyFOBs>", out device,
                new Dictionary<string, string> { { Names.Repeater.Allocated, "5.50" } });

            using (var station = new MSWindow())
            using (var window = new ReportCodesWindow(station, WiCommPro.TagReportCodesCommunicationFormat.SIA))
            {
                window.SetDevice(device);
                window.Populate(bank);

                // The grid raises BeforeCellEdit with its text editor when the user opens the restore cell.
                GLListView miscellaneous = AgilityPanel.Find<GLListView>(window, "glacialListViewMiscellanaeous");
                var editor = new GTextBox();
                typeof(ReportCodesWindow).GetMethod("OnGlacialListViewBeforeCellEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(window, new object[] { miscellaneous, new GLVBeforeEditEventArgs(editor, miscellaneous.Items[8], 2) });

                Assert.Equal(CharacterCasing.Upper, editor.CharacterCasing);
            }
        }
    }
}
