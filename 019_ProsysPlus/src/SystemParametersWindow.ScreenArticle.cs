/*
 * Part of the system parameters window: it builds the printable screen article, keeps the
 * partition grid and the resistor controls in step with the stored values, and parses language
 * lists into drop-down choices. GetScreenArticle numbers its groups with one running counter, and
 * the advanced parameters window joins in by reference so that its groups fit into the same
 * sequence. The device, version, online flag and authorization set on this window are handed on to
 * the advanced window when it is opened as a dialog. Edited grid cells pass through the shared
 * assistant, which validates, stores and marks the bank for saving, while the language helpers
 * look up values in DropDownResourceManager lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ProsysPlus {
    using System.Windows.Forms;
    using GlacialComponents.Controls.GlacialListView;
    using GlacialComponents.Controls.GLVCommon;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Audio;
    using TeldaNix.Configuration.Data.CDI;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Article;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Services;
    using Manager = TeldaNix.Configuration.Data.CDI.Manager;
    using Screen = TeldaNix.Configuration.Forms.Article.Screen;
    using static ProsysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression;
    using static TeldaNix.Configuration.Forms.Controls.RangedTextBox;

    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider {
        #region IScreen Members+

        /// <summary>
        /// Builds the screen article from group objects. The group index comes from count, which
        /// runs across the whole screen. The field index comes from item, which goes back to 1 for
        /// each group. Groups are keyed by their Index when added, so the order of the screen.Add
        /// calls below does not set their numbers.
        /// </summary>
        public Screen GetScreenArticle() {
            var helper = new Assistant();
            var screen = new Screen(ScreenId, helper.TrimLabelText(Text));

            var count = 1;
            var item = 1;

            // The first group takes index 1, and the following groups take 2, 3, 4, 5 and 6 in the
            // order they are built, up to basicControls.
            var mainUnitZone = new Group(count++, helper.TrimLabelText(labelMaximumZonesAndPartitionsGroup.Text));
            mainUnitZone.Add(item, new Filed(item++, labelMaximumZones, VariantNames.System.ZoneQuantity));
            mainUnitZone.Add(item, new Filed(item++, labelMaximumPartitions, VariantNames.System.PartitionQuantity));

            item = 1;
            var timers = new Group(count++, helper.TrimLabelText(labelDefaults.Text));
            timers.Add(item, new Filed(item++, labelMainBoardZonesResistor, VariantNames.System.MainUnitZoneResistance));
            timers.Add(item, new Filed(item++, labelMainEolResistor, VariantNames.System.MainZoneEolResistor));
            timers.Add(item, new Filed(item++, labelMainDeolResistor, VariantNames.System.MainZoneDeolResistor));
            timers.Add(item, new Filed(item++, labelMainTeolResistor, VariantNames.System.MainZoneTeolResistor));
            timers.Add(item, new Filed(item++, labelLanguage, VariantNames.System.Language));
            timers.Add(item, new Filed(item++, labelVoiceLanguage, VariantNames.System.VoiceLanguage));

            item = 1;
            var softwareUpgrade = new Group(count++, helper.TrimLabelText(labelMainUnitSoftwareUpgrade.Text));
            softwareUpgrade.Add(item, new Filed(item++, labelHost, VariantNames.System.RemoteUpgradeHost));
            softwareUpgrade.Add(item, new Filed(item++, labelPort, VariantNames.System.RemoteUpgradePort));
            softwareUpgrade.Add(item, new Filed(item, labelRemoteFileName, VariantNames.System.RemoteUpgradeFileName));

            item = 1;
            var serviceInformation = new Group(count++, helper.TrimLabelText(labelServiceInformation.Text));
            serviceInformation.Add(item, new Filed(item++, labelName, VariantNames.System.ServiceName));
            serviceInformation.Add(item, new Filed(item, labelPhone, VariantNames.System.ServicePhone));

            item = 1;
            var times = new Group(count++, helper.TrimLabelText(labelTimers.Text));
            times.Add(item, new Filed(item++, labelEntryDelay1, VariantNames.System.EntryDelay1));
            times.Add(item, new Filed(item++, labelExitDelay1, VariantNames.System.ExitDelay1));
            times.Add(item, new Filed(item++, labelEntryDelay2, VariantNames.System.EntryDelay2));
            times.Add(item, new Filed(item++, labelExitDelay2, VariantNames.System.ExitDelay2));
            times.Add(item, new Filed(item++, labelBellTimeout, VariantNames.System.BellTimeout));
            times.Add(item, new Filed(item++, labelBellDelay, VariantNames.System.BellDelay));
            times.Add(item, new Filed(item++, labelSwitchAuxiliaryBrake, VariantNames.System.SwitchAuxiliaryBrake));
            times.Add(item, new Filed(item++, labelACOffDelay, VariantNames.System.ACOffDelay));
            times.Add(item, new Filed(item++, labelGuardDelay, VariantNames.System.GuardDelay));
            times.Add(item, new Filed(item++, labelSwingerLimitShutDown, VariantNames.System.SwingerLimitShutDown));
            times.Add(item, new Filed(item++, labelRedialWait, VariantNames.System.Redial));
            times.Add(item, new Filed(item++, labelLastExitBeeps, VariantNames.System.LastExitBeeps));
            times.Add(item, new Filed(item++, labelBuzzerAtStay, VariantNames.System.BuzzerAtStay));
            times.Add(item, new Filed(item++, labelStatusTimer, VariantNames.System.StatusTimer));
            times.Add(item, new Filed(item++, labelServiceTimer, VariantNames.System.ServiceTimer));
            times.Add(item, new Filed(item++, labelPaymentTimer, VariantNames.System.PaymentTimer));
            times.Add(item, new Filed(item++, labelPulseTimer, VariantNames.System.PulseTimer));
            times.Add(item, new Filed(item++, labelJammingTime, VariantNames.System.JammingTime));
            times.Add(item, new Filed(item++, labelRXSupervision, VariantNames.System.RXSupervision));
            times.Add(item, new Filed(item++, labelInActiveTimer, VariantNames.System.InActiveTimer));
            times.Add(item, new Filed(item++, labelTXSupervision, VariantNames.System.TXSupervision));
            times.Add(item, new Filed(item++, labelServiceTime, VariantNames.System.ServiceTime));

            item = 1;
            var basicControls = new Group(count++, helper.TrimLabelText(labelBasicControls.Text));
            basicControls.Add(item, new Filed(item++, checkBoxQuickArm, VariantNames.System.QuickArm));
            basicControls.Add(item, new Filed(item++, checkBoxQuickUo, VariantNames.System.QuickUo));
            basicControls.Add(item, new Filed(item++, checkBoxAllowBypass, VariantNames.System.AllowBypass));
            basicControls.Add(item, new Filed(item++, checkBoxQuickBypass, VariantNames.System.QuickBypass));
            basicControls.Add(item, new Filed(item++, checkBoxFalseCodeTrouble, VariantNames.System.FalseCode));
            basicControls.Add(item, new Filed(item++, checkBoxBellStrobeSquawk, VariantNames.System.BellStrobeSquawk));
            basicControls.Add(item, new Filed(item++, checkBox3MinutesBypass, VariantNames.System.ThreeMinutesBypass));
            basicControls.Add(item, new Filed(item++, checkBoxAudiblePanic, VariantNames.System.AudiblePanic));
            basicControls.Add(item, new Filed(item++, checkBoxBuzzerBell, VariantNames.System.BuzzerBell));
            basicControls.Add(item, new Filed(item++, checkBoxAudibleJamming, VariantNames.System.AudibleJamming));
            basicControls.Add(item, new Filed(item++, checkBoxExitBeepAtStay, VariantNames.System.ExitBeepAtStay));
            basicControls.Add(item, new Filed(item++, checkBoxForceDeviceArming, VariantNames.System.ForceDeviceArming));
            basicControls.Add(item, new Filed(item++, checkBoxArmPreWarnning, VariantNames.System.ArmPreWarnning));
            basicControls.Add(item, new Filed(item++, checkBoxDefaultJumperEnable, VariantNames.System.DefaultJumperEnable));

            // A throwaway advanced window is created only to collect its group articles. Because
            // count is passed by reference, those groups take the indexes right after
            // basicControls (starting at 7), and com and the later groups go on from whatever
            // count it returns. For example, if it added two groups, com would get 9.
            var advancedSystemParameterWindowm = new AdvancedSystemParameterWindow(this);
            var advancedGroupArticles = advancedSystemParameterWindowm.GetGroupsArticle(ref count);
            advancedSystemParameterWindowm.Dispose();

            item = 1;
            var com = new Group(count++, helper.TrimLabelText(labelCommunicationControls.Text));
            com.Add(item, new Filed(item++, checkBoxMSEnable, VariantNames.System.MSEnable));
            com.Add(item, new Filed(item++, checkBoxUDEnable, VariantNames.System.UDEnable));
            com.Add(item, new Filed(item++, checkBoxFollowMeEnable, VariantNames.System.FMEnable));
            com.Add(item, new Filed(item++, checkBoxCloudEnable, VariantNames.Cloud.GetCloudEnable));

            item = 1;
            var sounds = new Group(count++, helper.TrimLabelText(labelSounds.Text));
            sounds.Add(item, new Filed(item++, labelTamperSoundAtArm, VariantNames.System.TamperSoundAtArm));
            sounds.Add(item, new Filed(item++, labelTamperSoundAtDisarm, VariantNames.System.TamperSoundAtDisarm));
            sounds.Add(item, new Filed(item++, labelWirelessLostSound, VariantNames.System.WirelessLostSound));
            sounds.Add(item, new Filed(item++, labelSpeakerTrouble, VariantNames.System.SpeakerTroubleVolume));
            sounds.Add(item, new Filed(item++, labelSpeakerChime, VariantNames.System.SpeakerChimeVolume));
            sounds.Add(item, new Filed(item++, labelSpeakerEntryExit, VariantNames.System.SpeakerExitEntryBeepVolume));
            sounds.Add(item, new Filed(item++, labelSpeakerAlarm, VariantNames.System.SpeakerAlarmVolume));
            // The squawk speaker volume field is added only when VersionEnable accepts that bank
            // item, so the sounds group holds either seven or eight fields.
            if (VersionEnable(_bank.GetItem(VariantNames.System.SquawkSpeakerVolume))) {
                sounds.Add(item, new Filed(item++, labelSquawkSpeakerVolume, VariantNames.System.SquawkSpeakerVolume));
            }

            item = 1;
            var labels = new Group(count++, helper.TrimLabelText(labelLabels.Text));
            labels.Add(item, new Filed(item++, labelSystem, VariantNames.System.SystemLabel));
            // The partitions grid is listed as one entry whose variant names come from the
            // assistant for that list view.
            labels.Add(item, new Grid(item, glacialListViewPartitions, _assistant.GetVariantNames(glacialListViewPartitions)));

            item = 1;
            var time = new Group(count++, helper.TrimLabelText(labelAutomaticClockSynchronization.Text));
            time.Add(item, new Filed(item++, labelHostSynchronization, VariantNames.System.NTPHost));
            time.Add(item, new Filed(item++, labelPortSynchronization, VariantNames.System.NTPPort));
            time.Add(item, new Filed(item++, labelTimeZone, VariantNames.System.TimeZone));
            time.Add(item, new Filed(item, labelProtocol, VariantNames.System.Protocol));

            item = 1;
            // The bus speed group always uses up an index from count, even when the version check
            // below leaves it empty and keeps it off the screen.
            var busSpeed = new Group(count++, helper.TrimLabelText(labelBusSpeed.Text));
            if (VersionEnable(_bank.GetItem(VariantNames.System.GetBus4Speed))) {
                busSpeed.Add(item, new Filed(item++, labelBus4, VariantNames.System.GetBus4Speed));
            }

            screen.Add(mainUnitZone.Index, mainUnitZone);
            screen.Add(times.Index, times);
            screen.Add(basicControls.Index, basicControls);
            screen.Add(sounds.Index, sounds);
            screen.Add(labels.Index, labels);
            screen.Add(serviceInformation.Index, serviceInformation);
            screen.Add(time.Index, time);
            screen.Add(timers.Index, timers);
            screen.Add(com.Index, com);
            screen.Add(softwareUpgrade.Index, softwareUpgrade);
            // This repeats the version check from above, so the group is attached only when it
            // actually holds the Bus4 field.
            if (VersionEnable(_bank.GetItem(VariantNames.System.GetBus4Speed))) {
                screen.Add(busSpeed.Index, busSpeed);
            }

            // The advanced groups already carry their own indexes from the call above and are
            // appended as they are.
            screen.AddRange(advancedGroupArticles);

            // Drop-down choices are attached by variant name, so each combo-backed field can be
            // printed with its list of options. Both tamper sound fields use the same source list.
            screen.AddDropDownItems(VariantNames.System.TamperSoundAtArm,
                DropDownResourceManager.GetSystemTamperSound());
            screen.AddDropDownItems(VariantNames.System.TamperSoundAtDisarm,
                DropDownResourceManager.GetSystemTamperSound());
            screen.AddDropDownItems(VariantNames.System.JammingTime,
                DropDownResourceManager.GetJammingTime());
            screen.AddDropDownItems(VariantNames.System.Language,
                DropDownResourceManager.GetLanguages2());
            screen.AddDropDownItems(VariantNames.System.TimeZone,
                DropDownResourceManager.GetTimeZone());
            screen.AddDropDownItems(VariantNames.System.Protocol,
                DropDownResourceManager.GetProtocol());
            screen.AddDropDownItems(VariantNames.System.MainUnitZoneResistance,
                DropDownResourceManager.GetMainBoardZonesResistance());
            screen.AddDropDownItems(VariantNames.System.VoiceLanguage,
                DropDownResourceManager.GetVoiceLanguage());
            screen.AddDropDownItems(VariantNames.System.GetBus4Speed,
                DropDownResourceManager.GetBus4Speed());

            return screen;
        }

        public void SetAudio(List<Glossary> audioGlossaries) { }

        public void SetCdi(Manager cdiManager) { }

        /// <summary>
        /// The stored version is passed on to the advanced window when buttonAdditional opens it.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion) { _deviceVer = deviceVersion; }

        /// <summary>
        /// The online flag is kept for the same hand-off to the advanced window.
        /// </summary>
        public void SetOnline(bool online) { _online = online; }

        #endregion

        #region IWindowIdentifier Members

        /// <summary>
        /// The window always reports itself as the device data window, whatever its content.
        /// </summary>
        public tagWindowIdentifier Identifier => tagWindowIdentifier.DeviceDataWindow;

        #endregion

        /// <summary>
        /// Passing null for the text makes the overload below look the text up from the device
        /// dictionary.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item) { SetHelperTextTootTip(control, item, null); }

        /// <summary>
        /// Sets a help tooltip on a control. It does nothing at all when either the device or the
        /// resource provider has not been set yet.
        /// </summary>
        private void SetHelperTextTootTip(Control control,
            VariantItem item, string toolTipText) {
            string text;
            if ((_device == null) || (_resourceProvider == null)) {
                return;
            }

            // With no explicit text, the dictionary item for the variant name gives a resource id
            // to look up. If there is no dictionary item, the tooltip is set to an empty string.
            if (toolTipText == null) {
                text = string.Empty;
                var dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                if (dictionaryItem != null) {
                    text = _resourceProvider.GetString(dictionaryItem.ResourceId);
                }
                _assistant.GetItem(item.VariantName);
                Assistant.SetTextTootTip(toolTipHelpText, control, text);
            } else {
                Assistant.SetTextTootTip(toolTipHelpText, control, toolTipText);
            }
        }

        /// <summary>
        /// Opens the advanced parameters as a modal dialog on a left click only. Device, version,
        /// online state and authorization have to be set before Populate reads the bank, and the
        /// window is editable only if this one is.
        /// </summary>
        private void buttonAdditional_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            var advancedSystemParameters = new AdvancedSystemParameterWindow(this);
            advancedSystemParameters.SetDevice(_device);
            advancedSystemParameters.SetDeviceVersion(_deviceVer);
            advancedSystemParameters.SetOnline(_online);
            advancedSystemParameters.SetAutorization(_authorize_screen);
            advancedSystemParameters.Populate(_assistant.Bank);
            advancedSystemParameters.Editable = Editable;
            // Items are copied back into the shared bank, and a save is requested, only when the
            // dialog returns OK and the advanced window reports that it has not already saved them
            // itself.
            if (advancedSystemParameters.ShowDialog() == DialogResult.OK) {
                var window = advancedSystemParameters;
                if (!window.IsSaved()) {
                    var items = window.GetItems();
                    _assistant.Bank.AddRange(items);
                    _assistant.NeedSave();
                }
            }

            // Dispose runs after the result has been read, whether or not the dialog was accepted.
            advancedSystemParameters.Dispose();
        }

        /// <summary>
        /// Validating and storing the value of an edited cell
        /// </summary>
        /// <param name="source">The GlvListView which raised the event</param>
        /// <param name="args">The event arguments</param>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args) {
            var glacialListView = (GLListView)source;

            #region Constraints

            // Edits are dropped unless the grid has exactly one row per panel partition. The row
            // index is used below as the partition position, so the two counts have to agree.
            if (_device.Panel.Quantities.Partitions !=
                glacialListView.Items.Count) {
                return;
            }

            #endregion

            var rowIndex = glacialListView.Items.IndexOf(args.Item);
            var colIndex = args.Column;
            var value = (object)null;
            var control = args.Control;

            var subItem = args.Item.SubItems[colIndex];

            // Only a GTextBox editor gives a value. With any other editor, null goes on to
            // validation and storage.
            if (control.GetType() == typeof(GTextBox)) {
                value = control.Text;
            }

            // The bank value changes only when validation passes, but the cell is always coloured
            // by the result and always keeps the text that was typed.
            var isValid = _assistant.ValidateValue(rowIndex, colIndex, value);
            if (isValid) {
                _assistant.SetValue(rowIndex, colIndex, value);
            }

            Validator.SetColor(subItem, isValid);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// The editor always gets the window font. Column 1 also gets the range limits from that
        /// column's command, so the text box can limit its input.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args) {
            args.Control.Font = Font;

            if (args.Column == 1) {
                var textBox = (TextBox)args.Control;
                var command = _assistant.GetColumnCommand(args.Column);
                Collector.SetControlRange(textBox, command);
            }
        }

        /// <summary>
        /// Enables or disables the navigation entry of the screen linked to this checkbox.
        /// Checkboxes that map to an empty screen type name raise no request.
        /// </summary>
        private void checkBoxCommunication_CheckedChanged(object sender, EventArgs e) {
            var screenTypeName = GetScreenTypeNameByControl(sender);
            var on = ((CheckBox)sender).Checked;

            if (screenTypeName.Length > 0) {
                FireRequestScreenNavigationChange(screenTypeName,
                    tagScreenNavigationChangeOperation.Enabled, on);
            }
        }

        #region IScreen Members

        /// <summary>
        /// The window always asks to receive data, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online) { return true; }

        #endregion

        /// <summary>
        /// The argument is cast to Control, so passing anything that is not a control throws an
        /// InvalidCastException.
        /// </summary>
        public VariantItem GetItemByControl(object obj) {
            return _assistant.GetItem((Control)obj);
        }

        /// <summary>
        /// The resistor controls are updated only while MainBoardZonesResistancePopulate is set.
        /// </summary>
        private void comboBoxMainUnitZoneResistance_SelectedIndexChanged(object sender, EventArgs e) {
            if (MainBoardZonesResistancePopulate) {
                SetControlsForMainBoardZonesResistance();
            }
        }

        /// <summary>
        /// The three main EOL, DEOL and TEOL resistor boxes and their labels are enabled only when
        /// the stored value bound to the combo equals MAIN_BOARD_ZONES_RESISTANCE_CUSTOM. Otherwise
        /// all six are disabled. The selected drop-down item is only checked for null, and the
        /// comparison uses the assistant's stored value rather than the selected item.
        /// </summary>
        private void SetControlsForMainBoardZonesResistance() {
            try {
                var dropDownItem = (DropDownItem)comboBoxMainUnitZoneResistance.SelectedItem;
                if (dropDownItem != null) {
                    var mainBoardZonesRes =
                        _assistant.GetItem(comboBoxMainUnitZoneResistance);
                    if (mainBoardZonesRes != null) {
                        rangedTextBoxMainEolResistor.Enabled =
                            mainBoardZonesRes.Value.ToString() == MAIN_BOARD_ZONES_RESISTANCE_CUSTOM;
                        rangedTextBoxMainDeolResistor.Enabled =
                            mainBoardZonesRes.Value.ToString() == MAIN_BOARD_ZONES_RESISTANCE_CUSTOM;
                        rangedTextBoxMainTeolResistor.Enabled =
                            mainBoardZonesRes.Value.ToString() == MAIN_BOARD_ZONES_RESISTANCE_CUSTOM;
                        labelMainEolResistor.Enabled =
                            mainBoardZonesRes.Value.ToString() == MAIN_BOARD_ZONES_RESISTANCE_CUSTOM;
                        labelMainDeolResistor.Enabled =
                            mainBoardZonesRes.Value.ToString() == MAIN_BOARD_ZONES_RESISTANCE_CUSTOM;
                        labelMainTeolResistor.Enabled =
                            mainBoardZonesRes.Value.ToString() == MAIN_BOARD_ZONES_RESISTANCE_CUSTOM;
                    }
                }
            } catch (Exception error) {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Turns a semicolon-separated list of voice languages into drop-down items. Each piece is
        /// parsed as a VoiceLanguage and matched by integer value against the full voice language
        /// list.
        /// </summary>
        public List<DropDownItem> GetVoiceLanguageSupport(VariantItem voiceLanguageList) {
            var validVoiceLanguageList = string.Empty;
            var voiceSupportList = new List<DropDownItem>();
            try {
                if (voiceLanguageList.Value.ToString().Trim() != string.Empty) {
                    // When the value contains a semicolon, its last character is dropped to remove
                    // the trailing separator. For example, "1;2;" becomes "1;2" and splits into
                    // "1" and "2".
                    if (voiceLanguageList.Value.ToString().LastIndexOf(';') != -1) {
                        validVoiceLanguageList = voiceLanguageList.Value.ToString()
                            .Remove(voiceLanguageList.Value.ToString().Length - 1);
                    }

                    var languageList = validVoiceLanguageList.Split(';');
                    var dropDownLanguages = DropDownResourceManager.GetVoiceLanguage();
                    foreach (var dropDown in languageList) {
                        // Enum.Parse accepts names or numeric text. A piece it cannot parse
                        // throws, and the catch below then returns the languages already
                        // collected.
                        var intVoiceLanguage = (int)Enum.Parse(typeof(VoiceLanguage), dropDown.Trim());
                        var languageFound =
                            dropDownLanguages.Where(voice => Convert.ToInt32(voice.Value) == intVoiceLanguage);
                        // Values with no matching drop-down entry are skipped, and for duplicate
                        // values the first entry wins.
                        if (languageFound.Any()) {
                            voiceSupportList.Add(languageFound.First());
                        }
                    }
                }
            } catch (Exception error) {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return voiceSupportList;
        }

        /// <summary>
        /// Turns a semicolon-separated list of panel languages into drop-down items by comparing
        /// each trimmed piece with the string form of each item's Value. For example, a value of
        /// "3; 5" gives the pieces "3" and "5".
        /// </summary>
        public List<DropDownItem> GetPanelLanguageSupport(VariantItem panelLanguageList) {
            var panelSupportList = new List<DropDownItem>();
            try {
                if (panelLanguageList.Value.ToString().Trim() != string.Empty) {
                    var languageList = panelLanguageList.Value.ToString().Trim().Split(';');
                    var dropDownLanguages = DropDownResourceManager.GetLanguages2();
                    foreach (var lang in languageList) {
                        var panelLanguage = dropDownLanguages.Find(t => t.Value.ToString() == lang.Trim());
                        // Pieces with no matching language are skipped without an error. The list
                        // keeps the order of the input, including any repeats.
                        if (panelLanguage != null) {
                            var languageFound =
                                dropDownLanguages.Where(voice => voice == panelLanguage); //match object is here
                            if (languageFound.Any()) {
                                panelSupportList.Add(languageFound.First());
                            }
                        }
                    }
                }
            } catch (Exception error) {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return panelSupportList;
        }

        private void SystemParametersWindow_Load(object sender, EventArgs e) { }
    }
}
