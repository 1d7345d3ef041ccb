using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using WiCommPro;
using Xunit;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The sounders screen: a click on a label cell opens the text box its edit code reads, and the
    /// label typed there goes to the bank (a label the rule refuses stays out of it). Makes a window:
    /// run under xvfb-run.
    /// </summary>
    public class SoundersWindowTests
    {
        [Fact]
        public void ALabelTypedIntoTheGridReachesTheBankUnlessItsRuleRefusesIt()
        {
            Device device;
            PanelData.Bank(out device, "<Sirens>3</Sirens>");
            var bank = new BankStorage(0, device, true);
            using (var window = new SoundersWindow())
            {
                window.SetDevice(device);
                window.Show();
                window.Populate(bank, false, tagPopulationDispatch.Load);
                var grid = (GLListView)window.Controls.Find("glListViewSounders", true).Single();

                Type(grid, 1, "Hall siren");
                Assert.Equal("Hall siren", Label(window, "SLABEL2"));

                Type(grid, 2, "Yard*siren!");
                Assert.Equal("Yard*siren!", grid.Items[2].SubItems[1].Text);
                Assert.NotEqual("Yard*siren!", Label(window, "SLABEL3"));
            }
        }

        private static object Label(SoundersWindow window, string name)
        {
            return window.GetItems(tagOperationDirection.Bank).Single(item => item.VariantName == name).Value;
        }

        // A click on the row's label cell, the text typed into the editor that opens, then Enter.
        private static void Type(GLListView grid, int row, string text)
        {
            System.Drawing.Rectangle cell = grid.GetSubItemRect(1, grid.Items[row]);
            Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
            GTextBox editor = grid.Controls.OfType<GTextBox>().Single();
            editor.Text = text;
            Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        private static void Raise(Control control, string method, System.EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }
    }
}
