using System;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using WiComm;
using Xunit;

namespace Tests.WiCommTests
{
    /// <summary>
    /// The PSTN screen's item list: printing asks for none, every other direction gets the linked
    /// items.
    /// </summary>
    public class PSTNWindowTests
    {
        public PSTNWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void PrintGetsNoItemListWhileOtherDirectionsGetOne()
        {
            using (var window = new PSTNWindow())
            {
                Assert.Null(window.GetItems(tagOperationDirection.Print));
                Assert.NotNull(window.GetItems(tagOperationDirection.Send));
            }
        }
    }
}
