using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LightSys;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;

namespace Tests.LightSysTests
{
    /// <summary>
    /// The RF allocation screen's bus scan, the dialogs answered as the user does. Makes a window:
    /// run under xvfb-run.
    /// </summary>
    [Collection("LightSys screens")]
    public class RFLernWindowTests
    {
        public RFLernWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // A cancelled bus scan leaves installation mode once; the failed-scan branch sent the exit
        // a second time.
        [Fact]
        public void ACancelledBusScanLeavesInstallationOnce()
        {
            using (var window = new RFLernWindow())
            using (var answer = new Timer { Interval = 100 })
            {
                var requests = new List<tagOperationType>();
                window.RequestExecute += (sender, e) => requests.Add(e.Operation);
                answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(form =>
                {
                    if (form is ExecutingOperationsWindow)
                        form.DialogResult = DialogResult.Cancel;
                    else if (form is ExMessageBox)
                        form.DialogResult = DialogResult.OK;
                });
                answer.Start();

                typeof(RFLernWindow).GetMethod("buttonScanDevices_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, EventArgs.Empty });

                Assert.Equal(new List<tagOperationType> { tagOperationType.BusScanDiagnostic, tagOperationType.Cancel, tagOperationType.BusScanDiagnostic }, requests);
            }
        }
    }
}
