using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LightSys;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using Xunit;
using Names = LightSys.VariantNames;

namespace Tests.LightSysTests
{
    /// <summary>
    /// The diagnostics screen online, populated from a bank the shipped definition makes.
    /// </summary>
    [Collection("LightSys screens")]
    public class DiagnisticsWindowTests
    {
        public DiagnisticsWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // The Wireless tab's lists are filled after the on-board zones' voltages and the zone expanders' first zones, which the screen reads as numbers.
        [Fact]
        public void TheWirelessTabListsTheAllocatedReceiverAndTheCategories()
        {
            Device device = LightSysAirTests.Panel.Shipped("LightSys");
            var bank = new BankStorage(0, device, true);
            bank.SetValue(Names.Receiver.Allocated, "1");
            using (var window = new DiagnisticsWindow())
            {
                window.SetDevice(device);
                window.SetOnline(true);
                window.Populate(bank, false, tagPopulationDispatch.Load);

                Assert.Equal(new object[] { 1 }, ((ComboBox)window.Controls.Find("comboBoxReceiver", true).Single()).Items.Cast<object>());
                Assert.NotEmpty(((ComboBox)window.Controls.Find("comboBoxAccessoriesCategory", true).Single()).Items);
            }
        }

        // A cancelled bus test leaves programming mode once; the no-result branch sent the exit a
        // second time.
        [Fact]
        public void ACancelledBusTestLeavesProgrammingOnce()
        {
            using (var window = new DiagnisticsWindow())
            using (var answer = new Timer { Interval = 100 })
            {
                var requests = new List<tagOperationType>();
                window.RequestExecute += (sender, e) => requests.Add(e.Operation);
                answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(form =>
                {
                    if (form is TeldaNix.Configuration.Forms.Dialogs.ExecutingOperationsWindow)
                        form.DialogResult = DialogResult.Cancel;
                    else if (form is TeldaNix.Configuration.Forms.Dialogs.ExMessageBox)
                        form.DialogResult = DialogResult.OK;
                });
                answer.Start();

                typeof(DiagnisticsWindow).GetMethod("buttonOrangeTestBusTest_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, EventArgs.Empty });

                Assert.Equal(new List<tagOperationType> { tagOperationType.BusTestDiagnostic, tagOperationType.Cancel, tagOperationType.BusTestDiagnostic }, requests);
            }
        }
    }
}
