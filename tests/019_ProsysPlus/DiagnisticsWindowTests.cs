using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProsysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using Xunit;

namespace Tests.ProsysPlusTests
{
    /// <summary>
    /// The diagnostics screen's bus test, the dialogs answered as the user does. Makes a window:
    /// run under xvfb-run.
    /// </summary>
    public class DiagnisticsWindowTests
    {
        public DiagnisticsWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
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
                    if (form is ExecutingOperationsWindow)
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
