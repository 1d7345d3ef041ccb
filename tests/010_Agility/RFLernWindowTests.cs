using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agility;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;
using Names = Agility.VariantNames;

namespace Tests.AgilityTests
{
    /// <summary>
    /// The RF allocation screen's delete by serial, the questions answered as the user does and the
    /// panel's answer given as the engine hands it on. Makes a window: run under xvfb-run.
    /// </summary>
    public class RFLernWindowTests
    {
        public RFLernWindowTests()
        {
            AgilityPanel.SetUp();
        }

        [Fact]
        public void ADetectorDeletedBeforeAnyLearnIsDeleted()
        {
            Device device;
            BankStorage bank = AgilityPanel.Bank(new Dictionary<string, object> { { Names.Zone.GetSerialCode(1), "03312345678" } }, "<Zones>1</Zones>", out device);
            using (var window = new RFLernWindow())
            using (var answer = new Timer { Interval = 100 })
            {
                window.SetDevice(device);
                window.Populate(bank);
                AgilityPanel.Find<Control>(window, "textBoxDeleteSerialCode").Text = "03312345678";
                var requests = new List<tagOperationType>();
                window.RequestExecute += (sender, e) => requests.Add(e.Operation);
                bool answered = false;
                answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(form =>
                {
                    if (form is ExMessageBox)
                    {
                        var yes = (Button)typeof(ExMessageBox).GetField("buttonYes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        var ok = (Button)typeof(ExMessageBox).GetField("buttonOKOnly", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        typeof(ExMessageBox).GetMethod("button_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { yes.Visible ? yes : ok, System.EventArgs.Empty });
                    }
                    else if (form is RFOperationsWindow && !answered)
                    {
                        answered = true;
                        window.ExecuteComplied(tagOperationType.RFDeleteAccessory, tagPanelStatus.Done, new List<object>());
                    }
                });
                answer.Start();

                typeof(RFLernWindow).GetMethod("buttonDelete_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });

                Assert.Equal(tagOperationType.RFDeleteAccessory, Assert.Single(requests));
            }
        }
    }
}
