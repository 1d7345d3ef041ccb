using System;
using System.Linq;
using System.Windows.Forms;
using LightSys;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.LightSysTests
{
    /// <summary>
    /// The advanced system parameters dialog: read-only locks the panels of every tab.
    /// </summary>
    [Collection("LightSys screens")]
    public class AdvancedSystemParameterWindowTests
    {
        public AdvancedSystemParameterWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void ReadOnlyLocksTheCP01AndDeviceTabs()
        {
            using (var parent = new SystemParametersWindow())
            using (var window = new AdvancedSystemParameterWindow(parent))
            {
                window.SetDevice(Panel.NewDevice("<Zones>2</Zones>"));
                window.Editable = false;

                foreach (string name in new[] { "panel8", "panel9" })
                {
                    Control panel = window.Controls.Find(name, true).Single();
                    Assert.Contains(panel.Parent.Controls.Cast<Control>(), control => control is TransparentLayer);
                }
            }
        }
    }
}
