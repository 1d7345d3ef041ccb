using System.Linq;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using WiCommPro;
using Xunit;
using Names = WiCommPro.VariantNames;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The report codes dialog the monitoring stations screen opens.
    /// </summary>
    public class ReportCodesWindowTests
    {
        // The dialog populated a second time leaves each code under its own column.
        [Fact]
        public void PopulatedAgainTheFixedRowsKeepTheirCodesInPlace()
        {
            Device device;
            BankStorage bank = PanelData.Bank(out device, string.Empty,
                Names.ReportCodes.Emergency_EventCode_Panic(), "120", Names.ReportCodes.Emergency_RestoreCode_Panic(), "121");
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                window.Populate(bank);
                window.Populate(bank);
                var row = ((GLListView)window.Controls.Find("glacialListViewEmergency", true).Single()).Items[0];

                Assert.Equal(new[] { "3", "120", "121" }, new[] { row.SubItems.Count.ToString(), row.SubItems[1].Text, row.SubItems[2].Text });
            }
        }
    }
}
