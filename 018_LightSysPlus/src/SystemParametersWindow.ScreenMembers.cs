/*
 * Builds this window's screen description for export, keeps the device state other calls depend
 * on, and handles edits made in the window. GetScreenArticle numbers groups with xo, which goes up
 * by one per group and carries on through the advanced dialog's groups, and numbers fields within
 * a group with yo, which restarts at 1 for each group. _assistant holds the bank of variant items:
 * grid edits are checked and stored through it, and items saved in the advanced dialog are
 * appended to its bank. SetDeviceVersion and SetOnline must run before buttonAdditional_MouseDown,
 * because it copies those values into the dialog. The two language methods turn a
 * semicolon-separated variant value into the matching drop-down items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using LightSysPlus.AccessoriesRegularExpression;
using LightSysPlus;
using Screen = TeldaNix.Configuration.Forms.Article.Screen;
using Manager = TeldaNix.Configuration.Data.CDI.Manager;

namespace LightSysPlus
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        #region IScreen Members ---------------------------------------------------------

        /// <summary>
        /// Builds a Screen whose groups each hold label or checkbox fields bound to a variant name,
        /// plus one grid, and attaches drop-down lists to the variants that need them. xo is shared
        /// across every group, so each group's Index is its place in the sequence. For example,
        /// maximum zones and partitions is 1, defaults 2, remote upgrade 3, service information 4,
        /// timers 5, flags 6 and bypass tampers 7.
        /// </summary>
        public Screen GetScreenArticle()
        {
            // A local Assistant is used only to trim label text into group and screen titles. The
            // grid further down is built from the window's own _assistant.
            Assistant assistant = new Assistant();
            Screen screen = new Screen(ScreenId, assistant.TrimLabelText(Text));
            int xo = 1;
            int yo = 1;

            Group maximumZonesAndPartitionsGroup = new Group(xo++, assistant.TrimLabelText(labelMaximumZonesAndPartitionsGroup.Text));
            // Each field is added under its row number, and yo++ gives the next field the next row
            // in the same group.
            maximumZonesAndPartitionsGroup.Add(yo, new Filed(yo++, labelMaximumZones, VariantNames.System.ZoneQuantity));
            maximumZonesAndPartitionsGroup.Add(yo, new Filed(yo++, labelMaximumPartitions, VariantNames.System.PartitionQuantity));

            yo = 1;
            Group DefaultsGroup = new Group(xo++, assistant.TrimLabelText(labelDefaults.Text));
            DefaultsGroup.Add(yo, new Filed(yo++, labelMainBoardZonesResistor, VariantNames.System.MainUnitZoneResistance));
            DefaultsGroup.Add(yo, new Filed(yo++, labelMainEolResistor, VariantNames.System.MainZoneEolResistor));
            DefaultsGroup.Add(yo, new Filed(yo++, labelMainDeolResistor, VariantNames.System.MainZoneDeolResistor));
            DefaultsGroup.Add(yo, new Filed(yo++, labelMainTeolResistor, VariantNames.System.MainZoneTeolResistor));

            DefaultsGroup.Add(yo, new Filed(yo++, labelLanguage, VariantNames.System.Language));
            DefaultsGroup.Add(yo, new Filed(yo++, labelVoiceLanguage, VariantNames.System.VoiceLanguage));
		
            yo = 1;
            Group remoteUpgradeGroup = new Group(xo++, assistant.TrimLabelText(labelMainUnitSoftwareUpgrade.Text));
            remoteUpgradeGroup.Add(yo, new Filed(yo++, labelHost, VariantNames.System.RemoteUpgradeHost));
            remoteUpgradeGroup.Add(yo, new Filed(yo++, labelPort, VariantNames.System.RemoteUpgradePort));
            // The last field of a group reads yo without incrementing it, because yo is reset to 1
            // before the next group starts.
            remoteUpgradeGroup.Add(yo, new Filed(yo, labelRemoteFileName, VariantNames.System.RemoteUpgradeFileName));

            yo = 1;
            Group serviceInformationGroup = new Group(xo++, assistant.TrimLabelText(labelServiceInformation.Text));
            serviceInformationGroup.Add(yo, new Filed(yo++, labelName, VariantNames.System.ServiceName));
            serviceInformationGroup.Add(yo, new Filed(yo, labelPhone, VariantNames.System.ServicePhone));

            yo = 1;
            Group timersGroup = new Group(xo++, assistant.TrimLabelText(labelTimers.Text));
            timersGroup.Add(yo, new Filed(yo++, labelEntryDelay1, VariantNames.System.EntryDelay1));
            timersGroup.Add(yo, new Filed(yo++, labelExitDelay1, VariantNames.System.ExitDelay1));
            timersGroup.Add(yo, new Filed(yo++, labelEntryDelay2, VariantNames.System.EntryDelay2)); 
            timersGroup.Add(yo, new Filed(yo++, labelExitDelay2, VariantNames.System.ExitDelay2));
            timersGroup.Add(yo, new Filed(yo++, labelBellTimeout, VariantNames.System.BellTimeout));
            timersGroup.Add(yo, new Filed(yo++, labelBellDelay, VariantNames.System.BellDelay));
            timersGroup.Add(yo, new Filed(yo++, labelSwitchAuxiliaryBrake, VariantNames.System.SwitchAuxiliaryBrake));
            timersGroup.Add(yo, new Filed(yo++, labelACOffDelay, VariantNames.System.ACOffDelay));
            timersGroup.Add(yo, new Filed(yo++, labelGuardDelay, VariantNames.System.GuardDelay));
            timersGroup.Add(yo, new Filed(yo++, labelSwingerLimitShutDown, VariantNames.System.SwingerLimitShutDown));
            timersGroup.Add(yo, new Filed(yo++, labelRedialWait, VariantNames.System.Redial));
            timersGroup.Add(yo, new Filed(yo++, labelLastExitBeeps, VariantNames.System.LastExitBeeps)); 
            timersGroup.Add(yo, new Filed(yo++, labelBuzzerAtStay, VariantNames.System.BuzzerAtStay));
            timersGroup.Add(yo, new Filed(yo++, labelStatusTimer, VariantNames.System.StatusTimer));
            timersGroup.Add(yo, new Filed(yo++, labelServiceTimer, VariantNames.System.ServiceTimer));
            timersGroup.Add(yo, new Filed(yo++, labelPulseTimer, VariantNames.System.PulseTimer));
            timersGroup.Add(yo, new Filed(yo++, labelRXSupervision, VariantNames.System.RXSupervision));
            timersGroup.Add(yo, new Filed(yo++, labelInActiveTimer, VariantNames.System.InActiveTimer));
            timersGroup.Add(yo, new Filed(yo++, labelTXSupervision, VariantNames.System.TXSupervision));
            timersGroup.Add(yo, new Filed(yo++, labelServiceTime, VariantNames.System.ServiceTime));
            timersGroup.Add(yo, new Filed(yo++, labelDoorOpenTooLong, VariantNames.System.DoorOpenTooLong));
            timersGroup.Add(yo, new Filed(yo++, labelTimeoutBeeps, VariantNames.System.TimeoutBeeps));

            yo = 1;
            Group flagsGroup = new Group(xo++, assistant.TrimLabelText(labelBasicControls.Text));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxQuickArm, VariantNames.System.QuickArm));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxQuickUo, VariantNames.System.QuickUo));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxAllowBypass, VariantNames.System.AllowBypass));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxQuickBypass, VariantNames.System.QuickBypass));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxFalseCodeTrouble, VariantNames.System.FalseCode));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxBellStrobeSquawk, VariantNames.System.BellStrobeSquawk));
            flagsGroup.Add(yo, new Filed(yo++, checkBox3MinutesBypass, VariantNames.System.ThreeMinutesBypass));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxAudiblePanic, VariantNames.System.AudiblePanic));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxBuzzerBell, VariantNames.System.BuzzerBell));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxAudibleJamming, VariantNames.System.AudibleJamming));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxJammingDetection, VariantNames.System.JammingDetection));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxExitBeepAtStay, VariantNames.System.ExitBeepAtStay));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxForceDeviceArming, VariantNames.System.ForceDeviceArming));
            flagsGroup.Add(yo, new Filed(yo++, checkBoxArmPreWarnning, VariantNames.System.ArmPreWarnning));


            yo = 1;
            Group checkExitGroup = new Group(xo++, assistant.TrimLabelText(labelBypassTampers.Text));
            checkExitGroup.Add(yo, new Filed(yo++, checkBoxBypassBellTamper, VariantNames.System.BypassBellTamper));
            checkExitGroup.Add(yo, new Filed(yo++, checkBoxBypassBoxTamper, VariantNames.System.BypassBoxTamper));

            // xo is passed by reference so the advanced dialog numbers its groups from 8 onward.
            // The communication group and every group after it then take the numbers that follow
            // the dialog's groups.
            AdvancedSystemParameterWindow advancedSystemParameterWindow = new AdvancedSystemParameterWindow(this);
            // The dialog instance is built only to describe its groups for the export. It is never
            // shown, and is disposed once its groups are read.
            List<Group> groupsAdditionally = advancedSystemParameterWindow.GetGroupsArticle(ref xo);
            advancedSystemParameterWindow.Dispose();

            yo = 1;
            Group groupCommunication = new Group(xo++, assistant.TrimLabelText(labelCommunicationControls.Text));
            groupCommunication.Add(yo, new Filed(yo++, checkBoxMSEnable, VariantNames.System.MSEnable));
            groupCommunication.Add(yo, new Filed(yo++, checkBoxUDEnable, VariantNames.System.UDEnable));
            groupCommunication.Add(yo, new Filed(yo++, checkBoxFollowMeEnable, VariantNames.System.FMEnable));
            groupCommunication.Add(yo, new Filed(yo++, checkBoxCloudEnable, VariantNames.Cloud.GetCloudEnable));
            groupCommunication.Add(yo, new Filed(yo++, checkBoxExternalCom, VariantNames.System.ExternalCom));
		
            yo = 1;
            Group soundsGroup = new Group(xo++, assistant.TrimLabelText(labelSounds.Text));
            soundsGroup.Add(yo, new Filed(yo++, labelTamperSoundAtArm, VariantNames.System.TamperSoundAtArm));
            soundsGroup.Add(yo, new Filed(yo++, labelTamperSoundAtDisarm, VariantNames.System.TamperSoundAtDisarm));
            soundsGroup.Add(yo, new Filed(yo++, labelSirenMode, VariantNames.System.SirenMode));
            soundsGroup.Add(yo, new Filed(yo++, labelSpeakerTrouble, VariantNames.System.SpeakerTroubleVolume));
            soundsGroup.Add(yo, new Filed(yo++, labelSpeakerChime, VariantNames.System.SpeakerChimeVolume));
            soundsGroup.Add(yo, new Filed(yo++, labelSpeakerEntryExit, VariantNames.System.SpeakerExitEntryBeepVolume));
            soundsGroup.Add(yo, new Filed(yo++, labelSpeakerAlarm, VariantNames.System.SpeakerAlarmVolume));
            soundsGroup.Add(yo, new Filed(yo++, labelSquawkSpeakerVolume, VariantNames.System.SquawkSpeakerVolume));

            yo = 1;
            Group labelsGroup = new Group(xo++, assistant.TrimLabelText(labelLabels.Text));
            labelsGroup.Add(yo, new Filed(yo++, labelSystem, VariantNames.System.SystemLabel));
            // The labels group's second row is a whole grid instead of a single field. Its variant
            // names come from _assistant, which knows the partition rows bound to
            // glacialListViewPartitions.
            labelsGroup.Add(yo, 
                new Grid(yo, this.glacialListViewPartitions, _assistant.GetVariantNames(this.glacialListViewPartitions)));


            yo = 1;
            Group automaticClockSynchronization = new Group(xo++, assistant.TrimLabelText(labelAutomaticClockSynchronization.Text));
            automaticClockSynchronization.Add(yo, new Filed(yo++, labelHostSynchronization, VariantNames.System.NTPHost));
            automaticClockSynchronization.Add(yo, new Filed(yo++, labelPortSynchronization, VariantNames.System.NTPPort));
            automaticClockSynchronization.Add(yo, new Filed(yo++, labelTimeZone, VariantNames.System.TimeZone));
            automaticClockSynchronization.Add(yo, new Filed(yo, labelProtocol, VariantNames.System.Protocol));

            yo = 1;
            Group BusSpeedGroup = new Group(xo++, assistant.TrimLabelText(labelBusSpeed.Text));
            BusSpeedGroup.Add(yo, new Filed(yo++, labelBus3, VariantNames.System.GetBus3Speed));

            // Groups are added in a different order from the one they were numbered in. Each is
            // keyed by its own Index, so its number does not depend on where its Add call sits.
            screen.Add(maximumZonesAndPartitionsGroup.Index, maximumZonesAndPartitionsGroup);
            screen.Add(timersGroup.Index, timersGroup);
            screen.Add(flagsGroup.Index, flagsGroup);
            screen.Add(checkExitGroup.Index, checkExitGroup);
            screen.Add(soundsGroup.Index, soundsGroup);
            screen.Add(labelsGroup.Index, labelsGroup);
            screen.Add(serviceInformationGroup.Index, serviceInformationGroup);
            screen.Add(automaticClockSynchronization.Index, automaticClockSynchronization);
            screen.Add(DefaultsGroup.Index, DefaultsGroup);
            screen.Add(groupCommunication.Index, groupCommunication);
            screen.Add(remoteUpgradeGroup.Index, remoteUpgradeGroup);
            screen.Add(BusSpeedGroup.Index, BusSpeedGroup);

            //add additioanlly groups
            screen.AddRange(groupsAdditionally);

            // Drop-down lists are keyed by variant name, so a field built above for that variant
            // can show its choices. Both tamper-sound variants draw from the same source list.
            screen.AddDropDownItems(VariantNames.System.TamperSoundAtArm, DropDownResourceManager.GetSystemTamperSound());
            screen.AddDropDownItems(VariantNames.System.TamperSoundAtDisarm, DropDownResourceManager.GetSystemTamperSound());
            screen.AddDropDownItems(VariantNames.System.SirenMode, DropDownResourceManager.GetSirenMode());
            screen.AddDropDownItems(VariantNames.System.Language, DropDownResourceManager.GetLanguages2());
            screen.AddDropDownItems(VariantNames.System.TimeZone, DropDownResourceManager.GetTimeZone());
            screen.AddDropDownItems(VariantNames.System.Protocol, DropDownResourceManager.GetProtocol());
            screen.AddDropDownItems(VariantNames.System.MainUnitZoneResistance, DropDownResourceManager.GetMainBoardZonesResistance());
            screen.AddDropDownItems(VariantNames.System.VoiceLanguage, DropDownResourceManager.GetVoiceLanguage());

            //Bus3
            screen.AddDropDownItems(VariantNames.System.GetBus3Speed, DropDownResourceManager.GetBus3Speed());

            return screen;
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        public void SetCdi(Manager cdiManager)
        {
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Stored so buttonAdditional_MouseDown can hand the version to the advanced dialog.
            _deviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            // Stored so buttonAdditional_MouseDown can hand the online flag to the advanced
            // dialog.
            _online = online;
        }

        #endregion
        #region IWindowIdentifier Members -----------------------------------------------

        /// <summary>
        /// Returns the same constant for every instance of this window, whatever the device or
        /// state.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }

        #endregion
        #region Private methods----------------------------------------------------------

        /// <summary>
        /// Same as the three-argument overload with no explicit text, so the tip is looked up from
        /// the item's variant name.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            SetHelperTextTootTip(control, item, null);
        }
        /// <summary>
        /// Does nothing until both _device and _resourceProvider are set. Explicit toolTipText
        /// takes priority over any looked-up text. A null item with no explicit text also leaves
        /// the tooltip unchanged.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item, string toolTipText)
        {
            if (_device != null && _resourceProvider != null)
            {
                if (toolTipText == null)
                {
                    // Stays empty when the device has no dictionary entry for the variant, so the
                    // control then gets an empty tooltip.
                    string tip = string.Empty;
                    if (item == null)
                    {
                        return;
                    }
                    DictionaryItem dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                    if (dictionaryItem != null)
                    {
                        // The dictionary entry only supplies a resource id, and the visible text
                        // comes from the resource provider.
                        tip = _resourceProvider.GetString(dictionaryItem.ResourceId);
                    }

                    _assistant.GetItem(item.VariantName);
                    Assistant.SetTextTootTip(toolTipHelpText, control, tip);
                }
                else
                {
                    Assistant.SetTextTootTip(toolTipHelpText, control, toolTipText);
                }
            }
        }
        #endregion 
        #region Events------------------------------------------------------------------

        /// <summary>
        /// Acts only on the left mouse button. It opens the advanced dialog modally, after giving
        /// it this window's device, version, online flag, authorization, bank and edit mode.
        /// </summary>
        private void buttonAdditional_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            AdvancedSystemParameterWindow additional = new AdvancedSystemParameterWindow(this);
            additional.SetDevice(_device);
            additional.SetDeviceVersion(_deviceVer);
            additional.SetOnline(_online);
            additional.SetAutorization(_authorize_screen);
            // The dialog is populated from the same bank this window edits, so it starts from the
            // current values.
            additional.Populate(_assistant.Bank);
            additional.Editable = Editable;
            if (additional.ShowDialog() == DialogResult.OK)
            {
                // Items are merged into the bank only when the dialog returns OK and reports
                // IsSaved as false. The bank is then flagged so the change gets saved.
                if (!additional.IsSaved())
                {
                    List<VariantItem> additionalItems = additional.GetItems();
                    _assistant.Bank.AddRange(additionalItems);
                    _assistant.NeedSave();
                }
            }
            // The dialog is disposed after any result, whether OK, Cancel or closed.
            additional.Dispose();
        }

        /// <summary>
        /// Runs after a partition grid cell is edited. The value is checked against the cell's row
        /// and column; it goes into the assistant only if it passes, but the sub-item records it
        /// either way.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView list = (GLListView) source;
            // The edit is ignored when the grid's row count differs from the device's partition
            // quantity. For example, with 4 partitions and 3 rows, nothing is checked, coloured or
            // stored.
            if (_device.Panel.Quantities.Partitions != list.Items.Count)
            {
                return;
            }

            // The row index comes from the item's position in the list, so it matches the
            // partition order the assistant expects.
            int row = list.Items.IndexOf(args.Item);
            int column = args.Column;
            Object editedValue = null;
            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[column];
            // Only a GTextBox editor produces a value. For any other editor, editedValue stays null and
            // that null is what gets validated and stored.
            if (control.GetType() == typeof (GTextBox))
            {
                editedValue = control.Text;
            }
            bool validate = _assistant.ValidateValue(row, column, editedValue);
            if (validate)
            {
                _assistant.SetValue(row, column, editedValue);
            }

            // The cell colour shows whether the value passed the check, so a rejected entry stays
            // visible to the user.
            Validator.SetColor(subItem, validate);

            // Stored even when the check fails, so the cell keeps showing what the user typed.
            _assistant.StoreSubItemValue(subItem, editedValue);
        }

        /// <summary>
        /// Gives every cell editor the window's font. Only the label column's editor is cast to
        /// TextBox and given the input range defined by that column's command.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            args.Control.Font = Font;
            if (args.Column == ColumnIndexLabel)
            {
                TextBox textBox = (TextBox) args.Control;
                Command command = _assistant.GetColumnCommand(args.Column);
                Collector.SetControlRange(textBox, command);
            }
        }

        #endregion 
        #region Private events----------------------------------------------------------

        /// <summary>
        /// sender must be a CheckBox. A checkbox that maps to no screen type gives an empty name,
        /// and then no navigation change is requested.
        /// </summary>
        private void checkBoxCommunication_CheckedChanged(object sender, EventArgs e)
        {
            string screeName = GetScreenTypeNameByControl(sender);
            bool value = ((CheckBox) sender).Checked;
            if (screeName.Length > 0)
            {
                // Enables or disables the matching screen in navigation to follow the checkbox's
                // new state.
                FireRequestScreenNavigationChange(screeName, tagScreenNavigationChangeOperation.Enabled, value);
            }
        }

        /// <summary>
        /// Returns true for any bank and online state, so this window always asks to receive data.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        #endregion

        public VariantItem GetItemByControl(object obj)
        {
            // obj is cast to Control, so the caller must pass a control bound to a variant item.
            return _assistant.GetItem((Control)obj);
        }

        /// <summary>
        /// Acts only when MainBoardZonesResistancePopulate is true, so changes to the selection at
        /// other times leave the resistor controls as they are.
        /// </summary>
        private void comboBoxMainUnitZoneResistance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainBoardZonesResistancePopulate)
            {
                SetControlsForMainBoardZonesResistance();
            }
        }
        /// <summary>
        /// The three main-zone resistor text boxes and their labels are enabled only when the
        /// resistance variant's value reads "0". Any other value disables all six. Exceptions are
        /// logged and not rethrown.
        /// </summary>
        private void SetControlsForMainBoardZonesResistance()
        {
            try
            {
                // Nothing changes when the combo box has no selection.
                if ((DropDownItem)comboBoxMainUnitZoneResistance.SelectedItem != null)
                {
                    VariantItem item = _assistant.GetItem(comboBoxMainUnitZoneResistance);
                    if (item != null)
                    {
                        rangedTextBoxMainEolResistor.Enabled = item.Value.ToString() == "0";
                        rangedTextBoxMainDeolResistor.Enabled = item.Value.ToString() == "0";
                        rangedTextBoxMainTeolResistor.Enabled = item.Value.ToString() == "0";

                        labelMainEolResistor.Enabled = item.Value.ToString() == "0";
                        labelMainDeolResistor.Enabled = item.Value.ToString() == "0";
                        labelMainTeolResistor.Enabled = item.Value.ToString() == "0";
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    

        /// <summary>
        /// Splits a semicolon-separated value into tokens and turns each one into a VoiceLanguage
        /// enum member by name or number. It returns the first voice-language drop-down item whose
        /// value equals that enum's integer. Results keep the order of the tokens, and tokens with
        /// no matching item are skipped.
        /// </summary>
        public List<DropDownItem> GetVoiceLanguageSupport(VariantItem voiceLanguageList)
        {
            string value = String.Empty;
            List<DropDownItem> res = new List<DropDownItem>();

            try
            {
             
                // A blank or whitespace-only value gives an empty list.
                if (voiceLanguageList.Value.ToString().Trim() != String.Empty)
                {
                    if (voiceLanguageList.Value.ToString().LastIndexOf(';') != -1)
                    {
                        // Drops the last character, taken here to be a trailing semicolon. For
                        // example, "A;B;" becomes "A;B" and splits into two tokens.
                        value = voiceLanguageList.Value.ToString().Remove(voiceLanguageList.Value.ToString().Length - 1);
                    }

                    string[] result = value.Split(';');
                    List<DropDownItem> voiceLanguages = DropDownResourceManager.GetVoiceLanguage();

                    foreach (string voiceLang in result)
                    {
                        // Enum.Parse throws on a token that names no member. The catch below then
                        // ends the loop and returns only the items found before that token.
                        int voiceLanguageEnum = (int)Enum.Parse(typeof(AccessoriesRegularExpression.AccessoriesRegularExpression.VoiceLanguage), voiceLang.Trim());

                        // Drop-down values are converted to int for the comparison, so a value
                        // that is not numeric throws and is handled the same way.
                        var voices = from voice in voiceLanguages
                                     where Convert.ToInt32(voice.Value) == voiceLanguageEnum
                                     select voice;

                        if (voices.Any())
                        {
                            res.Add(voices.First());
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A null argument also ends up here, as a NullReferenceException, and leaves the
                // list empty.
                _ralnotixLoggingClass.ApplLog.Error(ex,
                               FunctionName(MethodBase.GetCurrentMethod().Name));
                
            }

            return res;
        }

        /// <summary>
        /// Splits the trimmed semicolon-separated value and looks up each trimmed token among the
        /// panel-language drop-down items by comparing value strings. Matches are returned in token
        /// order, so a repeated token gives a repeated item.
        /// </summary>
        public List<DropDownItem> GetPanelLanguageSupport(VariantItem panelLanguageList)
        {
            string language = String.Empty;
            List<DropDownItem> res = new List<DropDownItem>();

            try
            {

                if (panelLanguageList.Value.ToString().Trim() != String.Empty)
                {
                    // The whole value is trimmed first, so leading and trailing spaces do not
                    // create an extra token. A trailing semicolon still leaves one empty token at
                    // the end.
                    string[] result = panelLanguageList.Value.ToString().Trim().Split(';');

                    List<DropDownItem> panelLanguages = DropDownResourceManager.GetLanguages2();
                    foreach (string lang in result)
                    {
                        // List.Find returns the first item whose value text equals the token.
                        // Tokens with no matching item are skipped without error.
                        DropDownItem panelLanguage = panelLanguages.Find(
                            delegate(DropDownItem t) { return t.Value.ToString() == lang.Trim(); });
                        if (panelLanguage != null)
                        {
                            var panels = from voice in panelLanguages
                                         where voice == panelLanguage
                                         select voice;

                            if (panels.Any())
                            {
                                res.Add(panels.First());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including a null argument, are logged, and the items collected so far
                // are returned.
                _ralnotixLoggingClass.ApplLog.Error(ex,
                               FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return res;
        }
  
        private void SystemParametersWindow_Load(object sender, EventArgs e)
        {
        }  
    }
}
