using System;
using System.Linq;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using WiCommPro;
using Xunit;
using Names = WiCommPro.VariantNames;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The cloud screen (shared by WiCommPro, LightSys and LightSysAir): the connection channels it
    /// offers depend on being online, the firmware version and the IP/GSM modules in the bank; its
    /// report leaves out settings the firmware lacks.
    /// </summary>
    public class CloudWindowTests
    {
        private static CloudWindow Populated(bool online, decimal version)
        {
            Device device;
            BankStorage bank = PanelData.Bank(out device, string.Empty,
                Names.IP.GetType, "IPC2", Names.GSM.GetType, "NONE ",
                Names.Cloud.GetElasConnChannel, 2, Names.Cloud.GetElasIPAddress, "cloud.example", Names.Cloud.GetElasIPPort, 5000,
                Names.Cloud.GetElasPassw, "secret", Names.Cloud.GetElasBackupMSCallAll, true, Names.Cloud.GetElasBackupFMCallAll, false,
                Names.Cloud.ArmFromAppWeb, true, Names.Cloud.DisarmFromAppWeb, true, Names.Cloud.ArmWithDelayFromAppWeb, false,
                Names.Cloud.PanelBackupOnCloud, false);
            device.GetCommand(Names.Cloud.GetElasBackupMSCallAll).VersionValidation = new CommandVersionValidation("5.06", "0");
            var window = new CloudWindow();
            window.SetDevice(device);
            window.SetOnline(online);
            window.SetDeviceVersion(version);
            window.Populate(bank, false, tagPopulationDispatch.Load);
            return window;
        }

        private static int[] ChannelChoices(bool online, decimal version)
        {
            using (CloudWindow window = Populated(online, version))
            {
                // Opened online, NUD receives what the screen holds (an empty receive went out as an empty bundle).
                Assert.Contains(window.GetItems(tagOperationDirection.Receive), i => i.VariantName == Names.Cloud.GetElasIPAddress);
                Assert.Equal("cloud.example", window.GetItems(tagOperationDirection.Send).Single(i => i.VariantName == Names.Cloud.GetElasIPAddress).Value);
                var channel = (ComboBox)window.Controls.Find("comboBoxCommChannel", true).Single();
                return channel.Items.Cast<DropDownItem>().Select(i => (int)i.Value).ToArray();
            }
        }

        [Fact]
        public void BackupChannelsAreOfferedOnlyWhereFirmwareAndModulesAllowThem()
        {
            // IP module 2 without GSM: from 5.54 both backup orders are offered, before it only single paths.
            Assert.Equal(new[] { 2, 3, 0, 1 }, ChannelChoices(true, 5.54m));
            Assert.Equal(new[] { 2, 3 }, ChannelChoices(true, 5.06m));
            // Offline nothing is known of the modules: all channels.
            Assert.Equal(new[] { 2, 3, 0, 1 }, ChannelChoices(false, 0m));
        }

        [Fact]
        public void ReportLeavesOutTheBackupCallsTheFirmwareLacks()
        {
            using (CloudWindow old = Populated(true, 5.0m))
            using (CloudWindow current = Populated(true, 5.54m))
            {
                TeldaNix.Configuration.Forms.Article.Screen report = old.GetScreenArticle();
                Assert.Null(report.GetGroup(Names.Cloud.GetElasBackupMSCallAll));
                Assert.NotNull(report.GetGroup(Names.Cloud.GetElasIPAddress));
                Assert.NotNull(report.GetGroup(Names.Cloud.ArmFromAppWeb));
                Assert.Equal(4, report.GetDropDownItems(Names.Cloud.GetElasConnChannel).Count);

                Assert.NotNull(current.GetScreenArticle().GetGroup(Names.Cloud.GetElasBackupMSCallAll));
            }
        }

        [Fact]
        public void ReportKeepsArmWithDelayWhenTheFirmwareLacksArmAndDisarm()
        {
            using (CloudWindow window = Populated(true, 5.54m))
            {
                var device = (Device)typeof(CloudWindow).GetField("_device", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(window);
                device.GetCommand(Names.Cloud.ArmFromAppWeb).VersionValidation = new CommandVersionValidation("9.00", "0");
                TeldaNix.Configuration.Forms.Article.Screen report = window.GetScreenArticle();
                Assert.Null(report.GetGroup(Names.Cloud.ArmFromAppWeb));
                Assert.NotNull(report.GetGroup(Names.Cloud.ArmWithDelayFromAppWeb));
            }
        }
    }
}
