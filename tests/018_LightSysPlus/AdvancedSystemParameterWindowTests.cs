using System;
using System.Collections.Generic;
using System.Linq;
using LightSysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms.Article;
using Xunit;

namespace Tests.LightSysPlusTests
{
    /// <summary>
    /// The system parameters' advanced dialog: its report lists every option the dialog shows.
    /// </summary>
    public class AdvancedSystemParameterWindowTests
    {
        public AdvancedSystemParameterWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void TheReportListsEveryOptionOfTheDialog()
        {
            using (var parent = new SystemParametersWindow())
            using (var dialog = new AdvancedSystemParameterWindow(parent))
            {
                List<string> names = dialog.GetGroupsArticle().SelectMany(g => g.Items.OfType<Filed>()).Select(f => f.VariantName).ToList();

                // Partial set strobe, presence notification, wireless lost as tamper, system
                // label, arm with tampers; auxiliary tamper and siren pre-alarm.
                Assert.Empty(new[] { "STROBPSET", "ZNOTILOG", "WLLSTSD", "DISSYSLB", "ARMWTMP", "AUXTMP", "SRNPAL" }.Except(names));
            }
        }
    }
}
