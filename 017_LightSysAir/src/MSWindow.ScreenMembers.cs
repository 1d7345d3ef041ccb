/*
 * Handles the monitoring-station screen's side of the screen contract. It builds a printable
 * Article description of the screen. It reacts to incoming bundles by comparing an RCCRC value
 * and, if the user agrees, requesting a fresh receive. It routes posted items to controls, grid
 * cells or the bank. It also drives in-place editing of the station grid. State shared across
 * members lives in _device, _assistant, _bank, _authorize_screen and _resourceProvider, and most
 * calls pass straight through to _assistant. SetDevice has to run before SetAutorization, which
 * reads _device.Signature. OnGlacialListViewBeforeCellEdit sets the Tags that
 * OnComboBoxChannelSelectedIndexChanged later reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.BaseClass;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using System.Linq;
using LightSysAir.Properties;
using Resources = LightSysAir.Properties.Resources;

namespace LightSysAir
{
    public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Builds the Article.Screen from numbered groups of label/variant pairs plus the station
        /// grid. MSAccountsWindow and ReportCodesWindow are created, configured and populated only
        /// to collect their own groups. g_index runs across every group on the screen, and the two
        /// child windows take it by ref.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // This local Assistant is used only for TrimLabelText; the grid's variant names come
            // from the _assistant field.
            Assistant assistant = new Assistant();

            TeldaNix.Configuration.Forms.Article.Screen article_screen
                = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId,assistant.TrimLabelText(Text));

            // Group numbering starts at 1 and continues across the screen; f_index restarts at 1
            // inside each group.
            int g_index = 1, f_index = 1;

            TeldaNix.Configuration.Forms.Article.Group g1 = new TeldaNix.Configuration.Forms.Article.Group(g_index++, assistant.TrimLabelText(label1.Text));
            // The first group holds only the monitoring station grid, listed under the variant
            // names _assistant maps to that list.
            g1.Add(f_index, new TeldaNix.Configuration.Forms.Article.Grid(f_index, glacialListViewMonitoringStation,
                _assistant.GetVariantNames(glacialListViewMonitoringStation)));

            // The accounts window gets the same version, device, online flag, authorization and
            // header labels as this window before it is populated from _assistant.Bank.
            MSAccountsWindow msaw = new MSAccountsWindow(this);
            msaw.SetDeviceVersion(_deviceVer);
            msaw.SetDevice(_device);
            msaw.SetOnline(_online);
            msaw.SetAutorization(_authorize_screen);
            msaw.SetMsLabelHeaders(labelHeaders);
            msaw.Populate(_assistant.Bank);
            // Groups built after this call are numbered from whatever value GetGroupsArticle
            // leaves in g_index. For example, if it moves g_index from 2 to 4, g_parameters below
            // takes index 4.
            List<TeldaNix.Configuration.Forms.Article.Group> groups_msaw = msaw.GetGroupsArticle(ref g_index);

            f_index = 1;
            TeldaNix.Configuration.Forms.Article.Group g_parameters = new TeldaNix.Configuration.Forms.Article.Group(g_index++, assistant.TrimLabelText(labelParameters.Text));
            // f_index++ gives each field its current index and then advances it, so these eleven
            // parameter fields are numbered 1 to 11.
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, labelMSRetries, VariantNames.MS.MSRetries));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, labelAlarmRestore, VariantNames.MS.AlarmRestore));
            // The three encryption keys, receiver numbers and receiver line numbers are each
            // indexed 1 to 3 through VariantNames.MS, each paired with its own label.
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, label39, VariantNames.MS.EncryptionKey(1)));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, label15, VariantNames.MS.EncryptionKey(2)));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, label16, VariantNames.MS.EncryptionKey(3)));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, ms1_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(1)));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, ms2_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(2)));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, ms3_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(3)));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, ms1_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(1)));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, ms2_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(2)));
            g_parameters.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, ms3_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(3)));

            f_index = 1;
            TeldaNix.Configuration.Forms.Article.Group g_controls = new TeldaNix.Configuration.Forms.Article.Group(g_index++, assistant.TrimLabelText(labelControls.Text));
            // Eight check-box fields, numbered 1 to 8 within the controls group.
            g_controls.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, checkBoxHandshake, VariantNames.MS.Handshake));
            g_controls.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, checkBoxKissOff, VariantNames.MS.KissOff));
            g_controls.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, checkBoxCallSave, VariantNames.MS.CallSave));
            g_controls.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, checkBoxAudibleKissOff, VariantNames.MS.AudibleKissOff));
            g_controls.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, checkBoxSIAwithText, VariantNames.MS.Sia_Test));
            g_controls.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, checkBoxRandomMSText, VariantNames.MS.Random_Ms_Test));
            g_controls.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, checkBoxSIAwithPartition, VariantNames.MS.SIAWithPartition));
            g_controls.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, checkBoxSIAChannelInformation, VariantNames.MS.SIAChannelInformation));

            f_index = 1;
            TeldaNix.Configuration.Forms.Article.Group g_communication_format = new TeldaNix.Configuration.Forms.Article.Group(g_index++, assistant.TrimLabelText(label2.Text));
            // The only field in this group, so f_index is not advanced.
            g_communication_format.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index, label3, VariantNames.MS.CommunicationFormat));

            f_index = 1;
            TeldaNix.Configuration.Forms.Article.Group g_time_setup = new TeldaNix.Configuration.Forms.Article.Group(g_index++, assistant.TrimLabelText(label55.Text));
            g_time_setup.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, label5, VariantNames.MS.ReportDelay));
            g_time_setup.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, label52, VariantNames.MS.AbortAlarm));
            g_time_setup.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, label8, VariantNames.MS.ConfirmDelay));
            // The last field of a group takes f_index without advancing it, because the counter is
            // reset to 1 before the next group.
            g_time_setup.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index, label7, VariantNames.MS.ConfirmTimeWindow));

            f_index = 1;
            TeldaNix.Configuration.Forms.Article.Group g_ptt = new TeldaNix.Configuration.Forms.Article.Group(g_index++, assistant.TrimLabelText(label12.Text));
            g_ptt.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, label10, VariantNames.MS.PeriodicTestMinute));
            g_ptt.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, label11, VariantNames.MS.PeriodicTestHoure));
            g_ptt.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index, label9, VariantNames.MS.PeriodicTestDay));

            f_index = 1;
            TeldaNix.Configuration.Forms.Article.Group g_report_split = new TeldaNix.Configuration.Forms.Article.Group(g_index++, assistant.TrimLabelText(labelReportSplit.Text));
            g_report_split.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, labelArmDisarm, VariantNames.MS.ARM_DISARM));
            g_report_split.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index++, labelMSUrgent, VariantNames.MS.MSUrgent));
            g_report_split.Add(f_index, new TeldaNix.Configuration.Forms.Article.Filed(f_index, labelMSNonUrgent, VariantNames.MS.MSNotUrgent));

            // Same pattern as the accounts window: configured, populated from _assistant.Bank,
            // then asked for its groups with g_index by ref.
            ReportCodesWindow rcw = new ReportCodesWindow(this, _format);
            rcw.SetDeviceVersion(_deviceVer);
            rcw.SetDevice(_device);
            rcw.SetOnline(_online);
            rcw.SetAutorization(_authorize_screen);
            rcw.Populate(_assistant.Bank);
            List<TeldaNix.Configuration.Forms.Article.Group> reportCodesGroup = rcw.GetGroupsArticle(ref g_index);

            // Groups are added in this order: the grid group, the report-code groups, this
            // window's own six groups, and the account groups last. The account groups were
            // numbered right after g1, so the order of adding differs from the order of indices.
            article_screen.Add(g1.Index, g1);
            article_screen.AddRange(reportCodesGroup);
            article_screen.Add(g_parameters.Index, g_parameters);
            article_screen.Add(g_controls.Index, g_controls);
            article_screen.Add(g_communication_format.Index, g_communication_format);
            article_screen.Add(g_time_setup.Index, g_time_setup);
            article_screen.Add(g_ptt.Index, g_ptt);
            article_screen.Add(g_report_split.Index, g_report_split);
            article_screen.AddRange(groups_msaw);

            // Drop-down lists are attached only when a device is set. Arm/disarm, urgent and
            // non-urgent all share the same report-split list.
            if (_device != null)
            {
                article_screen.AddDropDownItems(VariantNames.MS.AlarmRestore, DropDownResourceManager.GetMsAlarmRestore());
                article_screen.AddDropDownItems(VariantNames.MS.CommunicationFormat, DropDownResourceManager.GetMsFormat());
                article_screen.AddDropDownItems(VariantNames.MS.PeriodicTestType, DropDownResourceManager.GetMsPeriodicTestAs());
                article_screen.AddDropDownItems(VariantNames.MS.PeriodicTestDay, DropDownResourceManager.GetPeriodicTestDays());
                article_screen.AddDropDownItems(VariantNames.MS.MSUrgent, DropDownResourceManager.GetMsReportSplit());
                article_screen.AddDropDownItems(VariantNames.MS.ARM_DISARM, DropDownResourceManager.GetMsReportSplit());
                article_screen.AddDropDownItems(VariantNames.MS.MSNotUrgent, DropDownResourceManager.GetMsReportSplit());

                // Adds one Backup list and one Channel list per monitoring station, with variant
                // names numbered from 1. With 3 stations, GetBackup(1) to GetBackup(3) and
                // GetChannel(1) to GetChannel(3) are registered.
                for (int ms_index = 0; ms_index < _device.Panel.Quantities.MonitoringStations; ms_index++)
                {
                    article_screen.AddDropDownItems(VariantNames.MS.GetBackup(ms_index + 1), DropDownResourceManager.GetMsBackupVoice());
                    article_screen.AddDropDownItems(VariantNames.MS.GetChannel(ms_index + 1), DropDownResourceManager.GetMsChannel2());
                }
            }

            return article_screen;
        }

        public void Populate(Bundle bundle, bool needSave)
        {
            Populate(bundle);
        }

        /// <summary>
        /// Does not fill controls from the bundle. In programming mode it compares the bundle's
        /// RCCRC item with _oldRcCrc, and on a mismatch it offers to receive the screen again.
        /// Every exception is logged and swallowed, so callers always see a normal return.
        /// </summary>
        public void Populate(Bundle bundle)
        {
            try
            {
                if (bundle == null)
                {
                    // A null bundle is logged and ignored.
                    _ralnotixLoggingClass.ApplLog.Error("bundle == null", MethodInfo.GetCurrentMethod().Name);
                    return;
                }

                // The header attribute is converted to short and compared with InProgMode; any
                // other panel status ends the call without action.
                if (Convert.ToInt16(bundle.Header.Attribute) == (short)tagPanelStatus.InProgMode)
                {
                    VariantItem rc_crc_item = bundle.GetItem(CommandsText.GetRcCrc);
                    // If the RCCRC item or its value is missing, nothing happens.
                    if (rc_crc_item != null && rc_crc_item.Value != null)
                    {
                        // The value is trimmed before an ordinal string comparison, so surrounding
                        // whitespace does not count as a change. If _oldRcCrc is null, Equals
                        // returns false and the value is treated as changed.
                        string curr_rcCrc = rc_crc_item.Value.ToString().Trim();
                        if (curr_rcCrc.Equals(_oldRcCrc))
                        {
                            _ralnotixLoggingClass.ApplLog.Information("RCCRC values are equals - do nothing");
                            return;
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Information(string.Format("RCCRC values are NOT equals - new RCCRC = {0}", curr_rcCrc));

                            ExMessageBox message_box = new ExMessageBox(
                                                            Resources.ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT,
                                                            Resources.APP_TITLE,
                                                            MessageBoxButtons.OKCancel,
                                                            MessageBoxIcon.Question,
                                                            true,
                                                            Resources.PANEL_TEXT,
                                                            Resources.CS_TEXT);

                            // Any result other than OK, including closing the box, ends the call
                            // without a request.
                            if (message_box.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                                
                            tagOperationResult result = tagOperationResult.Success;
                            // GetItems collects this screen's items for the Receive direction; an
                            // empty list means there is nothing to request.
                            List<VariantItem> request = GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive,
                                                                 ref result);
                            if (request.Count <= 0)
                            {
                                return;
                            }

                            _ralnotixLoggingClass.ApplLog.Information("Receive MS screen - selected by user - beacaue RCCRC values are NOT equals");

                            // Wraps the items in a Receive bundle addressed to the screen and
                            // raises the transfer request for this window.
                            Bundle current_bundle = Bundle.Generate(_device, this, request, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive,
                                                                    TeldaNix.Configuration.Data.Device.tagBundleDestination.Screen);
                            FireRequestTransferEvent(current_bundle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the method name and not rethrown.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Tries a single control first, then a grid cell, and otherwise stores the item in Bank.
        /// Only the first two paths mark the screen as needing a save. PostFinished is raised in
        /// every case.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;
            int rowIndex = 0;
            int columnIndex = 0;
            int subItemIndex = 0;
            
            // The grid lookup runs only when no control matched the item.
            if (_assistant.SearchElement(item, ref control))
            {
                Linkage(control, item);//type CheckBox or Label or else
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(item, ref rowIndex, ref columnIndex, ref subItemIndex))
            {
                // Linkage returns the sub-item built for that cell, and UpdateGLVSubItem writes it
                // into the station list at the same column and sub-item.
                GlacialComponents.Controls.GlacialListView.GLVSubItem gs = Linkage(columnIndex, subItemIndex, item);
                _assistant.UpdateGLVSubItem(glacialListViewMonitoringStation, columnIndex, subItemIndex, gs);
                _assistant.NeedSave();
            }
            else
            {
                // Items with no control or cell are kept in Bank without changing the save state.
                _assistant.Bank.Add(item);
            }

            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        /// <summary>
        /// Looks up the device rights by _device.Signature, so SetDevice must come first. Screen
        /// rights are keyed by the full runtime type name, the same string Signature returns. If no
        /// device entry matches, _authorize_screen keeps its previous value.
        /// </summary>
        public void SetAutorization(AccessRights accessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string screen_name = GetType().FullName;
                _authorize_screen = device.GetScreen(screen_name);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        /// <summary>
        /// The device is stored here and also handed to _assistant, so both work against the same
        /// device.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// When forceIgnoreSave is true, _assistant ignores saves while ValidateChildren runs the
        /// controls' validation. The flag is then reset to false whatever the result.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool result = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        /// <summary>
        /// Save state is held by _assistant; these three members only forward to it.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        /// <summary>
        /// Status, AutoReceive, Printable, Verified, Hidden, CanCapture and Identifier are fixed
        /// for this window and do not depend on any state.
        /// </summary>
        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            return;
        }

        public bool Editable
        {
            get { return _editable; }
            // Setting false locks every control through _assistant except the station grid and the
            // two panels in the ignore list; setting true unlocks them.
            set
            {
                _editable = value;
                Control[] ignore = new Control[] { glacialListViewMonitoringStation, panel9, panel15 };
                _assistant.LockControls(!_editable, ignore);
            }
        }

        /// <summary>
        /// The full runtime type name, which is the same key SetAutorization uses to find this
        /// screen's rights.
        /// </summary>
        public string Signature
        {
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.OnlyOnce; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, TeldaNix.Configuration.Common.ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return true; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        public ScreenTraffic Traffic
        {
            // Each get returns a new, empty ScreenTraffic.
            get { return new ScreenTraffic() {  }; }
        }

        public Specific Specific
        {
            // Each get builds a new Specific naming the zone and codes allocated variants.
            get { return new Specific { AllocatedNames = { VariantNames.Zone.Allocated, VariantNames.Codes.Allocated} }; }    
        }

        public bool CanCapture
        {
            get { return true; }
        }

        /// <summary>
        /// Until this is called, SetHelperTextTootTip sets no tooltips.
        /// </summary>
        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }

        /// <summary>
        /// The stored version and online flag are passed on to the child windows in
        /// GetScreenArticle and the report-codes button.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        public tagWindowIdentifier Identifier { get { return tagWindowIdentifier.DeviceDataWindow; } }

        /// <summary>
        /// Needs both a device and a resource provider. The item's variant name selects a
        /// dictionary entry, and that entry's ResourceId selects the help string. With no
        /// dictionary entry, no tooltip is set.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            if (_device != null && _resourceProvider != null)
            {
                DictionaryItem dict_item = _device.Additionally.GetDictionaryItem(item.VariantName);
                if (dict_item != null)
                {
                    string help_text = _resourceProvider.GetString(dict_item.ResourceId);
                    Assistant.SetTextTootTip(toolTipHelpText, control, help_text);
                }
            }
        }

        /// <summary>
        /// Only a left click opens the report-codes dialog, which is populated from _bank with this
        /// window's device, version, authorization and editability.
        /// </summary>
        private void buttonOrangeReportCodes_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                ReportCodesWindow rcw = new ReportCodesWindow(this, _format);
                rcw.SetDevice(_device);
                rcw.SetOnline(_online);
                rcw.SetDeviceVersion(_deviceVer);
                rcw.SetAutorization(_authorize_screen);
                rcw.Populate(_bank);
                rcw.Editable = Editable;

                // Changes come back only when the dialog returns OK and reports itself unsaved.
                // Its items are then appended to _assistant.Bank and the screen is marked as
                // needing a save.
                if (rcw.ShowDialog() == DialogResult.OK)
                {
                    IPopup ipopup = (IPopup)rcw;
                    if (!ipopup.IsSaved())
                    {
                        List<VariantItem> variants = ipopup.GetItems();
                        _assistant.Bank.AddRange(variants);
                        _assistant.NeedSave();
                    }
                }
                // The dialog is disposed after it closes, whatever its result.
                rcw.Dispose();
            }
        }

        /// <summary>
        /// Reads the edited value by exact editor type: text box text, the combo's selected
        /// DropDownItem value (null if nothing is selected), or the numeric value. Any other editor
        /// type leaves null. Only a valid value reaches _assistant.SetValue, but the cell colour
        /// and stored sub-item value are updated either way.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            GLListView glv = (GLListView)source;

            // Edits are ignored unless the grid has exactly one row per monitoring station.
            if (_device.Panel.Quantities.MonitoringStations != glv.Items.Count) return;

            int rowInd = glv.Items.IndexOf(args.Item);
            int colInd = args.Column;
            object new_value = null;

            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[colInd];

            // GetType() equality matches only these exact classes, not subclasses of them.
            if (control.GetType() == typeof(GTextBox))
            {
                new_value = control.Text;
            }
            else if (control.GetType() == typeof(GComboBox))
            {
                DropDownItem item = (DropDownItem)((GComboBox)control).SelectedItem;
                if (item != null)
                {
                    new_value = (object)item.Value;
                }
            }
            else if (control.GetType() == typeof(GlacialTemplateNumericUpDown))
            {
                new_value = ((GlacialTemplateNumericUpDown)control).Value;
            }

            bool validate = _assistant.ValidateValue(rowInd, colInd, new_value);

            if (validate)
            {
                _assistant.SetValue(rowInd, colInd, new_value);
            }

            Validator.SetColor(subItem, validate);
            _assistant.StoreSubItemValue(subItem, new_value);
        }

        private int GetDropDownItemValue(int row, int column)
        {
            // Passes the cell's sub-item to _assistant.GetDropDownItem with 0 and the column, and
            // casts the returned item's Value to int.
            GLVSubItem subItem = (glacialListViewMonitoringStation as GLListView).Items[row].SubItems[column];
            return (int)_assistant.GetDropDownItem(subItem, 0, column).Value;
        }

        private void OnGlacialListViewBeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            GLListView glv = (GLListView)source;

            // The embedded editor takes the window's font before it is shown.
            args.Control.Font = this.Font;
            int rowInd = glv.Items.IndexOf(args.Item);

            switch (args.Column)
            {
                case ColumnIndexPhone:// 3:
                case ColumnIndexIPAddress:// 4:
                    // Phone and IP address cells edit through a text box coloured from
                    // ColorStylePicker, with its input range set from the command _assistant ties
                    // to that column.
                    TextBox textBox = (TextBox)args.Control;
                    textBox.BackColor = ColorStylePicker.BackColor;
                    textBox.ForeColor = ColorStylePicker.ForeColor;
                    Command command = _assistant.GetColumnCommand(args.Column);
                    Collector.SetControlRange(textBox, command);
                    break;
                case ColumnIndexChannel:// 1:
                    // Read back as current_tabe by OnComboBoxChannelSelectedIndexChanged; 0 makes
                    // the Backup column the one that follows the channel choice.
                    args.Item.Tag = (object)0;
                    // The channel combo is filled from MainLead's resources for this column. The
                    // edit args go into the control's Tag so the change handler can find its row.
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(MainLead, args.Column), true);
                    args.Control.Tag = args;
                    ((ComboBox)args.Control).SelectedIndexChanged += OnComboBoxChannelSelectedIndexChanged;
                    break;
                case ColumnIndexBackup:// 2:
                    // Backup options depend on the Channel value already chosen in column 1 of the
                    // same row, so that column must hold a drop-down item whose Value is an int.
                    int backup_value = GetDropDownItemValue(rowInd, 1);//Backup channel == 1
                    // The backup list is chosen by both the column and the channel value of the
                    // same row.
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(MainLead, args.Column, backup_value), true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs while the Channel cell's combo is open. It finds its row through cb.Tag and reads
        /// the row's Item.Tag, both set in OnGlacialListViewBeforeCellEdit. Only a tag of 0 targets
        /// the Backup column; any other tag leaves the row untouched.
        /// </summary>
        private void OnComboBoxChannelSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs)cb.Tag;
            // Value of the chosen Channel option cast to int, so SelectedItem must be a
            // DropDownItem with an int Value.
            int backup_value = (int)((DropDownItem)cb.SelectedItem).Value;
            int current_tabe = (int)args.Item.Tag;
            // -1 means no column is targeted.
            int enabledEmbeddedControl = -1;

            if (current_tabe == 0)
            {
                enabledEmbeddedControl = ColumnIndexBackup;
            }

            if (enabledEmbeddedControl != -1)
            {
                GLVSubItem subItem = args.Item.SubItems[enabledEmbeddedControl];
                // The row index comes from the item's position in the grid. It is used 1-based for
                // variant names, so row 0 reads GetBackup(1).
                int rowInd = ((GLListView)glacialListViewMonitoringStation).Items.IndexOf(args.Item);

                // Channel values 0, 1 and 3 enable the Backup cell and refill its text from the
                // backup item stored in _bank for this station. Any other value blanks the cell
                // and disables its editor.
                if (backup_value == 0 || backup_value == 1 || backup_value == 3)
                {
                    VariantItem item = _bank.GetItem(VariantNames.MS.GetBackup(rowInd + 1));

                    // AssignSubItemText receives the tag, the Backup column, the channel value and
                    // the stored backup value to rebuild the cell text.
                    _assistant.AssignSubItemText(subItem, current_tabe, enabledEmbeddedControl, backup_value, item.Value);
                    subItem.DisableEmbeddedControl = false;
                }
                else
                {
                    subItem.Text = string.Empty;
                    subItem.DisableEmbeddedControl = true;
                }

                // Stores the Backup option whose text matches the cell's current text. If the
                // cell was blanked, or no option for this channel value matches, nothing is stored.
                foreach (DropDownItem dd_item in _assistant.GetDropDownResources(MainLead, enabledEmbeddedControl, backup_value))
                {
                    if (dd_item.Text == subItem.Text)
                    {
                        // The match writes the option's Value, not its text, through
                        // _assistant.SetValue for this row and the Backup column.
                        _assistant.SetValue(rowInd, enabledEmbeddedControl, dd_item.Value);
                        break;
                    }
                }
            }
        }
    }
}
