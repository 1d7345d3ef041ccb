using System;
using System.Collections.Generic;
using System.Linq;
using Agility;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Names = Agility.VariantNames;
using Status = WiCommPro.VariantNames.TagSchedulerStatus;
using Position = WiCommPro.VariantNames.TagSchedulerPosition;

namespace Tests.AgilityTests
{
    /// <summary>
    /// The scheduler screen: selecting a scheduler row shows that scheduler's week (start and stop
    /// times of both windows, in column order) and the panel its type needs, partitions or outputs.
    /// </summary>
    public class SchedulerWindowTests
    {
        public SchedulerWindowTests()
        {
            AgilityPanel.SetUp();
        }

        [Fact]
        public void SelectedSchedulerShowsItsWeekAndThePanelOfItsType()
        {
            var items = new Dictionary<string, object>();
            for (int scheduler = 1; scheduler <= 2; scheduler++)
            {
                items[Names.Scheduler.GetName(scheduler)] = "S" + scheduler;
                items[Names.Scheduler.GetType(scheduler)] = scheduler - 1;   // 0 partitions, 1 outputs
                items[Names.Scheduler.GetActivate(scheduler)] = true;
                string hour = scheduler == 1 ? "07" : "19";
                foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                {
                    items[Names.Scheduler.GetWeeklySchedule(scheduler, day, Status.Start, Position.First)] = hour + ":01";
                    items[Names.Scheduler.GetWeeklySchedule(scheduler, day, Status.End, Position.First)] = hour + ":02";
                    items[Names.Scheduler.GetWeeklySchedule(scheduler, day, Status.Start, Position.Second)] = hour + ":03";
                    items[Names.Scheduler.GetWeeklySchedule(scheduler, day, Status.End, Position.Second)] = hour + ":04";
                }
                foreach (Status status in new[] { Status.Start, Status.End })
                {
                    items[Names.Scheduler.GetVactionSchedule(scheduler, status, Position.First)] = "10:00";
                    items[Names.Scheduler.GetVactionSchedule(scheduler, status, Position.Second)] = "11:00";
                }
                items[Names.Scheduler.GetSchedulerPartitionMask(scheduler)] = 1;
                items[Names.Scheduler.GetArmmingMode(scheduler)] = 0;
                items[Names.Scheduler.GetVactionFlag(scheduler)] = false;
                for (int output = 1; output <= 4; output++) items[Names.Scheduler.GetUORelation(scheduler, output)] = 0;
            }
            Device device;
            BankStorage bank = AgilityPanel.Bank(items, "<Partitions>3</Partitions><Schedulers>2</Schedulers><Vacations>0</Vacations><WiredOutputs>0</WiredOutputs><X10Outputs>0</X10Outputs>", out device);

            using (var window = new SchedulerWindow())
            {
                window.SetDevice(device);
                window.Show();
                window.Populate(bank, false, tagPopulationDispatch.Load);
                GLListView schedulers = AgilityPanel.Find<GLListView>(window, "glListViewScheduler");
                GLListView week = AgilityPanel.Find<GLListView>(window, "glacialListViewTimeDefine");
                Func<string[]> firstDay = () => week.Items[0].SubItems.Cast<GLVSubItem>().Skip(1).Select(cell => cell.Text).ToArray();

                Assert.Equal(new[] { "S1", "S2" }, schedulers.Items.Cast<GLVItem>().Select(row => row.SubItems[1].Text));
                Assert.Equal(7, week.Items.Count);
                Assert.Equal(new[] { "07:01", "07:02", "07:03", "07:04" }, firstDay());
                Assert.True(AgilityPanel.Find<System.Windows.Forms.Control>(window, "panelArmDisarmParams").Visible);

                schedulers.SetSelectedRow(1);
                Assert.Equal(new[] { "19:01", "19:02", "19:03", "19:04" }, firstDay());
                Assert.False(AgilityPanel.Find<System.Windows.Forms.Control>(window, "panelArmDisarmParams").Visible);
                Assert.True(AgilityPanel.Find<System.Windows.Forms.Control>(window, "panelOutputParams").Visible);
            }
        }
    }
}
