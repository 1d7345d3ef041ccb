using System;
using System.Linq;
using System.Windows.Forms;
using LightSys;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Names = LightSys.VariantNames;

namespace Tests.LightSysTests
{
    /// <summary>
    /// The upload/download screen: one phone row per call-back phone, the phone list usable only
    /// while call-back is on, and its report with the security, call-back, controls and modem
    /// protocol groups.
    /// </summary>
    [Collection("LightSys screens")]
    public class UDWindowTests
    {
        public UDWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        private static UDWindow Populated(bool callBack)
        {
            var bank = new BankStorage();
            for (int i = 1; i <= 3; i++)
            {
                bank.Add(new VariantItem(Names.UploadDownload.GetPhone(i), "555000" + i, true));
            }
            bank.Add(new VariantItem(Names.UploadDownload.AccessCode, "1234", true));
            bank.Add(new VariantItem(Names.UploadDownload.RemoteIdCode, "5678", true));
            bank.Add(new VariantItem(Names.UploadDownload.MSLock, "0000", true));
            bank.Add(new VariantItem(Names.UploadDownload.CallBack, callBack, true));
            bank.Add(new VariantItem(Names.UploadDownload.CSGPRSIP, string.Empty, true));
            bank.Add(new VariantItem(Names.UploadDownload.CSGPRSPort, 0, true));
            bank.Add(new VariantItem(Names.UploadDownload.UserInitiateCall, false, true));
            bank.Add(new VariantItem(Names.PSTN.ModemProtocol, 0, true));

            var window = new UDWindow();
            window.SetDevice(Panel.NewDevice(string.Empty));
            window.Populate(bank, false, tagPopulationDispatch.Receive);
            return window;
        }

        private static Control Find(Form window, string name)
        {
            return window.Controls.Find(name, true).Single();
        }

        [Fact]
        public void PhoneRowsFollowTheCallBackSwitch()
        {
            using (var window = Populated(false))
            {
                var phones = (GLListView)Find(window, "glacialListViewPhone");
                Assert.Equal(new[] { "1", "5550001", "3", "5550003" },
                             new[] { phones.Items[0].SubItems[0].Text, phones.Items[0].SubItems[1].Text, phones.Items[2].SubItems[0].Text, phones.Items[2].SubItems[1].Text });
                Assert.False(phones.Enabled);

                ((CheckBox)Find(window, "checkBoxCallBack")).Checked = true;
                Assert.True(phones.Enabled);
                Assert.Null(window.GetItems(tagOperationDirection.Verify));
            }
        }

        [Fact]
        public void ReportHoldsSecurityCallBackControlsAndModemProtocol()
        {
            using (var window = Populated(true))
            {
                var groups = window.GetScreenArticle().Groups;
                Assert.Equal(4, groups.Count);
                Assert.Equal(Names.UploadDownload.AccessCode, ((TeldaNix.Configuration.Forms.Article.Filed)groups[0].Items[0]).VariantName);
                Assert.Equal(Names.PSTN.ModemProtocol, ((TeldaNix.Configuration.Forms.Article.Filed)groups[3].Items[0]).VariantName);
            }
        }
    }
}
