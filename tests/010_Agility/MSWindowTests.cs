using System.Collections.Generic;
using System.Linq;
using Agility;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Names = Agility.VariantNames;

namespace Tests.AgilityTests
{
    /// <summary>
    /// The monitoring-station screen: one grid row per station, the communication format that a
    /// verify sends, and the printed article that carries the report codes after the screen's own
    /// groups.
    /// </summary>
    public class MSWindowTests
    {
        public MSWindowTests()
        {
            AgilityPanel.SetUp();
        }

        private static BankStorage StationBank(out Device device)
        {
            var items = new Dictionary<string, object> { { Names.MS.CommunicationFormat, 1 } };
            foreach (string name in new[] { Names.MS.ARM_DISARM, Names.MS.MSUrgent, Names.MS.MSNotUrgent, Names.MS.MSRetries, Names.MS.AlarmRestore,
                Names.MS.PeriodicTestDay, Names.MS.PeriodicTestHoure, Names.MS.PeriodicTestMinute, Names.MS.ReportDelay, Names.MS.AbortAlarm,
                Names.MS.ListenIn, Names.MS.ConfirmTimeWindow, Names.MS.ConfirmDelay, Names.MS.NoArm })
            {
                items[name] = 1;
            }
            foreach (string name in new[] { Names.MS.Handshake, Names.MS.KissOff, Names.MS.RandomPeriodicTest, Names.MS.SIAwithText,
                Names.MS.SIAIPPlusCPID, Names.MS.SIAWithPartition })
            {
                items[name] = true;
            }
            for (int i = 1; i <= 3; i++)
            {
                items[Names.MS.EncryptionKey(i)] = string.Empty;
                items[Names.MS.ReceiverNumber(i)] = string.Empty;
                items[Names.MS.ReceiverLineNumber(i)] = string.Empty;
                items[Names.MS.GetChannel(i)] = 0;
                items[Names.MS.GetBackup(i)] = 0;
                items[Names.MS.GetAccountNumber(i)] = i == 1 ? "000000" : "12345" + i;
                items[Names.MS.GetPhone(i)] = "0123";
                items[Names.MS.GetIPAddress(i)] = "10.0.0." + i;
                items[Names.MS.GetIPPort(i)] = 1000;
            }
            items[Names.ReportCodes.Emergency_EventCode_Panic()] = "120";
            items[Names.ReportCodes.GetRepeaterEventCodeTamper()] = "383";
            return AgilityPanel.Bank(items, "<Zones>0</Zones><UOs>0</UOs><Users>0</Users><KeyFOBs>0</KeyFOBs><WirelessKeyPads>0</WirelessKeyPads><WirelessSirens>0</WirelessSirens><MonitoringStations>3</MonitoringStations>", out device);
        }

        [Fact]
        public void ShowsOneRowPerStationWithThePlaceholderAccountBlankAndVerifiesTheFormat()
        {
            Device device;
            BankStorage bank = StationBank(out device);
            using (var window = new MSWindow())
            {
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Load);

                var rows = AgilityPanel.Find<GLListView>(window, "glacialListViewMonitoringStation").Items.Cast<GLVItem>().ToList();
                Assert.Equal(new[] { "", "123452", "123453" }, rows.Select(row => row.SubItems[3].Text));
                Assert.Equal(new[] { "10.0.0.1", "10.0.0.2", "10.0.0.3" }, rows.Select(row => row.SubItems[5].Text));

                VariantItem format = Assert.Single(window.GetItems(tagOperationDirection.Verify));
                Assert.Equal(Names.MS.CommunicationFormat, format.VariantName);
                Assert.Equal(1, format.Value);
                Assert.Contains(window.GetItems(tagOperationDirection.Bank), item => item.VariantName == Names.MS.GetAccountNumber(1));
                Assert.Contains(window.GetItems(tagOperationDirection.Send), item => item.VariantName == Names.MS.GetAccountNumber(1) && (string)item.Value == "000000");
            }
        }

        [Fact]
        public void ADefinitionWithoutTheFormatItemStillBuildsTheStationRows()
        {
            Device device;
            BankStorage bank = StationBank(out device);
            bank.Remove(Names.MS.CommunicationFormat);
            var commands = (System.Collections.IDictionary)typeof(Device).GetField("_commands", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(device);
            commands.Remove(Names.MS.CommunicationFormat);
            using (var window = new MSWindow())
            {
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Load);

                Assert.Equal(3, AgilityPanel.Find<GLListView>(window, "glacialListViewMonitoringStation").Items.Count);
            }
        }

        [Fact]
        public void ArticleNumbersTheReportCodeGroupsOnAndPrintsRepeaterCodesFromVersion550()
        {
            Device device;
            BankStorage bank = StationBank(out device);
            using (var window = new MSWindow())
            {
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Load);

                var article = window.GetScreenArticle();
                Assert.Equal(Enumerable.Range(1, 18), article.Groups.Select(group => group.Index));
                Assert.EndsWith("]", article.GetGroup(Names.ReportCodes.Emergency_EventCode_Panic()).Text);
                Assert.Null(article.GetGroup(Names.ReportCodes.GetRepeaterEventCodeTamper()));

                window.SetDeviceVersion(5.50m);
                article = window.GetScreenArticle();
                Assert.Equal(Enumerable.Range(1, 19), article.Groups.Select(group => group.Index));
                Assert.NotNull(article.GetGroup(Names.ReportCodes.GetRepeaterEventCodeTamper()));
            }
        }
    }
}
