using System;
using System.Linq;
using System.Windows.Forms;
using LightSys;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using Xunit;

namespace Tests.LightSysTests
{
    /// <summary>
    /// The scheduler screen: the select-all box of the user limit enables every user.
    /// </summary>
    [Collection("LightSys screens")]
    public class SchedulerWindowTests
    {
        public SchedulerWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void SelectAllUsersEnablesEveryUserOnANewerPanel()
        {
            Device device = LightSysAirTests.Panel.Shipped("LightSys");
            var bank = new BankStorage(0, device, true);
            using (var window = new SchedulerWindow())
            {
                window.SetDevice(device);
                window.SetDeviceVersion(3m);
                window.Populate(bank, false, tagPopulationDispatch.Load);

                ((CheckBox)window.Controls.Find("checkBoxUserLimit", true).Single()).Checked = true;

                Assert.Equal("FFFFFFFF", bank.GetItem(LightSys.VariantNames.Scheduler.GetUserLimitEnabled(1)).Value);
            }
        }
    }
}
