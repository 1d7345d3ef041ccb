using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using LightSysAir;
using TeldaNix.Configuration.Data.Device;
using Xunit;
using Names = LightSysAir.VariantNames;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// The report codes dialog that the monitoring-station screen opens. Run under xvfb-run.
    /// </summary>
    public class ReportCodesWindowTests
    {
        public ReportCodesWindowTests()
        {
            Panel.UseTestLog();
        }

        // A user without the right to change the station screen gets the dialog read-only: no accessory code opens
        // its editor, whichever category is shown.
        [Fact]
        public void AReadOnlyDialogOpensNoEditorOnTheAccessoryCodes()
        {
            Device device = Panel.Device(8, 2, 2);
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                window.Populate(Panel.Bank(device, Names.ReportCodes.Get_Keypad_Tamper(), "137"));
                window.Editable = false;
                window.Show();
                var category = (ComboBox)window.Controls.Find("comboBoxAccessoriesCategory", true).Single();
                var grid = (GlacialListView)window.Controls.Find("glacialListViewAccessories", true).Single();

                foreach (int index in new[] { 0, 1 })
                {
                    category.SelectedIndex = index;
                    Rectangle cell = grid.GetSubItemRect(1, grid.Items[0]);
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });

                    Assert.False(grid.Controls.OfType<GTextBox>().Any(), "category " + category.Text);
                }
            }
        }

        // The sirens' fourth row (wireless lost trouble) has its report and restore headings,
        // columns 7 and 8, as each other row has its pair.
        [Fact]
        public void TheSirenLostTroubleColumnsHaveHeadings()
        {
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, TagReportCodesCommunicationFormat.CID))
            {
                var table = (System.Collections.IEnumerable)typeof(ReportCodesWindow).GetField("_headerTable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                System.Func<object, string, object> field = (item, name) => item.GetType().GetField(name).GetValue(item);
                var sirens = table.Cast<object>().Where(item => (int)field(item, "Categoty") == 3 && !string.IsNullOrEmpty((string)field(item, "Text"))).Select(item => (int)field(item, "Column"));

                Assert.Equal(Enumerable.Range(0, 9), sirens.OrderBy(column => column));
            }
        }

        // The parent populating the dialog a second time leaves each code under its own column.
        [Fact]
        public void PopulatedAgainTheFixedRowsKeepTheirCodesInPlace()
        {
            Device device = Panel.Device(8, 2, 2);
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                var bank = Panel.Bank(device, Names.ReportCodes.Emergency_EventCode_Panic(), "120", Names.ReportCodes.Emergency_RestoreCode_Panic(), "121");
                window.Populate(bank);
                window.Populate(bank);
                var row = ((GlacialListView)window.Controls.Find("glacialListViewEmergency", true).Single()).Items[0];

                Assert.Equal(new[] { "3", "120", "121" }, new[] { row.SubItems.Count.ToString(), row.SubItems[1].Text, row.SubItems[2].Text });
            }
        }
    }
}
