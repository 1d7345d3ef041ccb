using System;
using System.Linq;
using LightSysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.LightSysPlusTests
{
    /// <summary>
    /// The zone expanders screen: an EOL value the panel sends for a row while no row is selected
    /// opens or closes that row's custom resistor cell by the row's resistor value.
    /// </summary>
    public class ZonesExpandersWindowTests
    {
        public ZonesExpandersWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void APostedEolValueClosesItsRowsCellWhenTheResistorIsNotCustom()
        {
            var resistor2 = new VariantItem("ZERESSET2", "0", true);
            var bank = new BankStorage();
            bank.Add(new VariantItem("ZERESSET1", "0", true));
            bank.Add(new VariantItem("ZEEOLR1", "10", true));
            bank.Add(resistor2);
            bank.Add(new VariantItem("ZEEOLR2", "10", true));

            using (var window = new ZonesExpandersWindow())
            {
                window.SetDevice(Panel.NewDevice("<Expanders>2</Expanders>"));
                window.Populate(bank);
                var grid = (GLListView)window.Controls.Find("glacialListViewZonesExpanders", true).Single();
                Assert.False(grid.Items[1].SubItems[6].DisableEmbeddedControl);

                // The panel's reply stored a standard resistor for the second expander before its
                // EOL value is posted.
                resistor2.Value = "1";
                window.Post(new VariantItem("ZEEOLR2", "22", true));

                Assert.True(grid.Items[1].SubItems[6].DisableEmbeddedControl);
                Assert.False(grid.Items[0].SubItems[6].DisableEmbeddedControl);
            }
        }
    }
}
