using System;
using System.Linq;
using System.Windows.Forms;
using LightSysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using Xunit;

namespace Tests.LightSysPlusTests
{
    /// <summary>
    /// The system parameters screen: the voice language is chosen only with a voice module on the
    /// bus, among the languages the panel reports, or among all of them when it reports none.
    /// </summary>
    public class SystemParametersWindowTests
    {
        public SystemParametersWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // Whether the voice language can be chosen, and among which values.
        private static Tuple<bool, object[]> VoiceLanguage(string voiceModule, string languages)
        {
            var device = Panel.NewDevice(string.Empty);
            var bank = new BankStorage();
            bank.Add(new VariantItem("DTYPVM", voiceModule, true));
            bank.Add(new VariantItem("VLANGLST", languages, true));

            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Unknown);
                var combo = (ComboBox)window.Controls.Find("comboBoxVoiceLanguage", true).Single();
                return Tuple.Create(combo.Enabled, combo.Items.Cast<DropDownItem>().Select(i => i.Value).ToArray());
            }
        }

        [Fact]
        public void VoiceLanguageIsOfferedOnlyWithAVoiceModuleAndAmongThePanelsLanguages()
        {
            Tuple<bool, object[]> module = VoiceLanguage("VOICE,1", "German;Italian;");
            Assert.True(module.Item1);
            Assert.Equal(new object[] { 4, 6 }, module.Item2);

            Tuple<bool, object[]> none = VoiceLanguage("NONE", " ");
            Assert.False(none.Item1);
            Assert.Equal(DropDownResourceManager.GetVoiceLanguage().Count, none.Item2.Length);
        }
    }
}
