using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Engine;
using WiCommPro;
using Xunit;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The event log screen's order-by choice re-sorts the rows already listed by their running
    /// number. Makes a window: run under xvfb-run.
    /// </summary>
    public class EventLogWindowTests
    {
        [Fact]
        public void TwelveEventsSortedNewestFirstKeepTheirNumbersInOrder()
        {
            PanelData.UseTestLog();
            using (var window = new EventLogWindow())
            {
                window.Populate(new BankStorage());
                for (int i = 0; i < 12; i++)
                    window.ExecuteComplied(tagOperationType.EventLog, tagPanelStatus.Done, new List<object> { new EventLogArgs("15/12/2026 10:00:01 Arm partition 1") });
                var list = (GlacialListView)Field(window, "glacialListViewEvens");

                ((ComboBox)Field(window, "comboBoxOrderBy")).SelectedIndex = 1; // DESC

                Assert.Equal(Enumerable.Range(1, 12).Reverse().Select(n => n.ToString()), list.Items.Cast<GLVItem>().Select(item => item.SubItems[0].Text));
            }
        }

        private static object Field(EventLogWindow window, string name)
        {
            return typeof(EventLogWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }
    }
}
