using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LightSysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.LightSysPlusTests
{
    /// <summary>
    /// The output screen: bus, expander and UO number are cut from each output's channel list
    /// (outputs past the four on board take their UO number from it too), the three cells are
    /// never sent, restore defaults rewrites the channel of each allocated output, and the report
    /// shows the three cells as the grid does.
    /// </summary>
    public class OutputWindowTests
    {
        public OutputWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // A panel of five outputs, from the shipped definition.
        private static Device NewDevice()
        {
            var device = Panel.NewDevice("<Outputs>5</Outputs><Zones>0</Zones>");
            device.SetDefaultDelegateHandler((panel, name) => string.Empty);
            return device;
        }

        // Output n: label "Out n", channel as given, its own UO item "0,9" (shown for 1..4 only).
        private static BankStorage NewBank(params string[] channels)
        {
            var bank = new BankStorage();
            for (int i = 1; i <= 8; i++)
            {
                bank.Add(new VariantItem("UOASSIGN" + i, 0, true));
            }
            for (int i = 1; i <= channels.Length; i++)
            {
                bank.Add(new VariantItem("OLBL" + i, "Out " + i, true));
                bank.Add(new VariantItem("DTYPO" + i, channels[i - 1], true));
                bank.Add(new VariantItem("OLNKEID" + i, "0,0,0,0", true));
                bank.Add(new VariantItem("OLNKUON" + i, "0,9", true));
                bank.Add(new VariantItem("OTYPE" + i, 1, true));
                bank.Add(new VariantItem("OPULSE" + i, 5, true));
                bank.Add(new VariantItem("OGROP" + i, 0, true));
                bank.Add(new VariantItem("OFLLOW" + i, 0, true));
                bank.Add(new VariantItem("SETCHUO" + i, string.Empty, true));
                bank.Add(new VariantItem("OPART" + i, "1", true));
            }
            return bank;
        }

        private static OutputWindow Populated(BankStorage bank)
        {
            var window = new OutputWindow();
            window.SetDevice(NewDevice());
            window.Populate(bank, false, tagPopulationDispatch.Receive);
            return window;
        }

        private static string Cell(Form window, int row, int column)
        {
            var grid = (GLListView)window.Controls.Find("glacialListViewOutputParameters", true).Single();
            return grid.Items[row].SubItems[column].Text;
        }

        [Fact]
        public void BusExpanderAndUoNumberCellsAreCutFromTheChannel()
        {
            using (var window = Populated(NewBank("0,3,0,7", "255,0,0,128", "1,0,0,0", "2,4,0,0", "0,12,0,5")))
            {
                Assert.Equal(new[] { "1", "07", "09" }, new[] { Cell(window, 0, 2), Cell(window, 0, 3), Cell(window, 0, 4) });
                Assert.Equal(new[] { "--", "--" }, new[] { Cell(window, 1, 2), Cell(window, 1, 3) });
                Assert.Equal(new[] { "2", "--" }, new[] { Cell(window, 2, 2), Cell(window, 2, 3) });
                Assert.Equal(new[] { "1", "05", "12" }, new[] { Cell(window, 4, 2), Cell(window, 4, 3), Cell(window, 4, 4) });
            }
        }

        [Fact]
        public void SendLeavesOutTheChannelCellsWhileReceiveAsksForThem()
        {
            using (var window = Populated(NewBank("0,3,0,7")))
            {
                List<string> send = window.GetItems(tagOperationDirection.Send).Select(i => i.VariantName).ToList();
                List<string> receive = window.GetItems(tagOperationDirection.Receive).Select(i => i.VariantName).ToList();

                Assert.Contains("OLBL1", send);
                Assert.Contains("OTYPE1", send);
                Assert.DoesNotContain("DTYPO1", send);
                Assert.DoesNotContain("OLNKEID1", send);
                Assert.DoesNotContain("OLNKUON1", send);
                Assert.Contains("DTYPO1", receive);
                Assert.Contains("OLNKUON1", receive);
            }
        }

        [Fact]
        public void RestoreDefaultsRewritesTheChannelOfEachAllocatedOutputOnly()
        {
            // "5": outputs 1 and 3 allocated; output 3's channel lacks the four fields.
            BankStorage bank = NewBank("0,3,0,7", "1,2,0,4", "0,3");
            bank.Add(new VariantItem("UOCALOC", "5", true));
            using (var window = Populated(bank))
            {
                List<VariantItem> items = window.GetItems(tagOperationDirection.RestoreDefaults);

                VariantItem only = Assert.Single(items);
                Assert.Equal("SETCHUO1", only.VariantName);
                Assert.Equal("N,0,3,0,7", only.Value);
            }
        }

        [Fact]
        public void RestoreDefaultsWithNoAllocationLoadedRestoresNothing()
        {
            BankStorage bank = NewBank("0,3,0,7");
            bank.Add(new VariantItem("UOCALOC", null, true));
            using (var window = Populated(bank))
            {
                Assert.Empty(window.GetItems(tagOperationDirection.RestoreDefaults));
            }
        }

        [Fact]
        public void ReportShowsTheChannelCellsAsTheGridDoes()
        {
            using (var window = Populated(NewBank("0,3,0,7", "255,0,0,128", "1,0,0,0", "2,4,0,0", "0,12,0,5")))
            {
                var article = window.GetScreenArticle();

                Assert.Equal("1", article.GetDropDownItems("DTYPO1").Single().Text);
                Assert.Equal("07", article.GetDropDownItems("OLNKEID1").Single().Text);
                Assert.Equal("09", article.GetDropDownItems("OLNKUON1").Single().Text);
                Assert.Equal("--", article.GetDropDownItems("DTYPO2").Single().Text);
                Assert.Equal("--", article.GetDropDownItems("OLNKEID2").Single().Text);
                Assert.Equal("12", article.GetDropDownItems("OLNKUON5").Single().Text);
            }
        }
    }
}
