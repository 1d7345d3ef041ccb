using System;
using System.Linq;
using System.Windows.Forms;
using LightSysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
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

        // Loading a client whose partition quantity differs from the device's count: the
        // partitions' grid has one row per partition of the client.
        [Fact]
        public void PartitionRowsFollowTheLoadedPartitionQuantity()
        {
            var device = Panel.NewDevice("<Partitions>8</Partitions>");
            var bank = new BankStorage();
            bank.Add(new VariantItem("PARTQTY", "16", true));

            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Load);
                var grid = (GLListView)window.Controls.Find("glacialListViewPartitions", true).Single();
                Assert.Equal(16, grid.Items.Count);
            }
        }

        // The screen's article (print, export) holds every field of its groups.
        [Fact]
        public void ArticleHoldsEveryFieldOfItsGroups()
        {
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(Panel.NewDevice(string.Empty));
                var names = window.GetScreenArticle().Groups.SelectMany(g => g.Items).OfType<Filed>().Select(f => f.VariantName).ToList();

                foreach (var name in new[] { "TEOLR", "LANG", "EACTIMER", "SVTIME", "FMEN", "LVLEA" })
                {
                    Assert.Contains(name, names);
                }
            }
        }
    }
}
