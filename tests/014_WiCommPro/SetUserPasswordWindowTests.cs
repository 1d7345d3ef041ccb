using System;
using System.Linq;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Dialogs;
using WiCommPro;
using Xunit;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The code dialog the user codes screen opens: digits only, and OK only for a confirmed code
    /// within the panel's code length.
    /// </summary>
    public class SetUserPasswordWindowTests
    {
        [Fact]
        public void KeepsDigitsOnlyAndAcceptsOnlyAConfirmedCodeWithinTheLength()
        {
            Device device;
            PanelData.Bank(out device, "<Users>1</Users>", "UPIN1", "1234");
            using (var window = new SetUserPasswordWindow(device, new VariantItem("UPIN1", "123456", false), 4, "Anna"))
            using (var warning = new Timer { Interval = 50 })
            {
                warning.Tick += (sender, e) => Application.OpenForms.OfType<ExMessageBox>().ToList().ForEach(box => box.Close());
                warning.Start();
                Control password = window.Controls.Find("textBoxPassword", true).Single();
                Control confirmed = window.Controls.Find("textBoxConfirmedPassword", true).Single();

                // The stored code is longer than the panel's length: refused.
                PanelData.Call(window, "buttonOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, window.DialogResult);

                password.Text = "12a3-4";
                confirmed.Text = "1235";
                Assert.Equal("1234", window.Password);
                PanelData.Call(window, "buttonOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, window.DialogResult);

                confirmed.Text = "1234";
                PanelData.Call(window, "buttonOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, window.DialogResult);
            }
        }

        [Fact]
        public void ADigitTypedInsideTheCodeLeavesTheCaretAfterIt()
        {
            Device device;
            PanelData.Bank(out device, "<Users>1</Users>", "UPIN1", "1234");
            using (var window = new SetUserPasswordWindow(device, new VariantItem("UPIN1", "1234", false), 4, "Anna"))
            {
                TextBox password = (TextBox)window.Controls.Find("textBoxPassword", true).Single().Controls.Find("textBox1", true).Single();
                password.Text = "134";
                password.SelectionStart = 1;
                password.SelectedText = "2";
                Assert.Equal("1234", password.Text);
                Assert.Equal(2, password.SelectionStart);

                password.SelectedText = "x";
                Assert.Equal("1234", password.Text);
                Assert.Equal(2, password.SelectionStart);
            }
        }
    }
}
