using System;
using System.Linq;
using System.Windows.Forms;
using LightSys;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Names = LightSys.VariantNames;

namespace Tests.LightSysTests
{
    /// <summary>
    /// The monitoring-station screen: one grid row per station, the backup cell open only for the
    /// voice and IP channels, the "no account" value shown empty, the format item sent alone for
    /// the report codes with the format the screen holds, and the report that adds the report-code
    /// window's groups (one per accessory category, COB from firmware 5.75).
    /// </summary>
    [Collection("LightSys screens")]
    public class MSWindowTests
    {
        public MSWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // The screen's controls' items; station n: the given channel, backup 0, account as given.
        private static BankStorage NewBank(int format, int[] channels, string[] accounts)
        {
            var bank = new BankStorage();
            bank.Add(new VariantItem(Names.MS.CommunicationFormat, format, true));
            for (int i = 1; i <= 3; i++)
            {
                bank.Add(new VariantItem(Names.MS.EncryptionKey(i), "0", true));
                bank.Add(new VariantItem(Names.MS.ReceiverNumber(i), "0", true));
                bank.Add(new VariantItem(Names.MS.ReceiverLineNumber(i), "0", true));
            }
            foreach (string name in new[] { Names.MS.ARM_DISARM, Names.MS.MSUrgent, Names.MS.MSNotUrgent, Names.MS.MSRetries, Names.MS.AlarmRestore,
                         Names.MS.PeriodicTestDay, Names.MS.PeriodicTestHoure, Names.MS.PeriodicTestMinute, Names.MS.ReportDelay, Names.MS.AbortAlarm,
                         Names.MS.ListenIn, Names.MS.ConfirmTimeWindow, Names.MS.ConfirmDelay })
            {
                bank.Add(new VariantItem(name, 0, true));
            }
            foreach (string name in new[] { Names.MS.Handshake, Names.MS.KissOff, Names.MS.CallSave, Names.MS.AudibleKissOff, Names.MS.Sia_Test,
                         Names.MS.Random_Ms_Test, Names.MS.SIAWithPartition })
            {
                bank.Add(new VariantItem(name, false, true));
            }
            for (int i = 1; i <= channels.Length; i++)
            {
                bank.Add(new VariantItem(Names.MS.GetChannel(i), channels[i - 1], true));
                bank.Add(new VariantItem(Names.MS.GetBackup(i), 0, true));
                bank.Add(new VariantItem(Names.MS.GetAccountNumber(i), accounts[i - 1], true));
                bank.Add(new VariantItem(Names.MS.GetPhone(i), "0123", true));
                bank.Add(new VariantItem(Names.MS.GetIPAddress(i), "0.0.0.0", true));
                bank.Add(new VariantItem(Names.MS.GetIPPort(i), 0, true));
            }
            return bank;
        }

        private static MSWindow Populated(BankStorage bank, decimal version = 0m)
        {
            var window = new MSWindow();
            window.SetDevice(Panel.NewDevice("<Zones>2</Zones><Users>2</Users><Partitions>3</Partitions>"));
            window.SetDeviceVersion(version);
            window.Populate(bank, false, tagPopulationDispatch.Receive);
            return window;
        }

        private static GLListView Grid(Form window)
        {
            return (GLListView)window.Controls.Find("glacialListViewMonitoringStation", true).Single();
        }

        [Fact]
        public void StationsOpenBackupOnlyForVoiceAndIpAndReportCodesSendTheFormatAlone()
        {
            // SIA; stations on voice, SMS and IP
            using (var window = Populated(NewBank(1, new[] { 0, 2, 1 }, new[] { "000000", "1234", "000000" })))
            {
                var grid = Grid(window);
                Assert.Equal(3, grid.Items.Count);
                Assert.Equal(new[] { false, true, false }, grid.Items.Cast<GlacialComponents.Controls.GlacialListView.GLVItem>().Select(row => row.SubItems[2].DisableEmbeddedControl));
                Assert.Equal(new[] { string.Empty, "1234" }, new[] { grid.Items[0].SubItems[3].Text, grid.Items[1].SubItems[3].Text });

                var format = Assert.Single(window.GetItems(tagOperationDirection.SendTransaction));
                Assert.Equal(Names.MS.CommunicationFormat, format.VariantName);
                Assert.Equal((int)ProsysPlus.TagReportCodesCommunicationFormat.SIA, format.Value);
                Assert.True(window.GetItems(tagOperationDirection.Send).Count > 1);
                Assert.Null(window.GetItems(tagOperationDirection.ScreenLocalItems));
            }
        }

        [Fact]
        public void ReportArticleTitlesEachAccessoryGroupByItsCategoryAndAddsCobFrom575()
        {
            Func<decimal, string[]> titles = version =>
            {
                using (var window = Populated(NewBank(0, new[] { 0, 0, 0 }, new[] { "1", "2", "3" }), version))
                {
                    string[] texts = window.GetScreenArticle().Groups.Select(g => g.Text).ToArray();
                    // The report's own report-code window is left to the finalizer: let it run
                    // now, while no other window is being made (Mono's drawing is not thread-safe).
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    return texts;
                }
            };

            string[] newer = titles(5.75m);
            Assert.Single(newer, t => t.StartsWith(LightSys.Properties.Resources.ACCESSORY_RECEIVER_CATEGORY));
            Assert.Single(newer, t => t.StartsWith(LightSys.Properties.Resources.ACCESSORY_REMOTECONTROL_CATEGORY));
            Assert.Single(newer, t => t.StartsWith(LightSys.Properties.Resources.ACCESSORY_COB_CATEGORY));
            Assert.DoesNotContain(titles(5.74m), t => t.StartsWith(LightSys.Properties.Resources.ACCESSORY_COB_CATEGORY));
        }
    }
}
