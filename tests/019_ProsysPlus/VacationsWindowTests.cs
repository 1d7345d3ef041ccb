using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using ProsysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using Xunit;
using Names = ProsysPlus.VariantNames;

namespace Tests.ProsysPlusTests
{
    /// <summary>
    /// The holidays dialog's grid, edited as the user does. Makes a window: run under xvfb-run.
    /// </summary>
    public class VacationsWindowTests
    {
        public VacationsWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // A double click on a holiday's name opens a text box; Enter keeps the typed name.
        [Fact]
        public void AHolidayNameTypedIntoItsCellIsKept()
        {
            Device device = ScreenTests.Shipped();
            using (var parent = new SchedulerWindow())
            using (var window = new VacationsWindow(parent))
            {
                window.SetDevice(device);
                window.Populate(new BankStorage(0, device, true));
                window.Show();
                var grid = (GLListView)window.Controls.Find("glacialListViewVacations", true).Single();
                System.Drawing.Rectangle cell = grid.GetSubItemRect(1, grid.Items[0]);

                Raise(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
                GTextBox editor = grid.Controls.OfType<GTextBox>().Single();
                editor.Text = "Summer";
                Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));

                Assert.Equal("Summer", ((IPopup)window).GetItems().First(item => item.VariantName == Names.Scheduler.GetVecationName(1)).Value);
            }
        }

        // On a machine with the Hijri calendar (ar-SA) a double click on a start time opens the
        // picker at the date the cell shows, not at that text read as a Hijri date.
        [Fact]
        public void AStartTimeEditorOpensAtTheShownDateUnderAnotherCalendar()
        {
            Device device = ScreenTests.Shipped();
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar-SA");
            try
            {
                using (var parent = new SchedulerWindow())
                using (var window = new VacationsWindow(parent))
                {
                    var bank = new BankStorage(0, device, true);
                    bank.SetValue(Names.Scheduler.GetVactionData(1, Names.TagSchedulerStatus.Start), new DateTime(2024, 12, 5, 15, 30, 0));
                    window.SetDevice(device);
                    window.Populate(bank);
                    window.Show();
                    var grid = (GLListView)window.Controls.Find("glacialListViewVacations", true).Single();
                    System.Drawing.Rectangle cell = grid.GetSubItemRect(2, grid.Items[0]);

                    Raise(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));

                    Assert.Equal(new DateTime(2024, 12, 5, 15, 30, 0), grid.Controls.OfType<GlacialTemplateDateTimePicker>().Single().Value);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }
    }
}
