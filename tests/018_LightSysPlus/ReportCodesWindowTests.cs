using System;
using System.Linq;
using System.Windows.Forms;
using LightSysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.LightSysPlusTests
{
    /// <summary>
    /// The report codes dialog the monitoring station screen opens: the receivers' sheet has its
    /// lost row, with its event and restore codes, only on panels past version 3.
    /// </summary>
    public class ReportCodesWindowTests
    {
        public ReportCodesWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // The rows of the receivers' sheet as the monitoring station screen shows the dialog.
        private static string[][] ReceiverRows(decimal version)
        {
            var device = Panel.NewDevice(string.Empty);
            var bank = new BankStorage();
            bank.Add(new VariantItem("RCWMLOST", "A5", true));
            bank.Add(new VariantItem("RCWMLOSTR", "A6", true));

            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, ProsysPlus.TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                window.SetDeviceVersion(version);
                window.Populate(bank);
                var category = (ComboBox)window.Controls.Find("comboBoxAccessoriesCategory", true).Single();
                category.SelectedItem = category.Items.Cast<DropDownItem>().Single(i => (int)i.Value == 5);

                var grid = (GLListView)window.Controls.Find("glacialListViewAccessories", true).Single();
                return grid.Items.Cast<GlacialComponents.Controls.GlacialListView.GLVItem>()
                    .Select(row => new[] { row.SubItems[1].Text, row.SubItems[2].Text }).ToArray();
            }
        }

        [Fact]
        public void ReceiverLostRowComesOnlyAfterVersionThree()
        {
            string[][] newer = ReceiverRows(3.5m);
            Assert.Equal(3, newer.Length);
            Assert.Equal(new[] { "A5", "A6" }, newer[2]);

            Assert.Equal(2, ReceiverRows(3m).Length);
        }

        // The sirens' fifth row (wireless lost trouble) has its report and restore headings,
        // columns 9 and 10, as each other row has its pair.
        [Fact]
        public void TheSirenLostTroubleColumnsHaveHeadings()
        {
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, ProsysPlus.TagReportCodesCommunicationFormat.CID))
            {
                var table = (System.Collections.IEnumerable)typeof(ReportCodesWindow).GetField("_headerTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window);
                Func<object, string, object> field = (item, name) => item.GetType().GetField(name).GetValue(item);
                var sirens = table.Cast<object>().Where(item => (int)field(item, "Categoty") == 4 && !string.IsNullOrEmpty((string)field(item, "Text"))).Select(item => (int)field(item, "Column"));

                Assert.Equal(Enumerable.Range(0, 11), sirens.OrderBy(column => column));
            }
        }

        // The parent finishes populating again (a receive while the dialog is open): the users'
        // sheet keeps one row per user.
        [Fact]
        public void UsersSheetKeepsOneRowPerUserWhenPopulatedAgain()
        {
            var device = Panel.NewDevice("<Users>3</Users>");
            var bank = new BankStorage();

            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, ProsysPlus.TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                window.Populate(bank);
                window.Populate(bank);

                var grid = (GLListView)window.Controls.Find("glacialListViewArmDisarmUsers", true).Single();
                Assert.Equal(3, grid.Items.Count);
            }
        }

        // Populated again: the emergency rows keep the cells the first Populate gave them.
        [Fact]
        public void EmergencyRowsKeepTheirCellsWhenPopulatedAgain()
        {
            var device = Panel.NewDevice(string.Empty);
            var bank = new BankStorage();

            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, ProsysPlus.TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                window.Populate(bank);
                var grid = (GLListView)window.Controls.Find("glacialListViewEmergency", true).Single();
                var rows = grid.Items.Cast<GlacialComponents.Controls.GlacialListView.GLVItem>();
                int[] first = rows.Select(row => row.SubItems.Count).ToArray();

                window.Populate(bank);
                Assert.Equal(first, rows.Select(row => row.SubItems.Count).ToArray());
            }
        }
    }
}
