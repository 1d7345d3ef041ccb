/*
 * Shows a fixed-size dialog for editing the advanced settings of one sounder slot, with its values
 * read from and written to a bank through an Assistant. The parent screen drives the data: its
 * PopulateFinished event makes Populate read the sounder's bus device type, show or hide panels
 * for that type and bind each control to its bank item, and its PostFinished event rebinds a
 * single posted item. A shared context menu lets the user send, receive, restore defaults or copy
 * text for the right-clicked control, and the parent screen fires the transfer. SetDevice must run
 * before the event handlers do anything, because it creates the Assistant, and SetAutorization
 * must run before the context menu opens.
 */
#region ### INCLUDES ###

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using ProsysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = ProsysPlus.Properties.Resources;

#endregion

namespace ProsysPlus
{
    public class AdvancedSounderWindow : FormEx, IPopup
    {
        #region ### FILEDS ###
        /// <summary>
        /// Created by SetDevice. Until then it is null, and both parent event handlers return
        /// without doing anything.
        /// </summary>
        private Assistant _assistant;
        private readonly IScreen _parentUi;
        private Device _device;
        /// <summary>
        /// Zero-based slot number. Every VariantNames.Sounders lookup passes _index + 1, so index 0
        /// addresses sounder 1.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Set by SetOnline. Send and Receive in the context menu are enabled only while this is
        /// true.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Starts true. The Editable setter also shows or hides the OK button to match.
        /// </summary>
        private bool _editable=true;

        /// <summary>
        /// Permission flags read each time the context menu opens. The Opening handler dereferences
        /// this field without a null check, so SetAutorization must have been called first.
        /// </summary>
        private Screen _authorizeScreen;
        /// <summary>
        /// Device version passed to every PopulateLinkage call and checked in VersionEnable. It
        /// stays 0 until SetDeviceVersion is called.
        /// </summary>
        decimal DeviceVer = 0;
        private readonly string _className;
        /// <summary>
        /// Static, so one logger is shared by every instance. The first constructed window fetches
        /// it.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxStrobBlink;
        private System.Windows.Forms.ComboBox comboBoxStrobControl;
        private RangedNumericUpDown numericUpDownStrobArmBlink;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.Label labelSounderType;
        private System.Windows.Forms.TextBox textBoxSounderType;
        private System.Windows.Forms.Panel panelLumin8;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label labelSubCaption;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxLampType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxBatteryLoadTest;
        private System.Windows.Forms.Label labelSounderLedMode;
        private System.Windows.Forms.ComboBox comboBoxLedMode;
        private System.Windows.Forms.Label labelAlarmSoundType;
        private System.Windows.Forms.Label labelSounderCurrentMode;
        private System.Windows.Forms.Label labelSounderPowerSource;
        private System.Windows.Forms.TextBox textBoxRemarks;
        private System.Windows.Forms.Label labelRemarks;
        private System.Windows.Forms.ComboBox comboBoxCurrentMode;
        private System.Windows.Forms.ComboBox comboBoxPowerSource;
        private System.Windows.Forms.ComboBox comboBoxAlarmSoundType;
        private System.Windows.Forms.Label Strobe;
        private RangedNumericUpDown numericUpDownVolume;
        private System.Windows.Forms.Label label1;
        private RangedNumericUpDown numericUpDownProximityLevelResponse;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private RangedNumericUpDown rangedNumericUpDownLampBrightness;
        private System.Windows.Forms.Panel panelType;
        private System.Windows.Forms.Panel panelSoundType;
        private System.Windows.Forms.Panel panelCurrentMode;
        private System.Windows.Forms.Panel panelPowerSource;
        private System.Windows.Forms.Panel panelLoadTest;
        private System.Windows.Forms.Panel panelSounderLedMode;
        private System.Windows.Forms.Panel panelVolume;
        private System.Windows.Forms.Panel panelLevelResponse;
        private System.Windows.Forms.Panel panelStrobe;
        private System.Windows.Forms.Panel panelSounderLamp;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelWirelessInternalExitEntryVolume;
        private RangedNumericUpDown numericUpDownExitEntry;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelWirelessInternalExternalCommonParameters;
        private System.Windows.Forms.CheckBox checkBoxSupervision;
        private RangedNumericUpDown rangedNumericUpDownSquawkVolume;
        private System.Windows.Forms.Label labelSquawkVolume;
        private RangedNumericUpDown rangedNumericUpDownAlarmVolume;
        private System.Windows.Forms.Label labelAlarmVolume;
        private System.Windows.Forms.Panel panelSerialNumber;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.Label labelSerialNumber;
        #endregion

        #region ### CONSTRUCTION ###

        public AdvancedSounderWindow(IScreen parentUi, int index)
        {
            // Class name used as the prefix in FunctionName for log entries.
            _className = MethodInfo.GetCurrentMethod().DeclaringType.Name;

            // Runs only for the first instance, so SetClassName is called once, with the first
            // window's class name.
            if (_ralnotixLoggingClass == null)
            {
                // The app domain must already hold the logger under the "LOG4NET" key. A missing
                // entry casts to null, and the next line would then throw.
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);

            }

            _parentUi = parentUi;
            _index = index;
            DeviceVer = 0 ;

            // The designer controls must exist before InitializeGUI and InitializeContextMenus
            // touch them, so this call must come first.
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            // The parent keeps a reference to this form through these handlers until Dispose
            // unsubscribes them.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        private void InitializeGUI()
        {
            // Makes the right-aligning spacer in the button bar match the shared width that other
            // dialogs use.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        private void InitializeContextMenus()
        {
            // The menu items get their handlers here rather than in the designer code. The single
            // menu strip is shared by every bound control that sets it as its ContextMenuStrip.
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;

            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
        }
        #endregion

        #region ### EVENTS ###

        /// <summary>
        /// After the parent posts an item, finds the control bound to that item. If there is one,
        /// the handler rebinds it so it shows the new value and marks the Assistant as needing a
        /// save. Items with no control in this window are ignored.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Control control = null;

            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);

                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Rebuilds the whole form from the bank the parent just populated.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Populate(e.Bank);
        }

        /// <summary>
        /// Returns the control the menu was opened on, or null when there is none.
        /// </summary>
        private Control GetControlBased()
        {
            var container = contextMenuStripControlBased.SourceControl;

            if (container == null)
                return container;

            // This is an exact type comparison, so derived types pass through unchanged. Only a
            // plain NumericUpDown is replaced, by the RangedNumericUpDown that GetRecursiveControl
            // finds for it, because that is the control the Assistant binds.
            if (container.GetType() == typeof(NumericUpDown))
            {
                container = _assistant.GetRecursiveControl(container, typeof(RangedNumericUpDown));
            }

            return container;
        }

        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control container = GetControlBased();
            if (container == null)
                return;

            // The cast requires the parent screen to implement ITransferEventFireProvider.
            // Otherwise it throws InvalidCastException.
            var bundle = _assistant.GenerateBandle(_parentUi, container, tagOperationDirection.RestoreDefaults);

            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
        }

        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control container = GetControlBased();

            if (container == null)
                return;

            // Builds the same kind of bundle as Restore Defaults but with the Receive direction.
            // Nothing is validated first, because values come from the device rather than from the
            // form.
            var bundle = _assistant.GenerateBandle(_parentUi, container, tagOperationDirection.Receive);

            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
        }

        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control container = GetControlBased();
            if (container == null)
                return;

            // The length check matters because Clipboard.SetText throws on an empty string. A
            // control with no text leaves the clipboard unchanged.
            string textData = _assistant.ClipText(container);

            if (textData.Length > 0)
                Clipboard.SetText(textData);
        }

        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control container = GetControlBased();
            if (container == null)
                return;

            // Only the chosen control's children are validated, not the whole form. One invalid
            // value blocks the send and shows a message, and no bundle is created.
            if (_assistant.ValidateChildren(container))
            {
                var bundle = _assistant.GenerateBandle(_parentUi, container, tagOperationDirection.Send);

                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
            else
            {
                ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            // Becomes false only for the text box bound to this slot's wireless serial number.
            // That disables both Send and Restore Defaults for the serial number.
            bool enableRestore = true;

            var textBox = ((ContextMenuStrip) sender).SourceControl as TextBox;
            if (textBox != null)
            {
                var vItem = _assistant.GetItem(textBox);
                string num = VariantNames.Sounders.GetWirelessSerialNumber(_index + 1);

                // The comparison is between variant names, so it depends on GetItem returning an
                // item for every text box that can open this menu.
                if (vItem.VariantName == num)
                {
                    enableRestore = false;
                }

            }

            // Example: online, AllowSend true, right-click on the serial number gives Send
            // disabled and Receive enabled. Restore Defaults ignores _online and follows only
            // AllowRestoreDefaults and enableRestore.
            sendControlBasedToolStripMenuItem.Enabled = (_online & enableRestore) ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = (_authorizeScreen.AllowRestoreDefaults & enableRestore);
        }
        #endregion
        
        #region ### METHODS ###

        /// <summary>
        /// Every binding goes through here, so the current DeviceVer is applied to all of them in
        /// the same way.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        /// <summary>
        /// All visibility changes and bindings happen between SuspendLayout and ResumeLayout, so
        /// the form lays out once at the end. With no device set, only the layout calls run.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                // Example: _index 2 reads the type item of sounder 3. The resulting text picks the
                // switch case below and is also shown in the read-only type box.
                var busDeviceType = _assistant.GetBusDeviceType(bank.GetItem(VariantNames.Sounders.GetTypes(_index + 1)));
                textBoxSounderType.Text = busDeviceType;
                labelSubCaption.Text = Resources.SIREN_ADDITIONAL_TEXT + " " + busDeviceType;

                // Each case only sets the panels it names. Panels it does not mention keep their
                // designer or earlier state. A type that matches no case changes no visibility but
                // still gets the common bindings below.
                switch (busDeviceType)
                {
                    // Shows the proximity level response instead of volume. It fills the LED mode
                    // list with the SIRN-specific set before binding, so the bound value is
                    // matched against that list.
                    case "SIRN":
                        panelVolume.Visible = false;
                        panelLevelResponse.Visible = true;
                        Linkage(numericUpDownProximityLevelResponse, bank.GetItem(VariantNames.Sounders.GetProximityLevelResponse(_index + 1)));

                        Collector.Populate(comboBoxLedMode, DropDownResourceManager.GetSouderLedModeForSIRN(), true);
                        Linkage(comboBoxLedMode, bank.GetItem(VariantNames.Sounders.GetLedMode(_index + 1)));
                        
                        panelSounderLamp.Visible = false;
                        panelPowerSource.Visible = false;
                        panelCurrentMode.Visible = false;
                        panelSoundType.Visible = false;

                        break;

                    // Shows the volume, lamp, power source, current mode and alarm sound type
                    // panels. It binds each combo box only after filling its list.
                    case "LUM8":
                        panelVolume.Visible = true;
                        Linkage(numericUpDownVolume, bank.GetItem(VariantNames.Sounders.GetLumin8Volume(_index + 1)));

                        panelSounderLamp.Visible = true;
                        Collector.Populate(comboBoxLampType, DropDownResourceManager.GetSounderLampType(), true);
                        Linkage(comboBoxLampType, bank.GetItem(VariantNames.Sounders.GetLampType(_index + 1)));
                        Linkage(rangedNumericUpDownLampBrightness, bank.GetItem(VariantNames.Sounders.GetLampBrightness(_index + 1)));

                        // Proximity level response is not bound for this type, so its control is
                        // reset to 0 before its panel is hidden.
                        numericUpDownProximityLevelResponse.Value = 0;
                        panelLevelResponse.Visible = false;

                        panelPowerSource.Visible = true;
                        Collector.Populate(comboBoxPowerSource, DropDownResourceManager.GetSoundersPowerSource(), true);
                        Linkage(comboBoxPowerSource, bank.GetItem(VariantNames.Sounders.GetPowerSource(_index + 1)));

                        panelCurrentMode.Visible = true;
                        Collector.Populate(comboBoxCurrentMode, DropDownResourceManager.GetSouderCurrentMode(), true);
                        Linkage(comboBoxCurrentMode, bank.GetItem(VariantNames.Sounders.GetCurrentMode(_index + 1)));

                        panelSoundType.Visible = true;
                        Collector.Populate(comboBoxAlarmSoundType, DropDownResourceManager.GetSouderAlarmSoundType(), true);
                        Linkage(comboBoxAlarmSoundType, bank.GetItem(VariantNames.Sounders.GetAlarmSoundType(_index + 1)));
                        // Uses the full LED mode list, unlike the SIRN-specific list used by SIRN
                        // and SIRN2.
                        Collector.Populate(comboBoxLedMode, DropDownResourceManager.GetSouderLedMode(), true);
                        Linkage(comboBoxLedMode, bank.GetItem(VariantNames.Sounders.GetLedMode(_index + 1)));

                        break;

                    // Like SIRN, but it also shows the lamp panel and binds lamp type and
                    // brightness. Power source, current mode and sound type stay hidden.
                    case "SIRN2":
                        panelVolume.Visible = false;
                        panelLevelResponse.Visible = true;
                        Linkage(numericUpDownProximityLevelResponse, bank.GetItem(VariantNames.Sounders.GetProximityLevelResponse(_index + 1)));

                        panelSounderLamp.Visible = true;
                        Collector.Populate(comboBoxLampType, DropDownResourceManager.GetSounderLampType(), true);
                        Linkage(comboBoxLampType, bank.GetItem(VariantNames.Sounders.GetLampType(_index + 1)));

                        Collector.Populate(comboBoxLedMode, DropDownResourceManager.GetSouderLedModeForSIRN(), true);
                        Linkage(comboBoxLedMode, bank.GetItem(VariantNames.Sounders.GetLedMode(_index + 1)));
                        
                        Linkage(rangedNumericUpDownLampBrightness, bank.GetItem(VariantNames.Sounders.GetLampBrightness(_index + 1)));

                        panelPowerSource.Visible = false;
                        panelCurrentMode.Visible = false;
                        panelSoundType.Visible = false;

                        break;

                    // Hides the strobe, LED and load-test panels along with the wired-sounder
                    // panels, and shows the exit/entry volume, supervision, alarm and squawk
                    // volume, and serial number panels.
                    case "INTSR":
                        panelStrobe.Visible = false;
                        panelVolume.Visible = false;
                        panelSounderLedMode.Visible = false;
                        panelLoadTest.Visible = false;
                        panelSounderLamp.Visible = false;
                        panelPowerSource.Visible = false;
                        panelCurrentMode.Visible = false;
                        panelSoundType.Visible = false;
                        panelLevelResponse.Visible = false;
                        panelWirelessInternalExitEntryVolume.Visible = true;
                        panelWirelessInternalExternalCommonParameters.Visible = true;
                        panelSerialNumber.Visible = true;

                        Linkage(numericUpDownExitEntry, bank.GetItem(VariantNames.Sounders.GetExitEntry(_index + 1)));
                        Linkage(checkBoxSupervision, bank.GetItem(VariantNames.Sounders.GetSupervision(_index + 1)));
                        Linkage(rangedNumericUpDownAlarmVolume, bank.GetItem(VariantNames.Sounders.GetAlarmVolume(_index + 1)));
                        Linkage(rangedNumericUpDownSquawkVolume, bank.GetItem(VariantNames.Sounders.GetSquawkVolume(_index + 1)));
                        Linkage(textBoxSerialNumber, bank.GetItem(VariantNames.Sounders.GetWirelessSerialNumber(_index + 1)));

                        break;

                    // Binds the same wireless fields as INTSR. Unlike INTSR, it does not hide the
                    // strobe panel.
                    case "EXSRN":
                        panelVolume.Visible = false;
                        panelSounderLedMode.Visible = false;
                        panelLoadTest.Visible = false;
                        panelSounderLamp.Visible = false;
                        panelPowerSource.Visible = false;
                        panelCurrentMode.Visible = false;
                        panelSoundType.Visible = false;
                        panelLevelResponse.Visible = false;
                        panelWirelessInternalExitEntryVolume.Visible = true;
                        panelWirelessInternalExternalCommonParameters.Visible = true;
                        panelSerialNumber.Visible = true;

                        Linkage(numericUpDownExitEntry, bank.GetItem(VariantNames.Sounders.GetExitEntry(_index + 1)));
                        Linkage(checkBoxSupervision, bank.GetItem(VariantNames.Sounders.GetSupervision(_index + 1)));
                        Linkage(rangedNumericUpDownAlarmVolume, bank.GetItem(VariantNames.Sounders.GetAlarmVolume(_index + 1)));
                        Linkage(rangedNumericUpDownSquawkVolume, bank.GetItem(VariantNames.Sounders.GetSquawkVolume(_index + 1)));
                        Linkage(textBoxSerialNumber, bank.GetItem(VariantNames.Sounders.GetWirelessSerialNumber(_index + 1)));
                       
                        break;
                }

                // These bindings run for every type, including types whose strobe or load-test
                // panel is hidden. Each list is filled before binding so the stored value can be
                // selected.
                Collector.Populate(comboBoxStrobControl, DropDownResourceManager.GetStrobeControl(), true);
                Linkage(comboBoxStrobControl, bank.GetItem(VariantNames.Sounders.GetStobeControl(_index + 1)));

                Collector.Populate(comboBoxStrobBlink, DropDownResourceManager.GetStrobeBlink(), true);
                Linkage(comboBoxStrobBlink, bank.GetItem(VariantNames.Sounders.GetStrobeBlink(_index + 1)));

                Linkage(numericUpDownStrobArmBlink, bank.GetItem(VariantNames.Sounders.GetStrobeArmBlink(_index + 1)));

                Collector.Populate(comboBoxBatteryLoadTest, DropDownResourceManager.GetSouderBatteryLoadTest(), true);
                Linkage(comboBoxBatteryLoadTest, bank.GetItem(VariantNames.Sounders.GetLoadTest(_index + 1)));
                Linkage(textBoxRemarks, bank.GetItem(VariantNames.Sounders.GetRemarks(_index + 1)));
            }

            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Starts group numbering at 1 for callers that do not chain groups.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int startGroupIndex = 1;
            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Builds a single group of 17 fields. Each field pairs a caption control with the
        /// slot-independent variant name for NoneIndex. startGroupIndex is advanced by one, so
        /// passing 3 yields group 3 and leaves 4 for the next builder.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            var collectionGroups = new List<Group>();
            int articleIndex = 1;

            var group = new Group(startGroupIndex++, string.Empty);

            // Arguments are evaluated left to right, so the dictionary key and the field number
            // get the same value before the increment. The fields are numbered 1 through 17.
            group.Add(articleIndex, new Filed(articleIndex++, label26, VariantNames.Sounders.GetStobeControl(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, label2, VariantNames.Sounders.GetStrobeBlink(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, label6, VariantNames.Sounders.GetStrobeArmBlink(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, label1, VariantNames.Sounders.GetLumin8Volume(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, labelSounderLedMode, VariantNames.Sounders.GetLedMode(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, label3, VariantNames.Sounders.GetLoadTest(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, label4, VariantNames.Sounders.GetLampType(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, label8, VariantNames.Sounders.GetLampBrightness(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, label5, VariantNames.Sounders.GetProximityLevelResponse(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, labelSounderPowerSource, VariantNames.Sounders.GetPowerSource(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, labelSounderCurrentMode, VariantNames.Sounders.GetCurrentMode(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, labelAlarmSoundType, VariantNames.Sounders.GetAlarmSoundType(VariantNames.Common.NoneIndex)));

            group.Add(articleIndex, new Filed(articleIndex++, label9, VariantNames.Sounders.GetExitEntry(VariantNames.Common.NoneIndex)));           
            // The check box is used directly because it is its own caption. There is no separate
            // label for supervision.
            group.Add(articleIndex, new Filed(articleIndex++, checkBoxSupervision, VariantNames.Sounders.GetSupervision(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, labelAlarmVolume, VariantNames.Sounders.GetAlarmVolume(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, labelSquawkVolume, VariantNames.Sounders.GetSquawkVolume(VariantNames.Common.NoneIndex)));
            group.Add(articleIndex, new Filed(articleIndex++, labelSerialNumber, VariantNames.Sounders.GetWirelessSerialNumber(VariantNames.Common.NoneIndex)));

            collectionGroups.Add(group);

            return collectionGroups;    
        }

        /// <summary>
        /// Returns whatever items the Assistant has collected. It needs SetDevice to have created
        /// the Assistant.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        #endregion

        #region IPopup Members

        /// <summary>
        /// Always reports valid. Field validation happens instead in the OK handler and before a
        /// send.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// The save state comes from the Assistant, which PostFinished updates through NeedSave.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        #endregion

        #region IPopup Members

        /// <summary>
        /// With OK hidden, the dialog can only be closed by Cancel, so edits cannot be accepted.
        /// </summary>
        public bool Editable
        { 
            get { return _editable; }
            set
            {
                _editable = value;
                buttonOK.Visible = _editable;
            }
        }

        #endregion

        public void SetAutorization(Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        /// <summary>
        /// Creates a new Assistant on every call. Whatever an earlier Assistant held is no longer
        /// used by this form.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }

        /// <summary>
        /// Used by later bindings and version checks. Controls that are already bound are not
        /// rebound.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ValidateChildren runs first. While a field fails validation and its value is refused,
            // the dialog stays open.
            if (!ValidateChildren())
            {
                return;
            }
            // DialogResult is set before Close so that ShowDialog returns OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives buttonCancel DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc has the same effect.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Returns false only when the Assistant finds a command for the item and that command's
        /// version validation rejects DeviceVer. A missing command gives true, and so does an
        /// exception, which is logged.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool retVal = true;

            try
            {
                Command cmd = _assistant.GetCommand(vi);
                if (cmd != null)
                {
                    if (!cmd.VersionValidation.IsValid(DeviceVer))
                    {
                        retVal = false;
                    }
                }
            }
            catch (Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return retVal;
        }

        public string FunctionName(string funcName)
        {
            // Example: "VersionEnable" becomes "AdvancedSounderWindow.VersionEnable".
            return String.Format("{0}.{1}", _className, funcName);
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        private void labelSubCaption_Click(object sender, EventArgs e)
        {
        }


        private void AdvancedSounderWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The parent subscriptions are removed whether disposing is true or false. This stops the
        /// parent from calling back into a disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSounderWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelLumin8 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.textBoxRemarks = new System.Windows.Forms.TextBox();
            this.labelRemarks = new System.Windows.Forms.Label();
            this.panelWirelessInternalExternalCommonParameters = new System.Windows.Forms.Panel();
            this.rangedNumericUpDownSquawkVolume = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelSquawkVolume = new System.Windows.Forms.Label();
            this.rangedNumericUpDownAlarmVolume = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelAlarmVolume = new System.Windows.Forms.Label();
            this.checkBoxSupervision = new System.Windows.Forms.CheckBox();
            this.panelWirelessInternalExitEntryVolume = new System.Windows.Forms.Panel();
            this.numericUpDownExitEntry = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.panelLevelResponse = new System.Windows.Forms.Panel();
            this.numericUpDownProximityLevelResponse = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.panelSoundType = new System.Windows.Forms.Panel();
            this.comboBoxAlarmSoundType = new System.Windows.Forms.ComboBox();
            this.labelAlarmSoundType = new System.Windows.Forms.Label();
            this.panelCurrentMode = new System.Windows.Forms.Panel();
            this.comboBoxCurrentMode = new System.Windows.Forms.ComboBox();
            this.labelSounderCurrentMode = new System.Windows.Forms.Label();
            this.panelPowerSource = new System.Windows.Forms.Panel();
            this.comboBoxPowerSource = new System.Windows.Forms.ComboBox();
            this.labelSounderPowerSource = new System.Windows.Forms.Label();
            this.panelSounderLamp = new System.Windows.Forms.Panel();
            this.comboBoxLampType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rangedNumericUpDownLampBrightness = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelLoadTest = new System.Windows.Forms.Panel();
            this.comboBoxBatteryLoadTest = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelSounderLedMode = new System.Windows.Forms.Panel();
            this.comboBoxLedMode = new System.Windows.Forms.ComboBox();
            this.labelSounderLedMode = new System.Windows.Forms.Label();
            this.panelStrobe = new System.Windows.Forms.Panel();
            this.numericUpDownStrobArmBlink = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.Strobe = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxStrobBlink = new System.Windows.Forms.ComboBox();
            this.comboBoxStrobControl = new System.Windows.Forms.ComboBox();
            this.panelVolume = new System.Windows.Forms.Panel();
            this.numericUpDownVolume = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.panelSerialNumber = new System.Windows.Forms.Panel();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.panelType = new System.Windows.Forms.Panel();
            this.textBoxSounderType = new System.Windows.Forms.TextBox();
            this.labelSounderType = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.labelSubCaption = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLumin8.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelWirelessInternalExternalCommonParameters.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panelWirelessInternalExitEntryVolume.SuspendLayout();
            this.panelLevelResponse.SuspendLayout();
            this.panelSoundType.SuspendLayout();
            this.panelCurrentMode.SuspendLayout();
            this.panelPowerSource.SuspendLayout();
            this.panelSounderLamp.SuspendLayout();
            this.panelLoadTest.SuspendLayout();
            this.panelSounderLedMode.SuspendLayout();
            this.panelStrobe.SuspendLayout();
            this.panelVolume.SuspendLayout();
            this.panelSerialNumber.SuspendLayout();
            this.panelType.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageLeft = ((global::System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((global::System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((global::System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((global::System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((global::System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((global::System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panelLumin8);
            this.panel1.Name = "panel1";
            // 
            // panelLumin8
            // 
            resources.ApplyResources(this.panelLumin8, "panelLumin8");
            this.panelLumin8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelLumin8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLumin8.Controls.Add(this.panel14);
            this.panelLumin8.Controls.Add(this.panel15);
            this.panelLumin8.Name = "panelLumin8";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Controls.Add(this.panel7);
            this.panel14.Controls.Add(this.panelWirelessInternalExternalCommonParameters);
            this.panel14.Controls.Add(this.panelWirelessInternalExitEntryVolume);
            this.panel14.Controls.Add(this.panelLevelResponse);
            this.panel14.Controls.Add(this.panelSoundType);
            this.panel14.Controls.Add(this.panelCurrentMode);
            this.panel14.Controls.Add(this.panelPowerSource);
            this.panel14.Controls.Add(this.panelSounderLamp);
            this.panel14.Controls.Add(this.panelLoadTest);
            this.panel14.Controls.Add(this.panelSounderLedMode);
            this.panel14.Controls.Add(this.panelStrobe);
            this.panel14.Controls.Add(this.panelVolume);
            this.panel14.Controls.Add(this.panelSerialNumber);
            this.panel14.Controls.Add(this.panelType);
            this.panel14.Name = "panel14";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.textBoxRemarks);
            this.panel7.Controls.Add(this.labelRemarks);
            this.panel7.Name = "panel7";
            // 
            // textBoxRemarks
            // 
            resources.ApplyResources(this.textBoxRemarks, "textBoxRemarks");
            this.textBoxRemarks.Name = "textBoxRemarks";
            // 
            // labelRemarks
            // 
            resources.ApplyResources(this.labelRemarks, "labelRemarks");
            this.labelRemarks.Name = "labelRemarks";
            // 
            // panelWirelessInternalExternalCommonParameters
            // 
            resources.ApplyResources(this.panelWirelessInternalExternalCommonParameters, "panelWirelessInternalExternalCommonParameters");
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.rangedNumericUpDownSquawkVolume);
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.labelSquawkVolume);
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.rangedNumericUpDownAlarmVolume);
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.labelAlarmVolume);
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.checkBoxSupervision);
            this.panelWirelessInternalExternalCommonParameters.Name = "panelWirelessInternalExternalCommonParameters";
            // 
            // rangedNumericUpDownSquawkVolume
            // 
            resources.ApplyResources(this.rangedNumericUpDownSquawkVolume, "rangedNumericUpDownSquawkVolume");
            this.rangedNumericUpDownSquawkVolume.AutoSizeHeight = true;
            this.rangedNumericUpDownSquawkVolume.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedNumericUpDownSquawkVolume.DecimalPlaces = 0;
            this.rangedNumericUpDownSquawkVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedNumericUpDownSquawkVolume.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.rangedNumericUpDownSquawkVolume.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rangedNumericUpDownSquawkVolume.Name = "rangedNumericUpDownSquawkVolume";
            this.rangedNumericUpDownSquawkVolume.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedNumericUpDownSquawkVolume.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            // 
            // labelSquawkVolume
            // 
            resources.ApplyResources(this.labelSquawkVolume, "labelSquawkVolume");
            this.labelSquawkVolume.Name = "labelSquawkVolume";
            // 
            // rangedNumericUpDownAlarmVolume
            // 
            resources.ApplyResources(this.rangedNumericUpDownAlarmVolume, "rangedNumericUpDownAlarmVolume");
            this.rangedNumericUpDownAlarmVolume.AutoSizeHeight = true;
            this.rangedNumericUpDownAlarmVolume.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedNumericUpDownAlarmVolume.DecimalPlaces = 0;
            this.rangedNumericUpDownAlarmVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedNumericUpDownAlarmVolume.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.rangedNumericUpDownAlarmVolume.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rangedNumericUpDownAlarmVolume.Name = "rangedNumericUpDownAlarmVolume";
            this.rangedNumericUpDownAlarmVolume.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedNumericUpDownAlarmVolume.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelAlarmVolume
            // 
            resources.ApplyResources(this.labelAlarmVolume, "labelAlarmVolume");
            this.labelAlarmVolume.Name = "labelAlarmVolume";
            // 
            // checkBoxSupervision
            // 
            resources.ApplyResources(this.checkBoxSupervision, "checkBoxSupervision");
            this.checkBoxSupervision.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSupervision.Name = "checkBoxSupervision";
            this.checkBoxSupervision.UseVisualStyleBackColor = true;
            // 
            // panelWirelessInternalExitEntryVolume
            // 
            resources.ApplyResources(this.panelWirelessInternalExitEntryVolume, "panelWirelessInternalExitEntryVolume");
            this.panelWirelessInternalExitEntryVolume.Controls.Add(this.numericUpDownExitEntry);
            this.panelWirelessInternalExitEntryVolume.Controls.Add(this.label9);
            this.panelWirelessInternalExitEntryVolume.Name = "panelWirelessInternalExitEntryVolume";
            // 
            // numericUpDownExitEntry
            // 
            resources.ApplyResources(this.numericUpDownExitEntry, "numericUpDownExitEntry");
            this.numericUpDownExitEntry.AutoSizeHeight = true;
            this.numericUpDownExitEntry.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownExitEntry.DecimalPlaces = 0;
            this.numericUpDownExitEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownExitEntry.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownExitEntry.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExitEntry.Name = "numericUpDownExitEntry";
            this.numericUpDownExitEntry.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownExitEntry.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panelLevelResponse
            // 
            resources.ApplyResources(this.panelLevelResponse, "panelLevelResponse");
            this.panelLevelResponse.Controls.Add(this.numericUpDownProximityLevelResponse);
            this.panelLevelResponse.Controls.Add(this.label5);
            this.panelLevelResponse.Name = "panelLevelResponse";
            // 
            // numericUpDownProximityLevelResponse
            // 
            resources.ApplyResources(this.numericUpDownProximityLevelResponse, "numericUpDownProximityLevelResponse");
            this.numericUpDownProximityLevelResponse.AutoSizeHeight = true;
            this.numericUpDownProximityLevelResponse.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownProximityLevelResponse.DecimalPlaces = 0;
            this.numericUpDownProximityLevelResponse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownProximityLevelResponse.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownProximityLevelResponse.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownProximityLevelResponse.Name = "numericUpDownProximityLevelResponse";
            this.numericUpDownProximityLevelResponse.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownProximityLevelResponse.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panelSoundType
            // 
            resources.ApplyResources(this.panelSoundType, "panelSoundType");
            this.panelSoundType.Controls.Add(this.comboBoxAlarmSoundType);
            this.panelSoundType.Controls.Add(this.labelAlarmSoundType);
            this.panelSoundType.Name = "panelSoundType";
            // 
            // comboBoxAlarmSoundType
            // 
            resources.ApplyResources(this.comboBoxAlarmSoundType, "comboBoxAlarmSoundType");
            this.comboBoxAlarmSoundType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxAlarmSoundType.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxAlarmSoundType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmSoundType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxAlarmSoundType.FormattingEnabled = true;
            this.comboBoxAlarmSoundType.Name = "comboBoxAlarmSoundType";
            // 
            // labelAlarmSoundType
            // 
            resources.ApplyResources(this.labelAlarmSoundType, "labelAlarmSoundType");
            this.labelAlarmSoundType.Name = "labelAlarmSoundType";
            // 
            // panelCurrentMode
            // 
            resources.ApplyResources(this.panelCurrentMode, "panelCurrentMode");
            this.panelCurrentMode.Controls.Add(this.comboBoxCurrentMode);
            this.panelCurrentMode.Controls.Add(this.labelSounderCurrentMode);
            this.panelCurrentMode.Name = "panelCurrentMode";
            // 
            // comboBoxCurrentMode
            // 
            resources.ApplyResources(this.comboBoxCurrentMode, "comboBoxCurrentMode");
            this.comboBoxCurrentMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxCurrentMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxCurrentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurrentMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxCurrentMode.FormattingEnabled = true;
            this.comboBoxCurrentMode.Name = "comboBoxCurrentMode";
            // 
            // labelSounderCurrentMode
            // 
            resources.ApplyResources(this.labelSounderCurrentMode, "labelSounderCurrentMode");
            this.labelSounderCurrentMode.Name = "labelSounderCurrentMode";
            // 
            // panelPowerSource
            // 
            resources.ApplyResources(this.panelPowerSource, "panelPowerSource");
            this.panelPowerSource.Controls.Add(this.comboBoxPowerSource);
            this.panelPowerSource.Controls.Add(this.labelSounderPowerSource);
            this.panelPowerSource.Name = "panelPowerSource";
            // 
            // comboBoxPowerSource
            // 
            resources.ApplyResources(this.comboBoxPowerSource, "comboBoxPowerSource");
            this.comboBoxPowerSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxPowerSource.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxPowerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPowerSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxPowerSource.FormattingEnabled = true;
            this.comboBoxPowerSource.Name = "comboBoxPowerSource";
            // 
            // labelSounderPowerSource
            // 
            resources.ApplyResources(this.labelSounderPowerSource, "labelSounderPowerSource");
            this.labelSounderPowerSource.Name = "labelSounderPowerSource";
            // 
            // panelSounderLamp
            // 
            resources.ApplyResources(this.panelSounderLamp, "panelSounderLamp");
            this.panelSounderLamp.Controls.Add(this.comboBoxLampType);
            this.panelSounderLamp.Controls.Add(this.label7);
            this.panelSounderLamp.Controls.Add(this.rangedNumericUpDownLampBrightness);
            this.panelSounderLamp.Controls.Add(this.label8);
            this.panelSounderLamp.Controls.Add(this.label4);
            this.panelSounderLamp.Name = "panelSounderLamp";
            // 
            // comboBoxLampType
            // 
            resources.ApplyResources(this.comboBoxLampType, "comboBoxLampType");
            this.comboBoxLampType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxLampType.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxLampType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLampType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxLampType.FormattingEnabled = true;
            this.comboBoxLampType.Name = "comboBoxLampType";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // rangedNumericUpDownLampBrightness
            // 
            resources.ApplyResources(this.rangedNumericUpDownLampBrightness, "rangedNumericUpDownLampBrightness");
            this.rangedNumericUpDownLampBrightness.AutoSizeHeight = true;
            this.rangedNumericUpDownLampBrightness.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedNumericUpDownLampBrightness.DecimalPlaces = 0;
            this.rangedNumericUpDownLampBrightness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedNumericUpDownLampBrightness.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.rangedNumericUpDownLampBrightness.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rangedNumericUpDownLampBrightness.Name = "rangedNumericUpDownLampBrightness";
            this.rangedNumericUpDownLampBrightness.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedNumericUpDownLampBrightness.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // panelLoadTest
            // 
            resources.ApplyResources(this.panelLoadTest, "panelLoadTest");
            this.panelLoadTest.Controls.Add(this.comboBoxBatteryLoadTest);
            this.panelLoadTest.Controls.Add(this.label3);
            this.panelLoadTest.Name = "panelLoadTest";
            // 
            // comboBoxBatteryLoadTest
            // 
            resources.ApplyResources(this.comboBoxBatteryLoadTest, "comboBoxBatteryLoadTest");
            this.comboBoxBatteryLoadTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxBatteryLoadTest.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxBatteryLoadTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBatteryLoadTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxBatteryLoadTest.FormattingEnabled = true;
            this.comboBoxBatteryLoadTest.Name = "comboBoxBatteryLoadTest";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panelSounderLedMode
            // 
            resources.ApplyResources(this.panelSounderLedMode, "panelSounderLedMode");
            this.panelSounderLedMode.Controls.Add(this.comboBoxLedMode);
            this.panelSounderLedMode.Controls.Add(this.labelSounderLedMode);
            this.panelSounderLedMode.Name = "panelSounderLedMode";
            // 
            // comboBoxLedMode
            // 
            resources.ApplyResources(this.comboBoxLedMode, "comboBoxLedMode");
            this.comboBoxLedMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxLedMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxLedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLedMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxLedMode.FormattingEnabled = true;
            this.comboBoxLedMode.Name = "comboBoxLedMode";
            // 
            // labelSounderLedMode
            // 
            resources.ApplyResources(this.labelSounderLedMode, "labelSounderLedMode");
            this.labelSounderLedMode.Name = "labelSounderLedMode";
            // 
            // panelStrobe
            // 
            resources.ApplyResources(this.panelStrobe, "panelStrobe");
            this.panelStrobe.Controls.Add(this.numericUpDownStrobArmBlink);
            this.panelStrobe.Controls.Add(this.Strobe);
            this.panelStrobe.Controls.Add(this.label2);
            this.panelStrobe.Controls.Add(this.label6);
            this.panelStrobe.Controls.Add(this.label26);
            this.panelStrobe.Controls.Add(this.comboBoxStrobBlink);
            this.panelStrobe.Controls.Add(this.comboBoxStrobControl);
            this.panelStrobe.Name = "panelStrobe";
            // 
            // numericUpDownStrobArmBlink
            // 
            resources.ApplyResources(this.numericUpDownStrobArmBlink, "numericUpDownStrobArmBlink");
            this.numericUpDownStrobArmBlink.AutoSizeHeight = true;
            this.numericUpDownStrobArmBlink.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownStrobArmBlink.DecimalPlaces = 0;
            this.numericUpDownStrobArmBlink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownStrobArmBlink.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownStrobArmBlink.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownStrobArmBlink.Name = "numericUpDownStrobArmBlink";
            this.numericUpDownStrobArmBlink.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownStrobArmBlink.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Strobe
            // 
            resources.ApplyResources(this.Strobe, "Strobe");
            this.Strobe.Name = "Strobe";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // comboBoxStrobBlink
            // 
            resources.ApplyResources(this.comboBoxStrobBlink, "comboBoxStrobBlink");
            this.comboBoxStrobBlink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxStrobBlink.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxStrobBlink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStrobBlink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxStrobBlink.FormattingEnabled = true;
            this.comboBoxStrobBlink.Name = "comboBoxStrobBlink";
            // 
            // comboBoxStrobControl
            // 
            resources.ApplyResources(this.comboBoxStrobControl, "comboBoxStrobControl");
            this.comboBoxStrobControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxStrobControl.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxStrobControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStrobControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxStrobControl.FormattingEnabled = true;
            this.comboBoxStrobControl.Name = "comboBoxStrobControl";
            // 
            // panelVolume
            // 
            resources.ApplyResources(this.panelVolume, "panelVolume");
            this.panelVolume.Controls.Add(this.numericUpDownVolume);
            this.panelVolume.Controls.Add(this.label1);
            this.panelVolume.Name = "panelVolume";
            // 
            // numericUpDownVolume
            // 
            resources.ApplyResources(this.numericUpDownVolume, "numericUpDownVolume");
            this.numericUpDownVolume.AutoSizeHeight = true;
            this.numericUpDownVolume.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownVolume.DecimalPlaces = 0;
            this.numericUpDownVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownVolume.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownVolume.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownVolume.Name = "numericUpDownVolume";
            this.numericUpDownVolume.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownVolume.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panelSerialNumber
            // 
            resources.ApplyResources(this.panelSerialNumber, "panelSerialNumber");
            this.panelSerialNumber.Controls.Add(this.textBoxSerialNumber);
            this.panelSerialNumber.Controls.Add(this.labelSerialNumber);
            this.panelSerialNumber.Name = "panelSerialNumber";
            // 
            // textBoxSerialNumber
            // 
            resources.ApplyResources(this.textBoxSerialNumber, "textBoxSerialNumber");
            this.textBoxSerialNumber.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            // 
            // labelSerialNumber
            // 
            resources.ApplyResources(this.labelSerialNumber, "labelSerialNumber");
            this.labelSerialNumber.Name = "labelSerialNumber";
            // 
            // panelType
            // 
            resources.ApplyResources(this.panelType, "panelType");
            this.panelType.Controls.Add(this.textBoxSounderType);
            this.panelType.Controls.Add(this.labelSounderType);
            this.panelType.Name = "panelType";
            // 
            // textBoxSounderType
            // 
            resources.ApplyResources(this.textBoxSounderType, "textBoxSounderType");
            this.textBoxSounderType.Name = "textBoxSounderType";
            this.textBoxSounderType.ReadOnly = true;
            // 
            // labelSounderType
            // 
            resources.ApplyResources(this.labelSounderType, "labelSounderType");
            this.labelSounderType.Name = "labelSounderType";
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel15.Controls.Add(this.labelSubCaption);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Name = "panel15";
            // 
            // labelSubCaption
            // 
            resources.ApplyResources(this.labelSubCaption, "labelSubCaption");
            this.labelSubCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelSubCaption.Name = "labelSubCaption";
            this.labelSubCaption.Click += new System.EventHandler(this.labelSubCaption_Click);
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // AdvancedSounderWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedSounderWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AdvancedSounderWindow_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLumin8.ResumeLayout(false);
            this.panelLumin8.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panelWirelessInternalExternalCommonParameters.ResumeLayout(false);
            this.panelWirelessInternalExternalCommonParameters.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panelWirelessInternalExitEntryVolume.ResumeLayout(false);
            this.panelWirelessInternalExitEntryVolume.PerformLayout();
            this.panelLevelResponse.ResumeLayout(false);
            this.panelLevelResponse.PerformLayout();
            this.panelSoundType.ResumeLayout(false);
            this.panelSoundType.PerformLayout();
            this.panelCurrentMode.ResumeLayout(false);
            this.panelCurrentMode.PerformLayout();
            this.panelPowerSource.ResumeLayout(false);
            this.panelPowerSource.PerformLayout();
            this.panelSounderLamp.ResumeLayout(false);
            this.panelSounderLamp.PerformLayout();
            this.panelLoadTest.ResumeLayout(false);
            this.panelLoadTest.PerformLayout();
            this.panelSounderLedMode.ResumeLayout(false);
            this.panelSounderLedMode.PerformLayout();
            this.panelStrobe.ResumeLayout(false);
            this.panelStrobe.PerformLayout();
            this.panelVolume.ResumeLayout(false);
            this.panelVolume.PerformLayout();
            this.panelSerialNumber.ResumeLayout(false);
            this.panelSerialNumber.PerformLayout();
            this.panelType.ResumeLayout(false);
            this.panelType.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
