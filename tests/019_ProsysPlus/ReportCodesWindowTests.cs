using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using ProsysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.ProsysPlusTests
{
    /// <summary>
    /// The report codes screen's accessories grid. It makes windows: run under xvfb-run.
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

        // Choosing an accessories category: each row holds its name, event code and restore code,
        // one cell under each of the grid's three columns.
        [Fact]
        public void AccessoryRowsHaveOneCellForEachColumn()
        {
            Device device = ScreenTests.Shipped();
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                window.Populate(new BankStorage(0, device, true));

                var category = (ComboBox)window.Controls.Find("comboBoxAccessoriesCategory", true).Single();
                category.SelectedIndex = 6; // Power supplies
                var grid = (GLListView)window.Controls.Find("glacialListViewAccessories", true).Single();

                Assert.Equal(6, grid.Items.Count);
                Assert.Equal(3, grid.Columns.Count);
                Assert.All(grid.Items.Cast<GLVItem>(), item => Assert.Equal(grid.Columns.Count, item.SubItems.Count));
            }
        }

        // The sounders' fifth row (wireless lost trouble) has its report and restore headings,
        // columns 9 and 10, as each other row has its pair.
        [Fact]
        public void TheSounderLostTroubleColumnsHaveHeadings()
        {
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, TagReportCodesCommunicationFormat.CID))
            {
                var table = (System.Collections.IEnumerable)typeof(ReportCodesWindow).GetField("_headerTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window);
                Func<object, string, object> field = (item, name) => item.GetType().GetField(name).GetValue(item);
                var sounders = table.Cast<object>().Where(item => (int)field(item, "Categoty") == 4 && !string.IsNullOrEmpty((string)field(item, "Text"))).Select(item => (int)field(item, "Column"));

                Assert.Equal(Enumerable.Range(0, 11), sounders.OrderBy(column => column));
            }
        }

        // The parent populating the dialog a second time leaves each code under its own column.
        [Fact]
        public void PopulatedAgainTheFixedRowsKeepTheirCodesInPlace()
        {
            Device device = ScreenTests.Shipped();
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                var bank = new BankStorage(0, device, true);
                bank.SetValue(ProsysPlus.VariantNames.ReportCodes.Emergency_EventCode_Panic(), "120");
                bank.SetValue(ProsysPlus.VariantNames.ReportCodes.Emergency_RestoreCode_Panic(), "121");
                window.Populate(bank);
                window.Populate(bank);
                var row = ((GLListView)window.Controls.Find("glacialListViewEmergency", true).Single()).Items[0];

                Assert.Equal(new[] { "3", "120", "121" }, new[] { row.SubItems.Count.ToString(), row.SubItems[1].Text, row.SubItems[2].Text });
            }
        }
    }
}
