using System.Collections.Generic;
using System.Linq;
using LightSysAir;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Article;
using Xunit;
using Names = LightSysAir.VariantNames;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// The system parameters screen as NUD drives it: SetDevice, Populate from the bank, then
    /// GetItems for a transfer. Run under xvfb-run (the screen is a window).
    /// </summary>
    public class SystemParametersWindowTests
    {
        public SystemParametersWindowTests()
        {
            Panel.UseTestLog();
        }

        private static Device NewDevice()
        {
            return Panel.Device(8, 2, 2);
        }

        // The partition grid reads a label and a chime for each partition.
        private static BankStorage NewBank(Device device, params object[] namesAndValues)
        {
            BankStorage bank = Panel.Bank(device, namesAndValues);
            for (int partition = 1; partition <= 10; partition++)
            {
                bank.Add(new VariantItem(Names.Partition.GetLabel(partition), "Partition " + partition, false));
                bank.Add(new VariantItem(Names.Partition.GetChime(partition), false, false));
            }
            return bank;
        }

        [Fact]
        public void ReceivingTheScreenAsksForTheItemsItShows()
        {
            Device device = NewDevice();
            BankStorage bank = NewBank(device, Names.System.PartitionQuantity, "8", Names.System.EntryDelay1, 30);
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Load);

                List<VariantItem> items = window.GetItems(tagOperationDirection.Receive);

                Assert.NotNull(items);
                Assert.Contains(items, i => i.VariantName == Names.System.EntryDelay1);
                Assert.Contains(items, i => i.VariantName == Names.System.PartitionQuantity);
            }
        }

        [Fact]
        public void OnlyAPopulateAfterAReceiveTakesThePanelsPartitionCount()
        {
            Device device = NewDevice();
            BankStorage bank = NewBank(device, Names.System.PartitionQuantity, " 10 ");
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                // Offline, the partition field itself sets the device's count.
                window.SetOnline(true);

                window.Populate(bank, false, tagPopulationDispatch.Load);
                Assert.Equal(8, device.Panel.Quantities.Partitions);

                window.Populate(bank, false, tagPopulationDispatch.Receive);
                Assert.Equal(10, device.Panel.Quantities.Partitions);
            }
        }

        [Fact]
        public void LoadedCommunicationSwitchesShowOrHideTheirScreens()
        {
            Device device = NewDevice();
            BankStorage bank = NewBank(device, Names.System.MSEnable, true, Names.System.UDEnable, false);
            var requests = new List<ScreenNavigationChangeRequestEventArgs>();
            using (var window = new SystemParametersWindow())
            {
                window.RequestScreenNavigationChange += (sender, e) => requests.Add(e);
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Load);
            }

            var ms = requests.Last(r => r.ScreenTypeName == typeof(MSWindow).FullName);
            Assert.Equal(tagScreenNavigationChangeOperation.Enabled, ms.Operation);
            Assert.Equal(true, ms.Value);
            Assert.Equal(false, requests.Last(r => r.ScreenTypeName == typeof(UDWindow).FullName).Value);
        }

        // The screen's description (printing, export) keeps a field for each setting of a group.
        [Fact]
        public void TheScreenDescriptionKeepsEveryTimerCommunicationAndSoundSetting()
        {
            Device device = NewDevice();
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.Populate(NewBank(device), false, tagPopulationDispatch.Load);

                List<string> fields = window.GetScreenArticle().Groups.SelectMany(g => g.Items).OfType<Filed>().Select(f => f.VariantName).ToList();
                Assert.Contains(Names.System.InActiveTimer, fields);
                Assert.Contains(Names.System.TXSupervision, fields);
                Assert.Contains(Names.System.FMEnable, fields);
                Assert.Contains(Names.System.SpeakerAlarmVolume, fields);
            }
        }
    }
}
