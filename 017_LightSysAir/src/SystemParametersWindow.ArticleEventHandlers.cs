/*
 * Describes the system parameters form to the rest of the application and reacts to edits made on
 * it. GetScreenArticle turns the form's labels, check boxes and partition grid into numbered
 * groups of captions tied to variant names, and places the advanced window's groups among them.
 * SetDeviceVersion and SetOnline store state that the Additional button and the partition-quantity
 * handler read later. The Additional button opens the advanced window modally and merges its items
 * into the assistant's bank. Partition grid edits are validated and written through the assistant
 * only while the device's partition count equals the grid's row count; the partition-quantity
 * handler updates that count when offline.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;

namespace LightSysAir
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        #region constant
        #endregion

        #region public interface
        #region IScreen implementation

        /// <summary>
        /// Builds a Screen from the form's controls. Each group takes the next grpId, and field ids
        /// restart at 1 inside every group. Each Filed pairs a caption control with the variant
        /// name it edits. Drop-down lists are attached afterwards for the variants whose values
        /// come from a fixed list.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A local Assistant is used here only to trim caption text. Grid variant names come
            // from the _assistant field.
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text));
            int grpId = 1, fldId = 1;
            Group maximumZonesAndPartitions = new Group(grpId++, assistant.TrimLabelText(labelMaximumZonesAndPartitionsGroup.Text));
            maximumZonesAndPartitions.Add(fldId, new Filed(fldId++, labelMaximumZones, VariantNames.System.ZoneQuantity));
            maximumZonesAndPartitions.Add(fldId, new Filed(fldId++, labelMaximumPartitions, VariantNames.System.PartitionQuantity));

            fldId = 1;
            Group defaults = new Group(grpId++, assistant.TrimLabelText(labelDefaults.Text));
            defaults.Add(fldId, new Filed(fldId++, labelLanguage, VariantNames.System.Language));
            fldId = 1;
            Group mainUnitSoftwareUpgrade = new Group(grpId++, assistant.TrimLabelText(labelMainUnitSoftwareUpgrade.Text));
            mainUnitSoftwareUpgrade.Add(fldId, new Filed(fldId++, labelHost, VariantNames.System.RemoteUpgradeHost));
            mainUnitSoftwareUpgrade.Add(fldId, new Filed(fldId++, labelPort, VariantNames.System.RemoteUpgradePort));
            // The last field in a group needs no increment, because fldId is reset before the next
            // group.
            mainUnitSoftwareUpgrade.Add(fldId, new Filed(fldId, labelRemoteFileName, VariantNames.System.RemoteUpgradeFileName));

            fldId = 1;
            Group serviceInformation = new Group(grpId++, assistant.TrimLabelText(labelServiceInformation.Text));
            serviceInformation.Add(fldId, new Filed(fldId++, labelName, VariantNames.System.ServiceName));
            serviceInformation.Add(fldId, new Filed(fldId, labelPhone, VariantNames.System.ServicePhone));

            fldId = 1;
            Group timers = new Group(grpId++, assistant.TrimLabelText(labelTimers.Text));
            timers.Add(fldId, new Filed(fldId++, labelEntryDelay1, VariantNames.System.EntryDelay1));
            timers.Add(fldId, new Filed(fldId++, labelExitDelay1, VariantNames.System.ExitDelay1));
            timers.Add(fldId, new Filed(fldId++, labelEntryDelay2, VariantNames.System.EntryDelay2));
            timers.Add(fldId, new Filed(fldId++, labelExitDelay2, VariantNames.System.ExitDelay2));
            timers.Add(fldId, new Filed(fldId++, labelBellTimeout, VariantNames.System.BellTimeout));
            timers.Add(fldId, new Filed(fldId++, labelBellDelay, VariantNames.System.BellDelay));
            timers.Add(fldId, new Filed(fldId++, labelSwitchAuxiliaryBrake, VariantNames.System.SwitchAuxiliaryBrake));
            timers.Add(fldId, new Filed(fldId++, labelACOffDelay, VariantNames.System.ACOffDelay));
            timers.Add(fldId, new Filed(fldId++, labelGuardDelay, VariantNames.System.GuardDelay));
            timers.Add(fldId, new Filed(fldId++, labelSwingerLimitShutDown, VariantNames.System.SwingerLimitShutDown));
            timers.Add(fldId, new Filed(fldId++, labelRedialWait, VariantNames.System.Redial));
            timers.Add(fldId, new Filed(fldId++, labelLastExitBeeps, VariantNames.System.LastExitBeeps));
            timers.Add(fldId, new Filed(fldId++, labelBuzzerAtStay, VariantNames.System.BuzzerAtStay));
            timers.Add(fldId, new Filed(fldId++, labelStatusTimer, VariantNames.System.StatusTimer));
            timers.Add(fldId, new Filed(fldId++, labelServiceTimer, VariantNames.System.ServiceTimer));
            timers.Add(fldId, new Filed(fldId++, labelPulseTimer, VariantNames.System.PulseTimer));
            timers.Add(fldId, new Filed(fldId++, labelRXSupervision, VariantNames.System.RXSupervision));
            timers.Add(fldId, new Filed(fldId++, labelInActiveTimer, VariantNames.System.InActiveTimer));
            timers.Add(fldId, new Filed(fldId++, labelTXSupervision, VariantNames.System.TXSupervision));
            timers.Add(fldId, new Filed(fldId++, labelServiceTime, VariantNames.System.ServiceTime));
            timers.Add(fldId, new Filed(fldId++, labelTimeoutBeeps, VariantNames.System.TimeoutBeeps));

            fldId = 1;
            Group basicControls = new Group(grpId++, assistant.TrimLabelText(labelBasicControls.Text));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxQuickArm, VariantNames.System.QuickArm));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxQuickUo, VariantNames.System.QuickUo));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxAllowBypass, VariantNames.System.AllowBypass));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxQuickBypass, VariantNames.System.QuickBypass));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxFalseCodeTrouble, VariantNames.System.FalseCode));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxBellStrobeSquawk, VariantNames.System.BellStrobeSquawk));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxAudiblePanic, VariantNames.System.AudiblePanic));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxBuzzerBell, VariantNames.System.BuzzerBell));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxAudibleJamming, VariantNames.System.AudibleJamming));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxJammingDetection, VariantNames.System.JammingDetection));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxExitBeepAtStay, VariantNames.System.ExitBeepAtStay));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxForceDeviceArming, VariantNames.System.ForceDeviceArming));
            basicControls.Add(fldId, new Filed(fldId++, checkBoxArmPreWarnning, VariantNames.System.ArmPreWarnning));
            fldId = 1;
            Group bypassTampers = new Group(grpId++, assistant.TrimLabelText(labelBypassTampers.Text));
            bypassTampers.Add(fldId, new Filed(fldId++, checkBoxBypassBoxTamper, VariantNames.System.BypassBoxTamper));
            // A throwaway advanced window supplies its groups. grpId is passed by ref so they
            // continue the numbering. Here the seven groups above take ids 1 to 7, so the advanced
            // groups start at 8, and communication takes the first id after them.
            AdvancedSystemParameterWindow advanced = new AdvancedSystemParameterWindow(this);
            List<Group> translatedAdvanced = advanced.GetGroupsArticle(ref grpId);
            fldId = 1;
            Group communication = new Group(grpId++, assistant.TrimLabelText(labelCommunicationControls.Text));
            communication.Add(fldId, new Filed(fldId++, checkBoxMSEnable, VariantNames.System.MSEnable));
            communication.Add(fldId, new Filed(fldId++, checkBoxUDEnable, VariantNames.System.UDEnable));
            communication.Add(fldId, new Filed(fldId++, checkBoxFollowMeEnable, VariantNames.System.FMEnable));
            communication.Add(fldId, new Filed(fldId++, checkBoxCloudEnable, VariantNames.Cloud.GetCloudEnable));
            communication.Add(fldId, new Filed(fldId++, checkBoxExternalCom, VariantNames.System.ExternalCom));

            fldId = 1;
            Group sounds = new Group(grpId++, assistant.TrimLabelText(labelSounds.Text));
            sounds.Add(fldId, new Filed(fldId++, labelTamperSoundAtArm, VariantNames.System.TamperSoundAtArm));
            sounds.Add(fldId, new Filed(fldId++, labelTamperSoundAtDisarm, VariantNames.System.TamperSoundAtDisarm));
            sounds.Add(fldId, new Filed(fldId++, labelSpeakerTrouble, VariantNames.System.SpeakerTroubleVolume));
            sounds.Add(fldId, new Filed(fldId++, labelSpeakerChime, VariantNames.System.SpeakerChimeVolume));
            sounds.Add(fldId, new Filed(fldId++, labelSpeakerEntryExit, VariantNames.System.SpeakerExitEntryBeepVolume));
            sounds.Add(fldId, new Filed(fldId++, labelSpeakerAlarm, VariantNames.System.SpeakerAlarmVolume));
            sounds.Add(fldId, new Filed(fldId++, labelSquawkSpeakerVolume, VariantNames.System.SquawkSpeakerVolume));

            fldId = 1;
            Group labels = new Group(grpId++, assistant.TrimLabelText(labelLabels.Text));
            labels.Add(fldId, new Filed(fldId++, labelSystem, VariantNames.System.SystemLabel));
            // The partition list is exposed as a single Grid entry whose variant names are read
            // from the list view's cells.
            labels.Add(fldId, new Grid(fldId, glacialListViewPartitions, _assistant.GetVariantNames(glacialListViewPartitions)));

            fldId = 1;
            Group synchronization = new Group(grpId++, assistant.TrimLabelText(labelAutomaticClockSynchronization.Text));
            synchronization.Add(fldId, new Filed(fldId++, labelHostSynchronization, VariantNames.System.NTPHost));
            synchronization.Add(fldId, new Filed(fldId++, labelPortSynchronization, VariantNames.System.NTPPort));
            synchronization.Add(fldId, new Filed(fldId++, labelTimeZone, VariantNames.System.TimeZone));
            synchronization.Add(fldId, new Filed(fldId, labelProtocol, VariantNames.System.Protocol));

            // Groups are keyed by their Index, so the order of these Add calls differs from the id
            // order without affecting the ids.
            screen.Add(maximumZonesAndPartitions.Index, maximumZonesAndPartitions);
            screen.Add(timers.Index, timers);
            screen.Add(basicControls.Index, basicControls);
            screen.Add(bypassTampers.Index, bypassTampers);
            screen.Add(sounds.Index, sounds);
            screen.Add(labels.Index, labels);
            screen.Add(serviceInformation.Index, serviceInformation);
            screen.Add(synchronization.Index, synchronization);
            screen.Add(defaults.Index, defaults);
            screen.Add(communication.Index, communication);
            screen.Add(mainUnitSoftwareUpgrade.Index, mainUnitSoftwareUpgrade);
            screen.AddRange(translatedAdvanced);
            // Both tamper-sound fields share the same list of choices.
            screen.AddDropDownItems(VariantNames.System.TamperSoundAtArm, DropDownResourceManager.GetSystemTamperSound());
            screen.AddDropDownItems(VariantNames.System.TamperSoundAtDisarm, DropDownResourceManager.GetSystemTamperSound());
            screen.AddDropDownItems(VariantNames.System.Language, DropDownResourceManager.GetLanguages2());
            screen.AddDropDownItems(VariantNames.System.TimeZone, DropDownResourceManager.GetTimeZone());
            screen.AddDropDownItems(VariantNames.System.Protocol, DropDownResourceManager.GetProtocol());

            return (screen);
        }

        public void SetAudio(List<Glossary> audioGlossaries) { }
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager) { }

        /// <summary>
        /// Stored and later handed to the advanced window when the Additional button opens it.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Stored for the advanced window. The partition-quantity handler also reads it to choose
        /// the minimum partition count.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }
        #endregion
        #region IWindowIdentifier implementation
        public tagWindowIdentifier Identifier => tagWindowIdentifier.DeviceDataWindow;
        #endregion
        #endregion

        #region private methods
        /// <summary>
        /// Convenience overload: passing null makes the tooltip text come from the device
        /// dictionary.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            SetHelperTextTootTip(control, item, null);
        }
        /// <summary>
        /// Sets a control's help tooltip. If toolTipText is null, the text is the resource string
        /// for the variant's dictionary entry, or empty when the variant has no entry. Nothing
        /// happens until both _device and _resourceProvider are set.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item, string toolTipText)
        {
            if (_device != null && _resourceProvider != null)
            {
                if (toolTipText == null)
                {
                    string helpText = string.Empty;
                    DictionaryItem dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                    if (dictionaryItem != null)
                    {
                        helpText = _resourceProvider.GetString(dictionaryItem.ResourceId);
                    }

                    _assistant.GetItem(item.VariantName);
                    Assistant.SetTextTootTip(toolTipHelpText, control, helpText);
                }
                else
                    Assistant.SetTextTootTip(toolTipHelpText, control, toolTipText);
            }
        }
        #endregion

        #region event handlers
        /// <summary>
        /// Only the left mouse button opens the advanced window.
        /// </summary>
        private void buttonAdditional_MouseDown(Object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            // The dialog gets the same device, version, online state, authorization and bank as
            // this form, so it edits the values currently loaded here.
            AdvancedSystemParameterWindow window = new AdvancedSystemParameterWindow(this);
            window.SetDevice(_device);
            window.SetDeviceVersion(_deviceVer);
            window.SetOnline(_online);
            window.SetAutorization(_authorize_screen);
            window.Populate(_assistant.Bank);
            window.Editable = Editable;
            // Items are merged only when the dialog closes with OK and reports that it has not
            // saved them itself. NeedSave then flags the bank as changed.
            if (DialogResult.OK == window.ShowDialog())
            {
                AdvancedSystemParameterWindow parameterWindow = window;
                if (parameterWindow.IsSaved() == false)
                {
                    List<VariantItem> variants = parameterWindow.GetItems();
                    _assistant.Bank.AddRange(variants);
                    _assistant.NeedSave();
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on every path.
            window.Dispose();
        }
        /// <summary>
        /// Runs after a partition grid cell is edited. The row index and column identify the
        /// variant through the assistant.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            TeldaNix.Configuration.Forms.Controls.GLListView listView = (TeldaNix.Configuration.Forms.Controls.GLListView)source;

            // When the device's partition count differs from the number of rows, an index would
            // not map to a partition, so the edit is ignored.
            if (_device.Panel.Quantities.Partitions != listView.Items.Count)
            {
                return;
            }

            int index = listView.Items.IndexOf(args.Item);
            int column = args.Column;
            object value = null;
            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[column];

            // Only GTextBox editors supply a value. Any other editor leaves value null, which is
            // then validated like any other value.
            if (control.GetType() == typeof(GTextBox))
            {
                value = control.Text;
            }

            // An invalid value is not written to the bank, but it is still coloured and kept in
            // the cell so the user can see and correct it.
            bool valid = _assistant.ValidateValue(index, column, value);

            if (valid)
            {
                _assistant.SetValue(index, column, value);
            }

            Validator.SetColor(subItem, valid);
            _assistant.StoreSubItemValue(subItem, value);
        }
        /// <summary>
        /// Matches the embedded editor's font to the form's font.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            args.Control.Font = this.Font;

            // Column 1 is treated as a text column, and its editor is limited to the range defined
            // by that column's command. Other columns get no range.
            if (args.Column == 1)
            {
                TextBox textBox = (TextBox)args.Control;

                Command command = _assistant.GetColumnCommand(args.Column);

                Collector.SetControlRange(textBox, command);
            }
        }
        /// <summary>
        /// Enables or disables the navigation entry of the screen linked to the toggled
        /// communication check box. An empty screen type means the box has no linked screen, so
        /// nothing is fired.
        /// </summary>
        private void checkBoxCommunication_CheckedChanged(Object sender, EventArgs e)
        {
            string screenType = GetScreenTypeNameByControl(sender);
            bool checkState = ((CheckBox)sender).Checked;
            if (screenType.Length > 0)
                FireRequestScreenNavigationChange(screenType, tagScreenNavigationChangeOperation.Enabled, checkState);
        }
        /// <summary>
        /// This screen always asks to receive data, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        /// <summary>
        /// The caller must pass a Control, because the cast throws for anything else.
        /// </summary>
        public VariantItem GetItemByControl(Object obj)
        {
            return _assistant.GetItem((Control)obj);
        }

        /// <summary>
        /// Turns the panel's semicolon-separated language list into drop-down items. Each trimmed
        /// entry is matched by value string against GetLanguages2. For example, "1; 3" gives the
        /// items whose values are "1" and "3", in that order. Unknown entries are skipped, and a
        /// repeated entry appears twice.
        /// </summary>
        public List<DropDownItem> GetPanelLanguageSupport(VariantItem panelLanguageList)
        {
            List<DropDownItem> panelLanguageSupport = new List<DropDownItem>();

            try
            {
                if (panelLanguageList.Value.ToString().Trim() != string.Empty)
                {

                    string[] languages = panelLanguageList.Value.ToString().Trim().Split(';');
                    List<DropDownItem> languageList = DropDownResourceManager.GetLanguages2();

                    foreach (string lang in languages)
                    {
                        DropDownItem panelLanguage = languageList.Find(delegate (DropDownItem t)
                        { return t.Value.ToString() == lang.Trim(); });

                        if (panelLanguage != null)
                        {
                            // The query selects the same object that Find returned, so at most one
                            // item is added per entry.
                            IEnumerable<DropDownItem> languageQuery = from voice in languageList
                                                                      where (object)voice == (object)panelLanguage
                                                                      select voice;

                            if (languageQuery.Any())
                                panelLanguageSupport.Add(languageQuery.First());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }

            return panelLanguageSupport;
        }

        private void SystemParametersWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reacts to a change in the maximum partitions spinner by setting the minimum allowed
        /// partition count on both the command's range and the control.
        /// </summary>
        private void rangedNumericUpDownlabelMaximumPartitions_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.NumericUpDown selectedNumericUpDown = (System.Windows.Forms.NumericUpDown)sender;
                decimal value = selectedNumericUpDown.Value;
                // An empty text means nothing has been typed yet, so the handler stops there.
                if (selectedNumericUpDown.Text == string.Empty)
                    return;

                // The conversion result is unused, but non-numeric or out-of-Int16 text throws
                // here and lands in the catch, so no range or count is changed.
                Convert.ToInt16(selectedNumericUpDown.Text);

                Command command = _device.GetCommand(VariantNames.System.PartitionQuantity);
                RegularExpression commandRange = command.RegularExpression;

                // The bank's stored partition quantity is parsed the same way; a missing item or
                // bad value also ends in the catch.
                Convert.ToInt16(_bank.GetItem(VariantNames.System.PartitionQuantity).Value.ToString().Trim());

                // Online, the minimum is _minPartitionQuantity. Offline, it is fixed at 8, and the
                // device's partition count follows the new value, which the grid edit handler
                // compares with its row count.
                if (_online)
                {
                    commandRange.Minimum = _minPartitionQuantity;
                    selectedNumericUpDown.Minimum = _minPartitionQuantity;
                }
                else
                {
                    commandRange.Minimum = 8;
                    selectedNumericUpDown.Minimum = 8;
                    _device.Panel.Quantities.Partitions = Convert.ToInt16(value);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion
        /// <summary>
        /// Clean resources.
        /// </summary>
        /// <param name="disposing">Resources shell be clean or not.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true. The base class then releases the
            // rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
