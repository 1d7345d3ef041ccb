using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ProsysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Names = ProsysPlus.VariantNames;

namespace Tests.ProsysPlusTests
{
    /// <summary>
    /// ProsysPlus screens as NUD drives them: SetDevice, Populate from a bank of the panel's keys,
    /// the user's edits, GetItems for a direction and the screen article. These make windows: run
    /// under xvfb-run.
    /// </summary>
    public class ScreenTests
    {
        public ScreenTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // The shipped ProsysPlus definition, with its defaults as NUD's start reads them.
        internal static Device Shipped()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            var device = new Device(XMLE.ReadFromFile(Path.Combine(folder, "ProsysPlus.xml")));
            var defaults = new CommandDefaults(device, XMLE.ReadFromFile(Path.Combine(folder, "ProsysPlus", "Defaults.xml")), null);
            device.SetDefaultDelegateHandler((panel, name) => defaults.GetValue(name, null));
            return device;
        }

        private static BankStorage BankOf(Device device, params object[] pairs)
        {
            var bank = new BankStorage(0, device, false);
            for (int i = 0; i < pairs.Length; i += 2)
            {
                bank.Add(new VariantItem((string)pairs[i], pairs[i + 1], false));
            }
            return bank;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static object[] UploadDownloadValues()
        {
            return new object[]
            {
                Names.UploadDownload.GetPhone(1), "0311111", Names.UploadDownload.GetPhone(2), "0322222", Names.UploadDownload.GetPhone(3), "0333333",
                Names.UploadDownload.AccessCode, "1234", Names.UploadDownload.RemoteIdCode, "5678", Names.UploadDownload.MSLock, "0000",
                Names.UploadDownload.CallBack, false, Names.UploadDownload.CSGPRSIP, "host", Names.UploadDownload.CSGPRSPort, 10,
                Names.UploadDownload.UserInitiateCall, true, Names.PSTN.ModemProtocol, 0,
            };
        }

        [Fact]
        public void UploadDownloadShowsTheCallbackPhonesAndStoresTheUsersChoices()
        {
            Device device = Shipped();
            BankStorage bank = BankOf(device, UploadDownloadValues());
            using (var window = new UDWindow())
            {
                window.SetDevice(device);
                window.Show();
                window.Populate(bank, false, tagPopulationDispatch.Receive);

                var phones = Find<GLListView>(window, "glacialListViewPhone");
                Assert.Equal(3, phones.Items.Count);
                Assert.Equal("0322222", phones.Items[1].SubItems[1].Text);
                // The phones can be edited only while call back is on.
                Assert.False(phones.Enabled);
                Find<CheckBox>(window, "checkBoxCallBack").Checked = true;
                Assert.True(phones.Enabled);

                // The modem protocol is kept as the position picked in the list.
                Assert.Equal(0, bank.GetValue(Names.PSTN.ModemProtocol));
                Find<ComboBox>(window, "comboBoxModemProtocolType").SelectedIndex = 1;
                Assert.Equal(1, bank.GetValue(Names.PSTN.ModemProtocol));

                Assert.Contains(window.GetItems(tagOperationDirection.Send), item => item.VariantName == Names.UploadDownload.AccessCode);
                Assert.Null(window.GetItems(tagOperationDirection.ScreenLocalItems));
            }
        }

        // The outputs screen reads each output's channel as the panel's "bus,...,..." text; as a
        // number the populate threw and the grid stayed empty.
        [Fact]
        public void OutputsListOneRowAnOutputFromTheDefinitionsDefaults()
        {
            Device device = Shipped();
            using (var window = new OutputWindow())
            {
                window.SetDevice(device);
                window.Show();
                window.Populate(new BankStorage(0, device, true), false, tagPopulationDispatch.Load);

                var grid = Find<GLListView>(window, "glacialListViewOutputParameters");
                Assert.Equal(device.Panel.Quantities.Outputs, grid.Items.Count);
                Assert.Equal("0:00:00", grid.Items[0].SubItems[2].Text);
            }
        }

        [Fact]
        public void UploadDownloadReportKeepsEveryGroupUnderItsOwnNumber()
        {
            using (var window = new UDWindow())
            {
                window.SetDevice(Shipped());

                var article = window.GetScreenArticle();

                Assert.Equal(4, article.Groups.Count);
                Assert.NotNull(article.GetGroup(Names.UploadDownload.AccessCode));
                Assert.NotNull(article.GetGroup(Names.UploadDownload.UserInitiateCall));
                Assert.NotNull(article.GetGroup(Names.PSTN.ModemProtocol));
            }
        }

        [Fact]
        public void LrtCaptureTakesTheLrtTypeOnlyWhenAnLrtIsFitted()
        {
            object[] values =
            {
                Names.MAT.Account, "1234", Names.MAT.System, "01", Names.MAT.PeriodicTestHour, 5, Names.MAT.PeriodicTestMin, 30,
                Names.MAT.NoCommTimeout, 10, Names.MAT.BypassLowBatteryTrouble, false, Names.MAT.LrtType, "NONE",
            };
            Device device = Shipped();
            BankStorage bank = BankOf(device, values);
            using (var window = new LRTWindow())
            {
                window.SetDevice(device);
                window.Populate(bank);

                Assert.Empty(window.GetItems(tagOperationDirection.Capture));
                Assert.Contains(window.GetItems(tagOperationDirection.Send), item => item.VariantName == Names.MAT.Account);

                bank.SetValue(Names.MAT.LrtType, "LRT,1");
                Assert.Equal(Names.MAT.LrtType, window.GetItems(tagOperationDirection.Capture).Single().VariantName);
            }
        }

        [Fact]
        public void MonitoringStationFormatChosenByTheUserRestoresTheReportCodesOnScreen()
        {
            // Every monitoring station key, stations 1 to 3: texts for phones and addresses, 0 (CID, voice) for the rest.
            var values = new List<object>();
            foreach (var key in typeof(Names.MS).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                values.AddRange(new[] { key.GetValue(null), 0 });
            }
            foreach (var key in typeof(Names.MS).GetMethods().Where(m => m.ReturnType == typeof(string) && m.GetParameters().Length == 1))
            {
                for (int station = 1; station <= 3; station++)
                {
                    values.AddRange(new[] { key.Invoke(null, new object[] { station }), key.Name == "GetPhone" || key.Name == "GetIPAddress" ? (object)string.Empty : 0 });
                }
            }
            string panic = Names.ReportCodes.Emergency_EventCode_Panic();
            Device device = Shipped();
            BankStorage bank = BankOf(device, values.ToArray());
            bank.SetValue(Names.MS.CommunicationFormat, 1);
            using (var window = new MSWindow())
            {
                Bundle restored = null;
                window.RequestTransfer += (sender, e) => restored = e.Bundle;
                window.SetDevice(device);
                window.Show();
                window.Populate(bank, false, tagPopulationDispatch.Receive);

                // Showing the received format (SIA) is no choice of the user's.
                Assert.Null(restored);
                Assert.Equal(1, window.GetItems(tagOperationDirection.SendTransaction).Single().Value);

                Find<ComboBox>(window, "comboBoxCommunicationFormat").SelectedIndex = 0;

                Assert.Equal(0, window.GetItems(tagOperationDirection.SendTransaction).Single().Value);
                Assert.Equal(tagOperationDirection.RestoreDefaults, restored.Direction);
                Assert.Equal(tagBundleDestination.Screen, restored.Destination);
                Assert.Contains(restored.Items, item => item.VariantName == panic);
            }
        }

        [Fact]
        public void ReportCodesPutEachCodeInTheRowAndColumnOfItsEvent()
        {
            string[] names =
            {
                Names.ReportCodes.Emergency_EventCode_Panic(), Names.ReportCodes.Emergency_RestoreCode_Panic(),
                Names.ReportCodes.Emergency_EventCode_Fire(), Names.ReportCodes.Emergency_RestoreCode_Fire(),
                Names.ReportCodes.MonitoringStation_EventCode_LowBattery(), Names.ReportCodes.MonitoringStation_RestoreCode_LowBattery(),
                Names.ReportCodes.Get_Detectors_AlarmEvent(1), Names.ReportCodes.Get_Detectors_AlarmRestore(1),
            };
            Device device = Shipped();
            BankStorage bank = BankOf(device, names.SelectMany((name, i) => new object[] { name, "C" + i }).ToArray());
            using (var parent = new MSWindow())
            using (var window = new ReportCodesWindow(parent, TagReportCodesCommunicationFormat.CID))
            {
                window.SetDevice(device);
                window.Populate(bank);

                var emergency = Find<GLListView>(window, "glacialListViewEmergency");
                Assert.Equal("C0", emergency.Items[0].SubItems[1].Text);
                Assert.Equal("C1", emergency.Items[0].SubItems[2].Text);
                Assert.Equal("C2", emergency.Items[1].SubItems[1].Text);
                Assert.Equal("C3", emergency.Items[1].SubItems[2].Text);
                var troubles = Find<GLListView>(window, "glacialListViewMainTroubles");
                Assert.Equal("C4", troubles.Items[0].SubItems[1].Text);
                Assert.Equal("C5", troubles.Items[0].SubItems[2].Text);
                var detectors = Find<GLListView>(window, "glacialListViewDetectors");
                Assert.Equal("C6", detectors.Items[0].SubItems[2].Text);
                Assert.Equal("C7", detectors.Items[0].SubItems[3].Text);

                Assert.Subset(new HashSet<string>(window.GetItems().Select(item => item.VariantName)), new HashSet<string>(names));
            }
        }

        // Another output's follow-user item posted on the outputs screen repopulated this
        // output's dialog from that item's value.
        [Fact]
        public void FollowUserDialogKeepsItsOutputsUsersWhenAnotherOutputIsPosted()
        {
            Device device = Shipped();
            BankStorage bank = new BankStorage(0, device, true);
            bank.SetValue(Names.Output.GetOutputExpandUser(1), "20000000");
            using (var outputs = new OutputWindow())
            using (var dialog = new AdvancedOutputFollowUserWindow(outputs, 0))
            {
                outputs.SetDevice(device);
                outputs.Populate(bank, false, tagPopulationDispatch.Load);
                dialog.SetDevice(device);
                dialog.Populate(bank);
                var users = Find<GLListView>(dialog, "glacialListViewUsers");
                Assert.True(users.Items[1].SubItems[1].Checked);

                outputs.Post(new VariantItem(Names.Output.GetOutputExpandUser(2), "F0000000", false));

                Assert.False(users.Items[0].SubItems[1].Checked);
                Assert.True(users.Items[1].SubItems[1].Checked);
            }
        }

        [Fact]
        public void MonitoringStationAccountsListEachAccountOnceWhenPopulatedAgain()
        {
            Device device = Shipped();
            BankStorage bank = new BankStorage(0, device, true);
            using (var parent = new MSWindow())
            using (var dialog = new MSAccountsWindow(parent))
            {
                dialog.SetDevice(device);
                dialog.Populate(bank);
                dialog.Populate(bank);

                Assert.Equal(device.Panel.Quantities.Partitions + 6, Find<GLListView>(dialog, "glacialListViewMSAccounts").Items.Count);
            }
        }

        // The keypad remark box showed and wrote the first sounder's remark.
        [Fact]
        public void KeypadRemarkShowsTheKeypadsOwnRemark()
        {
            Device device = Shipped();
            BankStorage bank = new BankStorage(0, device, true);
            bank.SetValue(Names.Keypad.GetRemark(1), 7);
            bank.SetValue(Names.Sounders.GetRemarks(1), "Hall siren");
            using (var outputs = new OutputWindow())
            using (var dialog = new AdvancedKeyPadWindow(outputs, 0))
            {
                dialog.SetDevice(device);
                dialog.Populate(bank);

                Assert.Equal("7", Find<TextBox>(dialog, "textBoxRemark").Text);
            }
        }

        // The code remark box showed the first zone's description.
        [Fact]
        public void CodeRemarkShowsTheCodesOwnRemark()
        {
            Device device = Shipped();
            BankStorage bank = new BankStorage(0, device, true);
            bank.SetValue(Names.Codes.GetCodeRemark(1), "Cleaner");
            bank.SetValue(Names.Zone.GetDescription(1), "Front door");
            using (var outputs = new OutputWindow())
            using (var dialog = new CodeRemarksWindow(outputs, 0))
            {
                dialog.SetDevice(device);
                dialog.Populate(bank);

                Assert.Equal("Cleaner", Find<TextBox>(dialog, "textBoxCodeRemark").Text);
            }
        }

        // A tone code missing from the popup's bank made the populate throw.
        [Fact]
        public void DtmfControlListsEveryRowWhenATonesItemIsMissing()
        {
            Device device = Shipped();
            var bank = new BankStorage();
            for (int i = 1; i < 8; i++)
            {
                bank.Add(new VariantItem(Names.Output.GetDtmf(i), 0, false));
            }
            using (var outputs = new OutputWindow())
            using (var dialog = new DtmfControlWindow(outputs))
            {
                dialog.SetDevice(device);
                dialog.Populate(bank);

                Assert.Equal(8, Find<GLListView>(dialog, "glacialListViewDTMF").Items.Count);
            }
        }

        // Fields added under one number replaced each other in the printed report.
        [Fact]
        public void ReportsKeepEveryFieldOfTheirGroups()
        {
            using (var parent = new SystemParametersWindow())
            using (var advanced = new AdvancedSystemParameterWindow(parent))
            {
                var names = advanced.GetGroupsArticle()[0].Items.OfType<TeldaNix.Configuration.Forms.Article.Filed>().Select(field => field.VariantName).ToList();
                Assert.Contains(Names.System.FinalNight, names);
                Assert.Contains(Names.System.PartialSetStrobe, names);
                Assert.Contains(Names.System.SirenPreAlarm, names);
                Assert.Contains(Names.System.PresenceEventLogNotification, names);
                Assert.Contains(Names.System.DisplaySystemLabel, names);
            }
            Device device = Shipped();
            using (var window = new MSWindow())
            {
                window.SetDevice(device);
                window.Populate(new BankStorage(0, device, true), false, tagPopulationDispatch.Load);

                var article = window.GetScreenArticle();

                Assert.NotNull(article.GetGroup(Names.MS.AlarmRestore));
                Assert.NotNull(article.GetGroup(Names.MS.EncryptionKey(1)));
            }
        }
    }
}
