using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LightSysAir;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using Xunit;
using Names = LightSysAir.VariantNames;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// The audio screen: what a receive asks the panel for depends on the voice module it reports.
    /// </summary>
    public class AudioWindowTests
    {
        public AudioWindowTests()
        {
            Panel.UseTestLog();
        }

        [Fact]
        public void WithoutAVoiceModuleAReceiveAsksOnlyForTheClock()
        {
            Device device = Panel.Device(8, 2, 2);
            BankStorage bank = Panel.Bank(device, Names.VoiceModule.GetTypes, " NONE ", CommandsText.CommandClock, "12:00",
                                          Names.Audio.FireAlarm, true);
            using (var window = new AudioWindow())
            {
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Load);
                // Each holding panel is tall enough for what it holds: the check boxes and the voice controls show.
                foreach (Control inner in new[] { "panel14", "panel21", "panel3" }.Select(name => window.Controls.Find(name, true).Single()))
                    Assert.True(inner.Bottom <= inner.Parent.ClientSize.Height, inner.Name);

                List<VariantItem> items = window.GetItems(tagOperationDirection.Receive);
                Assert.Equal(CommandsText.CommandClock, items.Single().VariantName);

                bank.SetValue(Names.VoiceModule.GetTypes, "VM,1");
                items = window.GetItems(tagOperationDirection.Receive);
                Assert.Contains(items, i => i.VariantName == Names.Audio.FireAlarm);
                Assert.DoesNotContain(items, i => i.VariantName == CommandsText.CommandClock);
            }
        }
    }
}
