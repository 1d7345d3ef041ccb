using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using WiCommPro;
using Xunit;
using Names = WiCommPro.VariantNames;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The user codes screen: one row per panel user, codes shown masked, the code length applied
    /// to every code, and user codes held back from a send the installer does not confirm.
    /// </summary>
    public class CodesWindowTests
    {
        private static CodesWindow Populated()
        {
            Device device;
            BankStorage bank = PanelData.Bank(out device, "<Users>2</Users>",
                Names.Codes.CodeLength, 0, Names.Codes.Installer, "5555", Names.Codes.SunInstaller, "0000",
                "ULBL1", "Master", "ULVL1", 3, "UPART1", 1, "UPIN1", "1234", "UPARENT1", false, "UPROX1", "000000000000",
                "ULBL2", "Anna", "ULVL2", 5, "UPART2", 3, "UPIN2", "0000", "UPARENT2", true, "UPROX2", "12");
            var window = new CodesWindow();
            window.SetDevice(device);
            window.Populate(bank, false, tagPopulationDispatch.Load);
            return window;
        }

        private static string[] Codes(Form window)
        {
            var grid = (GLListView)window.Controls.Find("glacialListViewUsers", true).Single();
            return grid.Items.Cast<GLVItem>().Select(row => row.SubItems[4].Text).ToArray();
        }

        [Fact]
        public void CodesAreMaskedAndFollowTheChosenCodeLength()
        {
            using (CodesWindow window = Populated())
            {
                // A used code shows a dot a digit, the all-zero code a single star.
                Assert.Equal(new[] { "••••", "*" }, Codes(window));

                ((ComboBox)window.Controls.Find("comboBoxCodeLength", true).Single()).SelectedIndex = 1;

                Assert.Equal(new[] { "••••••", "*" }, Codes(window));
                List<VariantItem> items = window.GetItems(tagOperationDirection.Bank);
                Assert.Equal(Names.Codes.CodeLength, items[0].VariantName);
                Assert.Equal("123400", items.Single(i => i.VariantName == "UPIN1").Value);
                Assert.Equal("000000", items.Single(i => i.VariantName == "UPIN2").Value);
            }
        }

        [Fact]
        public void WithSecurityOverrideUserCodesAreSentOnlyOnYes()
        {
            using (CodesWindow window = Populated())
            using (var answer = new Timer { Interval = 50 })
            {
                // The question is closed without a Yes.
                answer.Tick += (sender, e) => Application.OpenForms.OfType<ExMessageBox>().ToList().ForEach(box => box.Close());
                answer.Start();
                window.SetSecurityOverride(tagSecurityOverride.Enabled);

                List<string> sent = window.GetItems(tagOperationDirection.Send).Select(i => i.VariantName).ToList();

                Assert.DoesNotContain("UPIN1", sent);
                Assert.DoesNotContain("UPIN2", sent);
                Assert.Contains(Names.Codes.Installer, sent);
                Assert.Contains("ULBL2", sent);
            }
        }
    }
}
