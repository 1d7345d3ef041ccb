using System;
using System.Linq;
using System.Windows.Forms;
using LightSys;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using ReportCodes = LightSys.VariantNames.ReportCodes;

namespace Tests.LightSysTests
{
    /// <summary>
    /// The report-code window the monitoring-station screen opens: each cell shows the code its
    /// row and column name (a row with no restore code gets none), one detector row per zone, and
    /// the accessory categories and rows follow the firmware version.
    /// </summary>
    [Collection("LightSys screens")]
    public class ReportCodesWindowTests
    {
        public ReportCodesWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        private static BankStorage NewBank()
        {
            var bank = new BankStorage();
            bank.Add(new VariantItem(ReportCodes.Emergency_EventCode_Panic(), "120", true));
            bank.Add(new VariantItem(ReportCodes.Emergency_RestoreCode_Panic(), "121", true));
            bank.Add(new VariantItem(ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm(), "129", true));
            bank.Add(new VariantItem(LightSys.VariantNames.Zone.GetLabel(2), "Hall", true));
            bank.Add(new VariantItem(ReportCodes.Get_Detectors_AlarmEvent(2), "130", true));
            bank.Add(new VariantItem(ReportCodes.Get_SirenWirelessLostTrouble(), "350", true));
            return bank;
        }

        // Opened as the monitoring-station screen opens it.
        private static T WithWindow<T>(decimal version, Func<ReportCodesWindow, T> read)
        {
            BankStorage bank = NewBank();
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, ProsysPlus.TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(Panel.NewDevice("<Zones>3</Zones><Users>2</Users>"));
                window.SetDeviceVersion(version);
                window.Populate(bank);
                return read(window);
            }
        }

        private static GLListView Grid(Form window, string name)
        {
            return (GLListView)window.Controls.Find(name, true).Single();
        }

        [Fact]
        public void CellsShowTheCodesTheirRowAndColumnName()
        {
            WithWindow(2.40m, window =>
            {
                var emergency = Grid(window, "glacialListViewEmergency");
                Assert.Equal(new[] { "120", "121" }, new[] { emergency.Items[0].SubItems[1].Text, emergency.Items[0].SubItems[2].Text });
                Assert.Equal(2, emergency.Items[8].SubItems.Count);
                Assert.Equal("129", emergency.Items[8].SubItems[1].Text);

                var detectors = Grid(window, "glacialListViewDetectors");
                Assert.Equal(3, detectors.Items.Count);
                Assert.Equal(new[] { "2", "Hall", "130" }, new[] { detectors.Items[1].SubItems[0].Text, detectors.Items[1].SubItems[1].Text, detectors.Items[1].SubItems[2].Text });
                return 0;
            });
        }

        [Fact]
        public void AccessoriesOfferCobFrom575AndTheSirenLostRowFrom240()
        {
            Func<decimal, int[]> read = version => WithWindow(version, window =>
            {
                var categories = (ComboBox)window.Controls.Find("comboBoxAccessoriesCategory", true).Single();
                categories.SelectedIndex = categories.Items.Cast<DropDownItem>().ToList().FindIndex(item => (int)item.Value == (int)AccessoryCategory.Sounder);
                return new[] { categories.Items.Count, Grid(window, "glacialListViewAccessories").Items.Count };
            });

            Assert.Equal(new[] { 9, 4 }, read(2.39m));
            Assert.Equal(new[] { 9, 5 }, read(2.40m));
            Assert.Equal(new[] { 10, 5 }, read(5.75m));
        }

        // The sounders' fifth row (wireless lost trouble) has its report and restore headings,
        // columns 9 and 10, as each other row has its pair.
        [Fact]
        public void TheSounderLostTroubleColumnsHaveHeadings()
        {
            int[] columns = WithWindow(2.40m, window =>
            {
                var table = (System.Collections.IEnumerable)typeof(ReportCodesWindow).GetField("_headerTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window);
                Func<object, string, object> field = (item, name) => item.GetType().GetField(name).GetValue(item);
                return table.Cast<object>().Where(item => (int)field(item, "Categoty") == (int)AccessoryCategory.Sounder && !string.IsNullOrEmpty((string)field(item, "Text"))).Select(item => (int)field(item, "Column")).OrderBy(column => column).ToArray();
            });

            Assert.Equal(Enumerable.Range(0, 11), columns);
        }

        [Fact]
        public void PopulatedAgainTheUsersGridHoldsEachUserOnce()
        {
            int users = WithWindow(2.40m, window =>
            {
                window.Populate(NewBank());
                return Grid(window, "glacialListViewArmDisarmUsers").Items.Count;
            });

            Assert.Equal(2, users);
        }

        [Fact]
        public void PopulatedAgainTheFixedRowsKeepTheirCodesInPlace()
        {
            string[] panic = WithWindow(2.40m, window =>
            {
                window.Populate(NewBank());
                var row = Grid(window, "glacialListViewEmergency").Items[0];
                return new[] { row.SubItems.Count.ToString(), row.SubItems[1].Text, row.SubItems[2].Text };
            });

            Assert.Equal(new[] { "3", "120", "121" }, panic);
        }

        [Fact]
        public void AccessoryRowsHaveOneCellPerColumn()
        {
            int[] cells = WithWindow(2.40m, window =>
            {
                var categories = (ComboBox)window.Controls.Find("comboBoxAccessoriesCategory", true).Single();
                categories.SelectedIndex = categories.Items.Cast<DropDownItem>().ToList().FindIndex(item => (int)item.Value == (int)AccessoryCategory.Keypad);
                var accessories = Grid(window, "glacialListViewAccessories");
                return new[] { accessories.Columns.Count, accessories.Items[0].SubItems.Count };
            });

            Assert.Equal(cells[0], cells[1]);
        }

        [Fact]
        public void ReadOnlyLocksTheAccessoriesGridToo()
        {
            bool locked = WithWindow(2.40m, window =>
            {
                window.Editable = false;
                return Grid(window, "glacialListViewAccessories").ReadOnly;
            });

            Assert.True(locked);
        }
    }
}
