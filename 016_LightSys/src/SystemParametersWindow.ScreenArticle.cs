/*
 * Builds a printable or exportable description of the system parameters screen and holds the
 * screen's event handlers and helper logic. GetScreenArticle collects labelled fields and check
 * boxes into numbered groups, each field tied to a variant name. It takes further groups from a
 * fresh AdvancedSystemParameterWindow and attaches drop-down value lists by variant name. The
 * SetDeviceVersion and SetOnline setters store state that buttonAdditional_MouseDown later passes
 * to the advanced window it opens modally. That handler merges the advanced window's items back
 * into the assistant's bank. The grid and combo-box handlers validate edits and switch resistor
 * inputs on and off from bank values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using LightSys.AccessoriesRegularExpression;
using GlacialComponents.Controls;
using static ProsysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression;

namespace LightSys
{
    public partial class SystemParametersWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.ITransferEventFireProvider
    {
        #region Implementation of IScreen

        /// <summary>
        /// Produces the screen article that lists every parameter shown on this window, grouped
        /// under the window's own section labels, along with drop-down item lists for the
        /// enumerated parameters.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate Assistant is created here only to trim label texts for titles; field data
            // is not read from it.
            var assistant = new Assistant();
            var article = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text));
            // index numbers the groups across the whole article and group_index numbers the fields
            // inside one group; both start at 1, and group_index is reset before each new group.
            var index = 1;
            var group_index = 1;
            var group = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelTimers.Text));
            // C# evaluates arguments left to right, so the key passed to Add is read before the
            // post-increment inside the Filed constructor; both get the same number. For example,
            // the first call uses key 1 and field index 1, and group_index becomes 2.
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelEntryDelay1, VariantNames.System.EntryDelay1));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelExitDelay1, VariantNames.System.ExitDelay1));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelEntryDelay2, VariantNames.System.EntryDelay2));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelExitDelay2, VariantNames.System.ExitDelay2));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelBellTimeout, VariantNames.System.BellTimeout));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelBellDelay, VariantNames.System.BellDelay));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelSwitchAuxiliaryBrake, VariantNames.System.SwitchAuxiliaryBrake));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelACOffDelay, VariantNames.System.ACOffDelay));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelGuardDelay, VariantNames.System.GuardDelay));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelSwingerLimitShutDown, VariantNames.System.SwingerLimitShutDown));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelRedialWait, VariantNames.System.Redial));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelLastExitBeeps, VariantNames.System.LastExitBeeps));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelBuzzerAtStay, VariantNames.System.BuzzerAtStay));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelStatusTimer, VariantNames.System.StatusTimer));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelServiceTimer, VariantNames.System.ServiceTimer));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelPaymentTimer, VariantNames.System.PaymentTimer));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelPulseTimer, VariantNames.System.PulseTimer));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelJammingTime, VariantNames.System.JammingTime));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelRXSupervision, VariantNames.System.RXSupervision));
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelInActiveTimer, VariantNames.System.InActiveTimer));
            // Optional fields are added only when VersionEnable accepts the bank item for that
            // variant; when one is skipped, later fields take the next number, so the numbering
            // has no gaps.
            if ((_bank != null) && VersionEnable(_bank.GetItem(VariantNames.System.TXSupervision)))
            {
                group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelTXSupervision, VariantNames.System.TXSupervision));
            }
            if ((_bank != null) && VersionEnable(_bank.GetItem(VariantNames.System.ServiceTime)))
            {
            group.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelServiceTime, VariantNames.System.ServiceTime));
            }
            

            // Группа "Управление"
            group_index = 1;
            // The controls group is built from check boxes rather than labels, so its fields refer
            // to the CheckBox controls directly.
            var group2 = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelBasicControls.Text));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxQuickArm, VariantNames.System.QuickArm));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxQuickUo, VariantNames.System.QuickUo));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxAllowBypass, VariantNames.System.AllowBypass));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxQuickBypass, VariantNames.System.QuickBypass));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxFalseCodeTrouble, VariantNames.System.FalseCode));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxBellStrobeSquawk, VariantNames.System.BellStrobeSquawk));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBox3MinutesBypass, VariantNames.System.ThreeMinutesBypass));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxAudiblePanic, VariantNames.System.AudiblePanic));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxBuzzerBell, VariantNames.System.BuzzerBell));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxAudibleJamming, VariantNames.System.AudibleJamming));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxExitBeepAtStay, VariantNames.System.ExitBeepAtStay));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxForceDeviceArming, VariantNames.System.ForceDeviceArming));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxArmPreWarnning, VariantNames.System.ArmPreWarnning));
            group2.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxDefaultJumperEnable, VariantNames.System.DefaultJumperEnable));
            // A throwaway advanced window supplies its own groups; it is only used to produce the
            // article and is never shown here.
            var advanced_system_parameter_window = new AdvancedSystemParameterWindow(this);
            // index is passed by reference, so the call can use group numbers for its own groups,
            // and the groups created after this point continue from whatever value it leaves.
            var groups = advanced_system_parameter_window.GetGroupsArticle(ref index);
            
            // Группа "Связь"
            
            group_index = 1;
            // The communication group is built after the advanced groups, so its index comes after
            // theirs, even though it is added to the article after group6.
            var group7 = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelCommunicationControls.Text));
            group7.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxMSEnable, VariantNames.System.MSEnable));
            group7.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxUDEnable, VariantNames.System.UDEnable));
            group7.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxFollowMeEnable, VariantNames.System.FMEnable));
            // Cloud and external-communication check boxes appear only when VersionEnable accepts
            // the matching bank item.
            if (VersionEnable(_bank.GetItem(VariantNames.Cloud.GetCloudEnable)))
            {
                group7.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxCloudEnable, VariantNames.Cloud.GetCloudEnable));
            }
            if (VersionEnable(_bank.GetItem(VariantNames.System.ExternalCom)))
            {
                group7.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, checkBoxExternalCom, VariantNames.System.ExternalCom));
            }

            // Группа "Звуки"
            group_index = 1;
            // The sounds group mixes tamper and wireless-loss sound settings with speaker volume
            // settings; the squawk volume is conditional like the other version-dependent fields.
            var group3 = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelSounds.Text));
            group3.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelTamperSoundAtArm, VariantNames.System.TamperSoundAtArm));
            group3.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelTamperSoundAtDisarm, VariantNames.System.TamperSoundAtDisarm));
            group3.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelWirelessLostSound, VariantNames.System.WirelessLostSound));
            group3.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelSpeakerTrouble, VariantNames.System.SpeakerTroubleVolume));
            group3.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelSpeakerChime, VariantNames.System.SpeakerChimeVolume));
            group3.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelSpeakerEntryExit, VariantNames.System.SpeakerExitEntryBeepVolume));
            group3.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelSpeakerAlarm, VariantNames.System.SpeakerAlarmVolume));
            if (VersionEnable(_bank.GetItem(VariantNames.System.SquawkSpeakerVolume)))
            {
                group3.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelSquawkSpeakerVolume, VariantNames.System.SquawkSpeakerVolume));
            }

            // Группа "Метки"
            group_index = 1;
            // The labels group holds the system label field followed by a grid entry for the
            // partitions list view.
            var group4 = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelLabels.Text));
            group4.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelSystem, VariantNames.System.SystemLabel));
            // The grid takes its variant names from the assistant for glacialListViewPartitions
            // and uses the current group_index as its key without advancing it, because nothing
            // follows it in this group.
            group4.Add(group_index, new TeldaNix.Configuration.Forms.Article.Grid(group_index, glacialListViewPartitions, _assistant.GetVariantNames(glacialListViewPartitions)));
            
            // Группа "Обслуживание"
            group_index = 1;
            // The service information group has two fields, so the second one uses the current
            // group_index without increment.
            var group5 = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelServiceInformation.Text));
            group5.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelName, VariantNames.System.ServiceName));
            group5.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index, labelPhone, VariantNames.System.ServicePhone));
            // Группа "Автоматическая синхронизация времени"
            group_index = 1;
            // The time synchronization group numbers host, port, time zone and protocol from 1 to
            // 4.
            var group8 = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelAutomaticClockSynchronization.Text));
            group8.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelHostSynchronization, VariantNames.System.NTPHost));
            group8.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelPortSynchronization, VariantNames.System.NTPPort));
            group8.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelTimeZone, VariantNames.System.TimeZone));
            group8.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index, labelProtocol, VariantNames.System.Protocol));
            // Группа "По умолчанию"
            group_index = 1;
            // In the defaults group, the TEOL resistor field is added as the fifth entry only when
            // VersionEnable accepts its bank item.
            var group6 = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelDefaults.Text));
            group6.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelLanguage, VariantNames.System.Language));
            group6.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelVoiceLanguage, VariantNames.System.VoiceLanguage));
            group6.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelMainBoardZonesResistor, VariantNames.System.MainUnitZoneResistance));
            group6.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelMainEolResistor, VariantNames.System.MainZoneEolResistor));
            group6.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelMainDeolResistor, VariantNames.System.MainZoneDeolResistor));
            if (VersionEnable(_bank.GetItem(VariantNames.System.MainZoneTeolResistor)))
            {
            group6.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index, labelMainTeolResistor, VariantNames.System.MainZoneTeolResistor));
            }

            // Группа "Обновление ПО"
            group_index = 1;
            // The software upgrade group has host, port and remote file name entries, numbered 1
            // to 3.
            var group9 = new TeldaNix.Configuration.Forms.Article.Group(index++, assistant.TrimLabelText(labelMainUnitSoftwareUpgrade.Text));
            group9.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelHost, VariantNames.System.RemoteUpgradeHost));
            group9.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index++, labelPort, VariantNames.System.RemoteUpgradePort));
            group9.Add(group_index, new TeldaNix.Configuration.Forms.Article.Filed(group_index, labelRemoteFileName, VariantNames.System.RemoteUpgradeFileName));

            // Groups are keyed by their own Index, not by the order of these Add calls, so adding
            // group8 before group6 does not change their numbers.
            article.Add(group.Index, group);
            article.Add(group2.Index, group2);
            article.Add(group3.Index, group3);
            article.Add(group4.Index, group4);
            article.Add(group5.Index, group5);
            article.Add(group8.Index, group8);
            article.Add(group6.Index, group6);
            article.Add(group7.Index, group7);
            article.Add(group9.Index, group9);
            // The advanced window's groups are appended last, using the indexes assigned to them
            // during GetGroupsArticle.
            article.AddRange(groups);
            // Drop-down lists are attached by variant name; both tamper-sound settings take their
            // items from the same source.
            article.AddDropDownItems(VariantNames.System.TamperSoundAtArm, DropDownResourceManager.GetSystemTamperSound());
            article.AddDropDownItems(VariantNames.System.TamperSoundAtDisarm, DropDownResourceManager.GetSystemTamperSound());
            article.AddDropDownItems(VariantNames.System.JammingTime, DropDownResourceManager.GetJammingTime());
            article.AddDropDownItems(VariantNames.System.Language, DropDownResourceManager.GetLanguages());
            article.AddDropDownItems(VariantNames.System.TimeZone, DropDownResourceManager.GetTimeZone());
            article.AddDropDownItems(VariantNames.System.Protocol, DropDownResourceManager.GetProtocol());
            article.AddDropDownItems(VariantNames.System.MainUnitZoneResistance, DropDownResourceManager.GetMainBoardZonesResistance());
            article.AddDropDownItems(VariantNames.System.VoiceLanguage, DropDownResourceManager.GetVoiceLanguage());
            // The caller receives the fully filled article; nothing on the form is changed while
            // it is built.
            return article;
        }

        /// <summary>
        /// The body is empty: this screen does nothing with audio glossaries passed through the
        /// interface.
        /// </summary>
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audioGlossaries)
        {
        }

        /// <summary>
        /// The body is empty: a CDI manager passed here is not kept.
        /// </summary>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }

        /// <summary>
        /// The stored version is passed on to the advanced parameters window when
        /// buttonAdditional_MouseDown opens it.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// The online flag is passed on to the advanced parameters window in the same way as the
        /// device version.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }
        #endregion

        #region Implementation of IWindowIdentifier
        /// <summary>
        /// The identifier is fixed as DeviceDataWindow regardless of state.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

                #endregion

        #region Private Methods

        /// <summary>
        /// Convenience overload that passes null text, so the tooltip is taken from the device
        /// dictionary.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            SetHelperTextTootTip(control, item, null);
        }

        /// <summary>
        /// Sets a help tooltip on a control only when both a device and a resource provider are
        /// present; otherwise it does nothing.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item, string toolTipText)
        {
            if (_device != null && _resourceProvider != null)
            {
                // With null text, the help text is looked up through the device's additional
                // dictionary using the item's variant name, then read as a resource string by its
                // resource id.
                if (toolTipText == null)
                {
                    var helperText = string.Empty;
                    var dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                    // When the dictionary has no entry for the variant, the tooltip is set to an
                    // empty string.
                    if (dictionaryItem != null)
                    {
                        helperText = _resourceProvider.GetString(dictionaryItem.ResourceId);
                    }
                    var variant = _assistant.GetItem(item.VariantName);
                    Assistant.SetTextTootTip(toolTipHelpText, control, helperText);
                }
                else
                {
                    // Text given by the caller is used as is, with no dictionary lookup.
                    Assistant.SetTextTootTip(toolTipHelpText, control, toolTipText);
                }
            }
        }

        #endregion Private Methods

        /// <summary>
        /// Opens the advanced parameters dialog on a left mouse press and merges its edits into
        /// this screen's bank.
        /// </summary>
        private void buttonAdditional_MouseDown(object sender, MouseEventArgs e)
        {
            // Other mouse buttons are ignored, so a right or middle press opens nothing.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // The dialog gets the same device, version, online state and authorization as this
            // screen before it is filled from the assistant's bank.
            var advanced_system_parameter_window = new AdvancedSystemParameterWindow(this);
            advanced_system_parameter_window.SetDevice(_device);
            advanced_system_parameter_window.SetDeviceVersion(_deviceVer);
            advanced_system_parameter_window.SetOnline(_online);
            advanced_system_parameter_window.SetAutorization(_authorize_screen);
            advanced_system_parameter_window.Populate(_assistant.Bank);
            // The dialog uses this screen's editable state, so it is read-only whenever this
            // screen is.
            advanced_system_parameter_window.Editable = Editable;
            if (advanced_system_parameter_window.ShowDialog() == DialogResult.OK)
            {
                // Items are copied into the bank and marked as needing a save only when the dialog
                // was confirmed and reports that it has not saved them itself.
                if (!advanced_system_parameter_window.IsSaved())
                {
                    var items = advanced_system_parameter_window.GetItems();
                    _assistant.Bank.AddRange(items);
                    _assistant.NeedSave();
                }
            }
            // The dialog is disposed after it closes, whether it was confirmed or cancelled.
            advanced_system_parameter_window.Dispose();
        }

        /// <summary>
        /// Handles a finished grid cell edit by validating the new value, writing it through the
        /// assistant when valid, and colouring the cell by the result.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            var glac_listview = (GLListView)source;
            // Edits are ignored while the grid row count differs from the panel's partition count,
            // because the row position is used as the partition index.
            if (_device.Panel.Quantities.Partitions != glac_listview.Items.Count)
            {
                return;
            }
            // The edited row is found by its position in the list view; that position and the
            // column index locate the value for the assistant.
            var row = glac_listview.Items.IndexOf(args.Item);
            var column = args.Column;
            object newValue = null;
            var control = args.Control;
            var subItem = args.Item.SubItems[column];
            // Only a GTextBox editor supplies a value; with any other editor, null is passed to
            // validation.
            if (control.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GTextBox))
            {
                newValue = control.Text;
            }
            var validated = _assistant.ValidateValue(row, column, newValue);
            if (validated)
            {
                _assistant.SetValue(row, column, newValue);
            }
            // The cell colour reflects the validation result, and the typed value is stored on the
            // sub-item even when it was rejected, so the user still sees what was entered.
            Validator.SetColor(subItem, validated);
            _assistant.StoreSubItemValue(subItem, newValue);
        }

        /// <summary>
        /// Prepares the embedded editor before a grid cell edit starts.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            // The editor uses the form's font so it matches the surrounding grid.
            args.Control.Font = Font;
            // Only column 1 has range limits; its editor is cast to TextBox, and the limits come
            // from the assistant's command for that column.
            if (args.Column == 1)
            {
                var r_control = (TextBox)args.Control;
                var command = _assistant.GetColumnCommand(args.Column);
                Collector.SetControlRange(r_control, command);
            }
        }

        /// <summary>
        /// Passes a communication check box's state on as an enable or disable request for the
        /// screen linked to that check box.
        /// </summary>
        private void checkBoxCommunication_CheckedChanged(object sender, EventArgs e)
        {
            var screen_type_name = GetScreenTypeNameByControl(sender);
            var check_value = ((CheckBox)sender).Checked ? true : false;
            // A check box with no linked screen type returns an empty name, and no event is fired
            // for it.
            if (screen_type_name.Length > 0)
            {
                FireRequestScreenNavigationChange(screen_type_name, tagScreenNavigationChangeOperation.Enabled, check_value);
            }
        }

/// <summary>
/// Always asks for data to be received, whatever bank and online state are given.
/// </summary>
public bool NeedReceive(TeldaNix.Configuration.Data.BankStorage bank, bool online)
{
return true; 
}

        /// <summary>
        /// Looks up the variant item bound to a control through the assistant; the object must be a
        /// Control or the cast throws.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return _assistant.GetItem((Control)obj); 
        }

        /// <summary>
        /// The update runs only while the MainBoardZonesResistancePopulate flag is set.
        /// </summary>
        private void comboBoxMainUnitZoneResistance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainBoardZonesResistancePopulate) SetControlsForMainBoardZonesResistance();
        }
        /// <summary>
        /// Enables the main-board EOL, DEOL and TEOL resistor inputs and their labels only when the
        /// zone resistance variant holds the value "0".
        /// </summary>
        private void SetControlsForMainBoardZonesResistance()
        {
            try
            {
                DropDownItem item = (DropDownItem)comboBoxMainUnitZoneResistance.SelectedItem;
                if (item != null)
                {
                    // The decision uses the bank value bound to the combo box through the
                    // assistant, not the selected drop-down item; the selected item is only
                    // checked for null.
                    var comboBoxValue = _assistant.GetItem(comboBoxMainUnitZoneResistance);
                    if (comboBoxValue != null)
                    {
                        // Values are compared as strings, so a stored 0 enables the EOL and DEOL
                        // inputs and any other value, such as 1, disables them.
                        rangedTextBoxMainEolResistor.Enabled = comboBoxValue.Value.ToString() == "0";
                        rangedTextBoxMainDeolResistor.Enabled = comboBoxValue.Value.ToString() == "0";
                        // The TEOL input and its label also need VersionEnable to accept the TEOL
                        // bank item, so they stay disabled on versions without that parameter even
                        // when the value is "0".
                        rangedTextBoxMainTeolResistor.Enabled = (comboBoxValue.Value.ToString() == "0") && VersionEnable(_bank.GetItem(VariantNames.System.MainZoneTeolResistor));
                        labelMainEolResistor.Enabled = comboBoxValue.Value.ToString() == "0";
                        labelMainDeolResistor.Enabled = comboBoxValue.Value.ToString() == "0";
                        labelMainTeolResistor.Enabled = (comboBoxValue.Value.ToString() == "0") && VersionEnable(_bank.GetItem(VariantNames.System.MainZoneTeolResistor));
                    }
                }
            }
            catch (Exception ex)
            {
                // Logging...
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Turns a semicolon-separated voice language value into the matching drop-down items; any
        /// exception is logged, and the items found up to that point are returned.
        /// </summary>
        public List<DropDownItem> GetVoiceLanguageSupport(VariantItem voiceLanguageList)
        {

            string _voiceLanguageArray = string.Empty;
            List<DropDownItem> voiceLanguages = new List<DropDownItem>();
            try
            {

                // A blank or whitespace value returns an empty list.
                if (voiceLanguageList.Value.ToString().Trim() != string.Empty)
                {
                    // When the value contains a semicolon, its last character is dropped, so a
                    // value such as "A;B;" becomes "A;B" before splitting.
                    if (voiceLanguageList.Value.ToString().LastIndexOf(';')!= -1)
                    {
                        _voiceLanguageArray = voiceLanguageList.Value.ToString().Remove(voiceLanguageList.Value.ToString().Length - 1);
                    }
                    // Each piece is then treated as one language name.
                    string[] _arrVoiceLanguage = _voiceLanguageArray.Split(';');

                    List<DropDownItem> tempList =  DropDownResourceManager.GetVoiceLanguage();
                    foreach (string strLang in _arrVoiceLanguage)
                    {
                        // Each trimmed piece is parsed as a VoiceLanguage enum member, and its
                        // integer value is used for matching.
                        int voiceLanguageEnum = (int)Enum.Parse(typeof(VoiceLanguage), strLang.Trim());
                        // Drop-down items are matched by converting their Value to Int32; an item
                        // is added only when one matches, and the result keeps the order of the
                        // input string.
                        var tempLangInDictionary = tempList.Where(voice => Convert.ToInt32(voice.Value) == voiceLanguageEnum);
                        if (tempLangInDictionary.Any())
                            voiceLanguages.Add(tempLangInDictionary.First());
                    }
                }   
            }
            catch (Exception ex)
            {                
                // Logging...
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return voiceLanguages;
        }

        /// <summary>
        /// Turns a semicolon-separated panel language value into the matching drop-down items from
        /// the language list; errors are logged, and the items found so far are returned.
        /// </summary>
        public List<DropDownItem> GetPanelLanguageSupport(VariantItem panelLanguageList)
        {

            List<DropDownItem> panelLanguages = new List<DropDownItem>();
            try
            {

                if (panelLanguageList.Value.ToString().Trim() != string.Empty)
                {
                    // The whole value is trimmed before splitting, and each piece is trimmed again
                    // before comparison.
                    string[] _arrPanelLanguage = panelLanguageList.Value.ToString().Trim().Split(';');

                    List<DropDownItem> tempList = DropDownResourceManager.GetLanguages();
                    foreach (string lang in _arrPanelLanguage)
                    {
                        // Pieces are matched by the string form of each drop-down item's Value;
                        // pieces with no match are skipped.
                        DropDownItem  panelLanguage = tempList.Find(t => t.Value.ToString() == lang.Trim());
                        if (panelLanguage != null)
                        {
                            // This finds the same item again by reference and adds it, so the list
                            // follows the input order, and a language listed twice appears twice.
                            var tempLangInDictionary = tempList.Where(voice => voice == panelLanguage);
                            if (tempLangInDictionary.Any())
                                panelLanguages.Add(tempLangInDictionary.First());
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {                
                // Logging...
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return panelLanguages;
        }

        /// <summary>
        /// The load handler is connected but has an empty body.
        /// </summary>
        private void SystemParametersWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard form disposal: designer components are released only on explicit disposal, then
        /// the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
