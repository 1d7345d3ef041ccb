/*
 * Provides a popup form for editing the advanced settings of one sounder, chosen by index, by
 * binding its controls to variant items in a BankStorage. SetDevice creates the Assistant that
 * does all binding, lookups and request building. Until it is called, both parent-screen handlers
 * return without doing anything. Populate reads the sounder type from the bank and, from it,
 * decides which setting panels are visible and which controls are linked. The parent screen drives
 * refreshes through two events: PopulateFinished repopulates the whole window, and PostFinished
 * relinks the one control whose item was posted. The shared context menu turns a right-clicked
 * control into a Bundle request and fires it back through the parent screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;

using Group = TeldaNix.Configuration.Forms.Article.Group;


namespace LightSysPlus
{
    /// <summary>
    /// Each instance edits one sounder. Every variant name lookup passes _index + 1, so an index of
    /// 0 addresses variant number 1.
    /// </summary>
    public class AdvancedSounderWindow : FormEx, IPopup
    {
        /// <summary>
        /// Null until SetDevice runs. The parent-event handlers check for this, but the menu
        /// handlers use it directly.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Populate fills controls only when this is non-null.
        /// </summary>
        private Device _device;
        private readonly IScreen _parentUi;
        /// <summary>
        /// Zero-based here, but variant helpers receive it plus one. For example, index 2 reads the
        /// items numbered 3.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Controls whether the Send and Receive menu items can be enabled.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Starts true in the constructor. The Editable setter also shows or hides the OK button.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Set through SetAutorization. The menu opening handler dereferences it, so it must be set
        /// before the context menu is first opened.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        /// <summary>
        /// Starts at 0.00. It is passed to every PopulateLinkage call and used by VersionEnable.
        /// </summary>
        private decimal DeviceVer;

        /// <summary>
        /// Filled by reflection in the constructor and used by FunctionName to tag log entries.
        /// </summary>
        private readonly string _className;

        /// <summary>
        /// Static, so all instances share it. The first constructed window fetches it from
        /// AppDomain data, and later windows reuse that object.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass = null;

        #region FormDesignedControl

        /// <summary>
        /// Owns the context menu created in InitializeComponent and is disposed in Dispose.
        /// </summary>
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
        
        /// <summary>
        /// One menu shared by every editable control. Its SourceControl tells the handlers which
        /// control was right-clicked.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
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

        /// <summary>
        /// Each panel holds one setting row. Populate shows or hides these rows according to the
        /// sounder type.
        /// </summary>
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

        /// <summary>
        /// Holds supervision, alarm volume and squawk volume. Only the INTSR and EXSRN cases make
        /// it visible.
        /// </summary>
        private System.Windows.Forms.Panel panelWirelessInternalExternalCommonParameters;
        private System.Windows.Forms.CheckBox checkBoxSupervision;
        private RangedNumericUpDown rangedNumericUpDownSquawkVolume;
        private System.Windows.Forms.Label labelSquawkVolume;
        private RangedNumericUpDown rangedNumericUpDownAlarmVolume;
        private System.Windows.Forms.Label labelAlarmVolume;

        /// <summary>
        /// Its text box is read-only. The menu opening handler also disables Send and Restore
        /// Defaults for it.
        /// </summary>
        private System.Windows.Forms.Panel panelSerialNumber;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.Label labelSerialNumber;

        
        #endregion

        // Constructor
        public AdvancedSounderWindow(IScreen parentUi, int index)
        {
            // Takes the class name through reflection, so log entries carry the type name without
            // a hard-coded string.
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first window sets up the shared logger. It expects the AppDomain data slot
            // to be filled with the logging object before any window is constructed.
            if (_ralnotixLoggingClass == null) // ensure one instance of riskoLogginClass
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            _parentUi = parentUi;
            _index = index;
            // New windows are editable until the Editable property is set otherwise.
            _editable = true;

            // Version checks use zero until SetDeviceVersion supplies the real value.
            DeviceVer = 0.00M;
            // Must come first, because InitializeGUI and InitializeContextMenus use controls that
            // only exist after this call.
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            // Dispose removes both subscriptions. Without that, the parent screen would keep this
            // form reachable and keep calling into it.
            _parentUi.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parentUi.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
        }

        // Initializes the GUI
        private void InitializeGUI()
        {
            // Uses a width shared with other screens, so the OK and Cancel buttons line up the
            // same way on every screen.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        // Initializes the context menus
        private void InitializeContextMenus()
        {
            // Context Menu Strip for Control Based
            contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuStripControlBasedOpening);
            // The menu item clicks are wired here rather than in the designer code, so all four
            // handlers are set up in one place.
            sendControlBasedToolStripMenuItem.Click += new EventHandler(SendControlBasedToolStripMenuItemClick);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(ReceiveControlBasedToolStripMenuItemClick);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(RestoreDefaultsControlBasedToolStripMenuItemClick);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(CopyTextControlBasedToolStripMenuItemClick);
        }

        // Used to handle the parent post finished event
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // The parent may post before SetDevice has run. Without an assistant there is nothing
            // to link.
            if (_assistant == null)
            {
                return;
            }

            Control ctrl = null;

            // SearchElement fills ctrl through the ref parameter only when the posted item belongs
            // to one of this window's controls. Items for other windows are ignored.
            if (_assistant.SearchElement(e.Item, ref ctrl))
            {
                Linkage(ctrl, e.Item);
                // Flags the assistant that data shown here has changed. IsSaved reports the
                // assistant's Saved state.
                _assistant.NeedSave();
            }
        }

        // Used to handle the parent populate finished event
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }

            // Runs a full repopulation, which re-evaluates panel visibility from the bank's
            // current sounder type.
            Populate(e.Bank);
        }

        // Used to get the context menu
        private Control GetControlBased()
        {
            // SourceControl is null when the menu was not opened from a control. In that case
            // every menu handler does nothing.
            var ctrl = contextMenuStripControlBased.SourceControl;
            if (ctrl == null)
            {
                return ctrl;
            }

            // Compares exact types, so subclasses do not match. A plain NumericUpDown source is
            // mapped through GetRecursiveControl to a RangedNumericUpDown. Every other type,
            // including the listed ones, is returned unchanged.
            if (ctrl.GetType() == typeof(NumericUpDown))
            {
                ctrl = _assistant.GetRecursiveControl(ctrl, typeof(RangedNumericUpDown));
            }
            else if (ctrl.GetType() == typeof(TextBox))
            {
                //do nothing
            }
            else if (ctrl.GetType() == typeof(RangedNumericUpDown))
            {
                //do nothing
            }
            else if (ctrl.GetType() == typeof(RangedTextBox))
            {
                //do nothing
            }
            else if (ctrl.GetType() == typeof(CheckBox))
            {
                //do nothing
            }
            else if (ctrl.GetType() == typeof(ComboBox))
            {
                //do nothing
            }
            // Returns either the source control or its RangedNumericUpDown replacement. This is
            // what all four menu actions act on.
            return ctrl;
        }

        // Used to restore the default
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Does not check online state or validity. Whether the item is enabled was decided in
            // ContextMenuStripControlBasedOpening.
            var sourceControl = GetControlBased();
            if (sourceControl != null)
            {
                // The parent screen must implement ITransferEventFireProvider. If it does not, the
                // cast below throws InvalidCastException.
                Bundle request = _assistant.GenerateBandle(_parentUi, sourceControl, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(request);
            }
        }

        // Used to receive control based
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            var sourceControl = GetControlBased();
            if (sourceControl != null)
            {
                // Receive skips validation because it overwrites the control's value rather than
                // sending it.
                Bundle request = _assistant.GenerateBandle(_parentUi, sourceControl, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(request);
            }
        }

        // Used to copy the control based text
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Clipboard access can fail at run time, so any exception is logged instead of
            // reaching the UI.
            try
            {
                var sourceControl = GetControlBased();
                if (sourceControl != null)
                {
                    string text = _assistant.ClipText(sourceControl);
                    // An empty clip text leaves the clipboard as it was.
                    if (text.Length > 0)
                    {
                        Clipboard.SetText(text);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry is tagged as
                // "AdvancedSounderWindow.CopyTextControlBasedToolStripMenuItemClick" through
                // FunctionName.
                AdvancedSounderWindow._ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        // Used to send control based
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            var sourceControl = GetControlBased();
            if (sourceControl != null)
            {
                // The control is validated first. Invalid data shows a warning and sends no
                // request.
                if (_assistant.ValidateChildren(sourceControl) == true)
                {
                    Bundle request = _assistant.GenerateBandle(_parentUi, sourceControl, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(request);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// Used to process the opening of the context menu
        private void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Becomes false only when the menu was opened on the serial number text box of this
            // sounder.
            bool bCondition = true;
            TextBox textBox = ((ContextMenuStrip)sender).SourceControl as TextBox;
            if (textBox != null)
            {
                VariantItem vi = _assistant.GetItem(textBox);
                // The serial number variant is built for this sounder. A text box is matched by
                // comparing variant names.
                string sSerialNumberVariant = VariantNames.Sounders.GetWirelessSerialNumber(_index + 1); //sounder index
                if (vi.VariantName == sSerialNumberVariant)
                {
                    bCondition = false;
                }
            }
            // Needs online state, a source other than the serial number, and AllowSend. For
            // example, when online with AllowSend, opening on the serial number box still disables
            // Send.
            sendControlBasedToolStripMenuItem.Enabled = (_online && (bCondition == true)) ? _authorizeScreen.AllowSend : false;
            // Receive ignores bCondition, so it stays available for the serial number when online
            // and allowed.
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
            // Does not depend on online state. Non-short-circuit & on two bools gives the same
            // result as &&.
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults & bCondition;
        }

        // Used to establish the connection to the panel variables
        private void Linkage(Control control, VariantItem item)
        {
            // Uses the current DeviceVer. SetDeviceVersion must therefore run before Populate for
            // the version to be applied to the links.
            _assistant.PopulateLinkage(control, item, this.DeviceVer);
        }

        // Main function populate all of the text boxes, etc... to the program
        public void Populate(BankStorage bank)
        {
            // Layout is suspended for the whole block and resumed at the end, even when _device is
            // null.
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                // The bus device type text decides the switch below and is also shown in the
                // read-only type box and the subcaption.
                string sSounderTypeText = _assistant.GetBusDeviceType(bank.GetItem(VariantNames.Sounders.GetTypes(_index + 1)));
                textBoxSounderType.Text = sSounderTypeText;
                labelSubCaption.Text = Properties.Resources.SIREN_ADDITIONAL_TEXT + " " + sSounderTypeText;

                // Configure sounder controls based on sounder type
                switch (sSounderTypeText)
                {
                    // SIRN uses the proximity level instead of volume and gets the SIRN-specific
                    // LED mode list. Lamp, power, current and sound-type rows are hidden.
                    case "SIRN":
                        panelVolume.Visible = false;
                        panelLevelResponse.Visible = true;
                        this.Linkage(this.numericUpDownProximityLevelResponse, bank.GetItem(VariantNames.Sounders.GetProximityLevelResponse(_index + 1)));
                        Collector.Populate(this.comboBoxLedMode, DropDownResourceManager.GetSouderLedModeForSIRN(), true);
                        this.Linkage(this.comboBoxLedMode, bank.GetItem(VariantNames.Sounders.GetLedMode(_index + 1)));
                        panelSounderLamp.Visible = false;
                        panelPowerSource.Visible = false;
                        panelCurrentMode.Visible = false;
                        panelSoundType.Visible = false;
                        break;
                    // LUM8 shows volume, lamp, power source, current mode and sound type. The
                    // proximity value is forced to 0 before its panel is hidden.
                    case "LUM8":
                        panelVolume.Visible = true;
                        this.Linkage(this.numericUpDownVolume, bank.GetItem(VariantNames.Sounders.GetLumin8Volume(_index + 1)));
                        panelSounderLamp.Visible = true;
                        Collector.Populate(this.comboBoxLampType, DropDownResourceManager.GetSounderLampType(), true);
                        this.Linkage(this.comboBoxLampType, bank.GetItem(VariantNames.Sounders.GetLampType(_index + 1)));
                        this.Linkage(this.rangedNumericUpDownLampBrightness, bank.GetItem(VariantNames.Sounders.GetLampBrightness(_index + 1)));
                        this.numericUpDownProximityLevelResponse.Value = 0;
                        panelLevelResponse.Visible = false;
                        panelPowerSource.Visible = true;
                        Collector.Populate(this.comboBoxPowerSource, DropDownResourceManager.GetSoundersPowerSource(), true);
                        this.Linkage(this.comboBoxPowerSource, bank.GetItem(VariantNames.Sounders.GetPowerSource(_index + 1)));
                        panelCurrentMode.Visible = true;
                        Collector.Populate(this.comboBoxCurrentMode, DropDownResourceManager.GetSouderCurrentMode(), true);
                        this.Linkage(this.comboBoxCurrentMode, bank.GetItem(VariantNames.Sounders.GetCurrentMode(_index + 1)));
                        panelSoundType.Visible = true;
                        Collector.Populate(this.comboBoxAlarmSoundType, DropDownResourceManager.GetSouderAlarmSoundType(), true);
                        this.Linkage(this.comboBoxAlarmSoundType, bank.GetItem(VariantNames.Sounders.GetAlarmSoundType(_index + 1)));
                        Collector.Populate(this.comboBoxLedMode, DropDownResourceManager.GetSouderLedMode(), true);
                        this.Linkage(this.comboBoxLedMode, bank.GetItem(VariantNames.Sounders.GetLedMode(_index + 1)));
                        break;
                    // SIRN2 follows SIRN but also shows the lamp panel, linking lamp type and
                    // brightness.
                    case "SIRN2":
                        panelVolume.Visible = false;
                        panelLevelResponse.Visible = true;
                        this.Linkage(this.numericUpDownProximityLevelResponse, bank.GetItem(VariantNames.Sounders.GetProximityLevelResponse(_index + 1)));
                        panelSounderLamp.Visible = true;
                        Collector.Populate(this.comboBoxLampType, DropDownResourceManager.GetSounderLampType(), true);
                        this.Linkage(this.comboBoxLampType, bank.GetItem(VariantNames.Sounders.GetLampType(_index + 1)));
                        Collector.Populate(this.comboBoxLedMode, DropDownResourceManager.GetSouderLedModeForSIRN(), true);
                        this.Linkage(this.comboBoxLedMode, bank.GetItem(VariantNames.Sounders.GetLedMode(_index + 1)));
                        this.Linkage(this.rangedNumericUpDownLampBrightness, bank.GetItem(VariantNames.Sounders.GetLampBrightness(_index + 1)));
                        panelPowerSource.Visible = false;
                        panelCurrentMode.Visible = false;
                        panelSoundType.Visible = false;
                        break;
                    // INTSR hides every wired-sounder row, strobe included, and shows only the
                    // wireless rows.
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

                        // The wireless rows are linked only for INTSR and EXSRN. The earlier cases
                        // never hide these panels, so their visibility stays whatever it was from
                        // the designer or an earlier Populate.
                        this.Linkage(this.numericUpDownExitEntry, bank.GetItem(VariantNames.Sounders.GetExitEntry(_index + 1)));
                        this.Linkage(this.checkBoxSupervision, bank.GetItem(VariantNames.Sounders.GetSupervision(_index + 1)));
                        this.Linkage(this.rangedNumericUpDownAlarmVolume, bank.GetItem(VariantNames.Sounders.GetAlarmVolume(_index + 1)));
                        this.Linkage(this.rangedNumericUpDownSquawkVolume, bank.GetItem(VariantNames.Sounders.GetSquawkVolume(_index + 1)));
                        this.Linkage(this.textBoxSerialNumber, bank.GetItem(VariantNames.Sounders.GetWirelessSerialNumber(_index + 1)));
                        break;
                    // EXSRN matches INTSR except that it leaves panelStrobe's visibility
                    // unchanged. A type text that matches no case changes no panel at all.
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

                        this.Linkage(this.numericUpDownExitEntry, bank.GetItem(VariantNames.Sounders.GetExitEntry(_index + 1)));
                        this.Linkage(this.checkBoxSupervision, bank.GetItem(VariantNames.Sounders.GetSupervision(_index + 1)));
                        this.Linkage(this.rangedNumericUpDownAlarmVolume, bank.GetItem(VariantNames.Sounders.GetAlarmVolume(_index + 1)));
                        this.Linkage(this.rangedNumericUpDownSquawkVolume, bank.GetItem(VariantNames.Sounders.GetSquawkVolume(_index + 1)));
                        this.Linkage(this.textBoxSerialNumber, bank.GetItem(VariantNames.Sounders.GetWirelessSerialNumber(_index + 1)));
                        break;
                }

                // The strobe, load test and remarks links run for every type. This includes INTSR,
                // whose strobe and load-test panels are hidden.
                Collector.Populate(this.comboBoxStrobControl, DropDownResourceManager.GetStrobeControl(), true);
                this.Linkage(this.comboBoxStrobControl, bank.GetItem(VariantNames.Sounders.GetStobeControl(_index + 1)));
                Collector.Populate(this.comboBoxStrobBlink, DropDownResourceManager.GetStrobeBlink(), true);
                this.Linkage(this.comboBoxStrobBlink, bank.GetItem(VariantNames.Sounders.GetStrobeBlink(_index + 1)));
                this.Linkage(this.numericUpDownStrobArmBlink, bank.GetItem(VariantNames.Sounders.GetStrobeArmBlink(_index + 1)));
                Collector.Populate(this.comboBoxBatteryLoadTest, DropDownResourceManager.GetSouderBatteryLoadTest(), true);
                this.Linkage(this.comboBoxBatteryLoadTest, bank.GetItem(VariantNames.Sounders.GetLoadTest(_index + 1)));

                // Remarks are linked last and apply to all sounder types.
                this.Linkage(this.textBoxRemarks, bank.GetItem(VariantNames.Sounders.GetRemarks(_index + 1)));
            }
            _assistant.ResumeLayout(this);
        }

        // Used to get the groupsarticle
        public List<Group> GetGroupsArticle()
        {
            // Starts group numbering at 1 for callers that do not track their own counter.
            int nStartGroupIndex = 1;
            return GetGroupsArticle(ref nStartGroupIndex);
        }

        // Used to get the groupsarticle
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            // Builds exactly one group. startGroupIndex is post-incremented, so a caller passing 5
            // gets group 5 and finds 6 in its variable afterwards.
            List<Group> listRet = new List<Group>();
            int nLine = 1;
            // The group has an empty title.
            Group group = new Group(startGroupIndex++, string.Empty);

            // C# evaluates arguments left to right, so Add receives nLine and Filed receives the
            // same number before nLine increments. The rows are numbered 1 to 17.
            group.Add(nLine, new Filed(nLine++, this.label26, VariantNames.Sounders.GetStobeControl(VariantNames.Common.NoneIndex)));
            // NoneIndex is used instead of _index + 1, so the fields name the generic variant
            // rather than this sounder's instance.
            group.Add(nLine, new Filed(nLine++, this.label2, VariantNames.Sounders.GetStrobeBlink(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.label6, VariantNames.Sounders.GetStrobeArmBlink(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.label1, VariantNames.Sounders.GetLumin8Volume(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.labelSounderLedMode, VariantNames.Sounders.GetLedMode(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.label3, VariantNames.Sounders.GetLoadTest(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.label4, VariantNames.Sounders.GetLampType(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.label8, VariantNames.Sounders.GetLampBrightness(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.label5, VariantNames.Sounders.GetProximityLevelResponse(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.labelSounderPowerSource, VariantNames.Sounders.GetPowerSource(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.labelSounderCurrentMode, VariantNames.Sounders.GetCurrentMode(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.labelAlarmSoundType, VariantNames.Sounders.GetAlarmSoundType(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.label9, VariantNames.Sounders.GetExitEntry(VariantNames.Common.NoneIndex)));
            // This row references the check box itself, because no separate label is declared for
            // supervision.
            group.Add(nLine, new Filed(nLine++, this.checkBoxSupervision, VariantNames.Sounders.GetSupervision(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.labelAlarmVolume, VariantNames.Sounders.GetAlarmVolume(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.labelSquawkVolume, VariantNames.Sounders.GetSquawkVolume(VariantNames.Common.NoneIndex)));
            group.Add(nLine, new Filed(nLine++, this.labelSerialNumber, VariantNames.Sounders.GetWirelessSerialNumber(VariantNames.Common.NoneIndex)));

            // The list always holds this single group with 17 rows, whatever the sounder type.
            listRet.Add(group);

            return listRet;
        }

        // Used to get the items
        public List<VariantItem> GetItems()
        {
            // Returns whatever items the assistant has collected from the Linkage calls.
            return _assistant.GetItems();
        }

        // Used to determine if the data is valid
        public bool IsValidate()
        {
            // Always reports valid. Control-level validation happens only on OK and before Send.
            return true;
        }

        // Used to determine if the data has been saved
        public bool IsSaved()
        {
            // Reflects the assistant's state, which OnParentPostFinished updates through NeedSave.
            return _assistant.Saved;
        }

        /// <summary>
        /// Setting false hides only the OK button. Cancel stays available.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;
                this.buttonOK.Visible = _editable;
            }
            get { return _editable; }
        }
        /// <summary>
        /// Stored for later. It is read each time the context menu opens.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }
        /// <summary>
        /// Creates a fresh Assistant for every call, so links made through the previous assistant
        /// are no longer consulted.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }
        /// <summary>
        /// Takes effect on the next Linkage call or VersionEnable check, not on controls already
        /// linked.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }
        /// <summary>
        /// Read when the context menu opens, so a change applies from the next opening.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }

        /// <summary>
        /// Accepts the connection details but does nothing with them. Transfers go through the
        /// parent screen instead.
        /// </summary>
        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
        }


        #region FormDesignedRegion

        /// <summary>
        /// ValidateChildren returns false if any child fails validation, and the form then stays
        /// open with no DialogResult set.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Sets Cancel explicitly before closing, matching the button's designer DialogResult.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void labelSubCaption_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to Load by the designer but does nothing. All setup happens in the constructor and
        /// Populate.
        /// </summary>
        private void AdvancedSounderWindow_Load(object sender, EventArgs e)
        {
        }


        
        // Used to determine if the variant is enabled
        private bool VersionEnable(VariantItem vi)
        {
            // Defaults to enabled. It becomes false only when a command exists for the item and
            // its version check rejects DeviceVer. A lookup exception is logged and leaves the
            // result true.
            bool result = true;

            try
            {
                var command = this._assistant.GetCommand(vi);
                if (command != null && command.VersionValidation.IsValid(DeviceVer) == false) // is this item valid for this FW version
                {
                    result = false;
                }
            }
            catch (Exception e)
            {
                AdvancedSounderWindow._ralnotixLoggingClass.ApplLog.Error(e, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        // Formatting string for logging
        public string FunctionName(string funcName)
        {
            // For example, "Populate" becomes "AdvancedSounderWindow.Populate".
            return string.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Unsubscribes from the parent even when disposing is false. Removing with a new delegate
        /// works because delegates compare equal when target and method match.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            this._parentUi.PopulateFinished -= new ScreenPopulateFinishedEventHandler(this.OnParentPopulateFinished);
            this._parentUi.PostFinished -= new ScreenPostFinishedEventHandler(this.OnParentPostFinished);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out all controls from resources. Every RangedNumericUpDown gets the
        /// range 0 to 20, since decimal(new int[] {20,0,0,0}) is 20, and a value of 0. Each
        /// editable control gets the shared context menu.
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
            this.rangedNumericUpDownSquawkVolume = new RangedNumericUpDown();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelSquawkVolume = new System.Windows.Forms.Label();
            this.rangedNumericUpDownAlarmVolume = new RangedNumericUpDown();
            this.labelAlarmVolume = new System.Windows.Forms.Label();
            this.checkBoxSupervision = new System.Windows.Forms.CheckBox();
            this.panelWirelessInternalExitEntryVolume = new System.Windows.Forms.Panel();
            this.numericUpDownExitEntry = new RangedNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.panelLevelResponse = new System.Windows.Forms.Panel();
            this.numericUpDownProximityLevelResponse = new RangedNumericUpDown();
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
            this.rangedNumericUpDownLampBrightness = new RangedNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelLoadTest = new System.Windows.Forms.Panel();
            this.comboBoxBatteryLoadTest = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelSounderLedMode = new System.Windows.Forms.Panel();
            this.comboBoxLedMode = new System.Windows.Forms.ComboBox();
            this.labelSounderLedMode = new System.Windows.Forms.Label();
            this.panelStrobe = new System.Windows.Forms.Panel();
            this.numericUpDownStrobArmBlink = new RangedNumericUpDown();
            this.Strobe = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxStrobBlink = new System.Windows.Forms.ComboBox();
            this.comboBoxStrobControl = new System.Windows.Forms.ComboBox();
            this.panelVolume = new System.Windows.Forms.Panel();
            this.numericUpDownVolume = new RangedNumericUpDown();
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
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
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
            this.panel7.Controls.Add(this.textBoxRemarks);
            this.panel7.Controls.Add(this.labelRemarks);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // textBoxRemarks
            // 
            this.textBoxRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.rangedNumericUpDownSquawkVolume);
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.labelSquawkVolume);
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.rangedNumericUpDownAlarmVolume);
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.labelAlarmVolume);
            this.panelWirelessInternalExternalCommonParameters.Controls.Add(this.checkBoxSupervision);
            resources.ApplyResources(this.panelWirelessInternalExternalCommonParameters, "panelWirelessInternalExternalCommonParameters");
            this.panelWirelessInternalExternalCommonParameters.Name = "panelWirelessInternalExternalCommonParameters";
            // 
            // rangedNumericUpDownSquawkVolume
            // 
            this.rangedNumericUpDownSquawkVolume.AutoSizeHeight = true;
            this.rangedNumericUpDownSquawkVolume.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedNumericUpDownSquawkVolume.DecimalPlaces = 0;
            resources.ApplyResources(this.rangedNumericUpDownSquawkVolume, "rangedNumericUpDownSquawkVolume");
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
            this.contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(24, 24);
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
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // labelSquawkVolume
            // 
            resources.ApplyResources(this.labelSquawkVolume, "labelSquawkVolume");
            this.labelSquawkVolume.Name = "labelSquawkVolume";
            // 
            // rangedNumericUpDownAlarmVolume
            // 
            this.rangedNumericUpDownAlarmVolume.AutoSizeHeight = true;
            this.rangedNumericUpDownAlarmVolume.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedNumericUpDownAlarmVolume.DecimalPlaces = 0;
            resources.ApplyResources(this.rangedNumericUpDownAlarmVolume, "rangedNumericUpDownAlarmVolume");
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
            this.panelWirelessInternalExitEntryVolume.Controls.Add(this.numericUpDownExitEntry);
            this.panelWirelessInternalExitEntryVolume.Controls.Add(this.label9);
            resources.ApplyResources(this.panelWirelessInternalExitEntryVolume, "panelWirelessInternalExitEntryVolume");
            this.panelWirelessInternalExitEntryVolume.Name = "panelWirelessInternalExitEntryVolume";
            // 
            // numericUpDownExitEntry
            // 
            this.numericUpDownExitEntry.AutoSizeHeight = true;
            this.numericUpDownExitEntry.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownExitEntry.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownExitEntry, "numericUpDownExitEntry");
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
            this.panelLevelResponse.Controls.Add(this.numericUpDownProximityLevelResponse);
            this.panelLevelResponse.Controls.Add(this.label5);
            resources.ApplyResources(this.panelLevelResponse, "panelLevelResponse");
            this.panelLevelResponse.Name = "panelLevelResponse";
            // 
            // numericUpDownProximityLevelResponse
            // 
            this.numericUpDownProximityLevelResponse.AutoSizeHeight = true;
            this.numericUpDownProximityLevelResponse.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownProximityLevelResponse.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownProximityLevelResponse, "numericUpDownProximityLevelResponse");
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
            this.panelSoundType.Controls.Add(this.comboBoxAlarmSoundType);
            this.panelSoundType.Controls.Add(this.labelAlarmSoundType);
            resources.ApplyResources(this.panelSoundType, "panelSoundType");
            this.panelSoundType.Name = "panelSoundType";
            // 
            // comboBoxAlarmSoundType
            // 
            this.comboBoxAlarmSoundType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxAlarmSoundType.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxAlarmSoundType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmSoundType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxAlarmSoundType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAlarmSoundType, "comboBoxAlarmSoundType");
            this.comboBoxAlarmSoundType.Name = "comboBoxAlarmSoundType";
            // 
            // labelAlarmSoundType
            // 
            resources.ApplyResources(this.labelAlarmSoundType, "labelAlarmSoundType");
            this.labelAlarmSoundType.Name = "labelAlarmSoundType";
            // 
            // panelCurrentMode
            // 
            this.panelCurrentMode.Controls.Add(this.comboBoxCurrentMode);
            this.panelCurrentMode.Controls.Add(this.labelSounderCurrentMode);
            resources.ApplyResources(this.panelCurrentMode, "panelCurrentMode");
            this.panelCurrentMode.Name = "panelCurrentMode";
            // 
            // comboBoxCurrentMode
            // 
            this.comboBoxCurrentMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxCurrentMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxCurrentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurrentMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxCurrentMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCurrentMode, "comboBoxCurrentMode");
            this.comboBoxCurrentMode.Name = "comboBoxCurrentMode";
            // 
            // labelSounderCurrentMode
            // 
            resources.ApplyResources(this.labelSounderCurrentMode, "labelSounderCurrentMode");
            this.labelSounderCurrentMode.Name = "labelSounderCurrentMode";
            // 
            // panelPowerSource
            // 
            this.panelPowerSource.Controls.Add(this.comboBoxPowerSource);
            this.panelPowerSource.Controls.Add(this.labelSounderPowerSource);
            resources.ApplyResources(this.panelPowerSource, "panelPowerSource");
            this.panelPowerSource.Name = "panelPowerSource";
            // 
            // comboBoxPowerSource
            // 
            this.comboBoxPowerSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxPowerSource.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxPowerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPowerSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxPowerSource.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPowerSource, "comboBoxPowerSource");
            this.comboBoxPowerSource.Name = "comboBoxPowerSource";
            // 
            // labelSounderPowerSource
            // 
            resources.ApplyResources(this.labelSounderPowerSource, "labelSounderPowerSource");
            this.labelSounderPowerSource.Name = "labelSounderPowerSource";
            // 
            // panelSounderLamp
            // 
            this.panelSounderLamp.Controls.Add(this.comboBoxLampType);
            this.panelSounderLamp.Controls.Add(this.label7);
            this.panelSounderLamp.Controls.Add(this.rangedNumericUpDownLampBrightness);
            this.panelSounderLamp.Controls.Add(this.label8);
            this.panelSounderLamp.Controls.Add(this.label4);
            resources.ApplyResources(this.panelSounderLamp, "panelSounderLamp");
            this.panelSounderLamp.Name = "panelSounderLamp";
            // 
            // comboBoxLampType
            // 
            this.comboBoxLampType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxLampType.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxLampType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLampType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxLampType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxLampType, "comboBoxLampType");
            this.comboBoxLampType.Name = "comboBoxLampType";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // rangedNumericUpDownLampBrightness
            // 
            this.rangedNumericUpDownLampBrightness.AutoSizeHeight = true;
            this.rangedNumericUpDownLampBrightness.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedNumericUpDownLampBrightness.DecimalPlaces = 0;
            resources.ApplyResources(this.rangedNumericUpDownLampBrightness, "rangedNumericUpDownLampBrightness");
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
            this.panelLoadTest.Controls.Add(this.comboBoxBatteryLoadTest);
            this.panelLoadTest.Controls.Add(this.label3);
            resources.ApplyResources(this.panelLoadTest, "panelLoadTest");
            this.panelLoadTest.Name = "panelLoadTest";
            // 
            // comboBoxBatteryLoadTest
            // 
            this.comboBoxBatteryLoadTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxBatteryLoadTest.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxBatteryLoadTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBatteryLoadTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxBatteryLoadTest.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBatteryLoadTest, "comboBoxBatteryLoadTest");
            this.comboBoxBatteryLoadTest.Name = "comboBoxBatteryLoadTest";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panelSounderLedMode
            // 
            this.panelSounderLedMode.Controls.Add(this.comboBoxLedMode);
            this.panelSounderLedMode.Controls.Add(this.labelSounderLedMode);
            resources.ApplyResources(this.panelSounderLedMode, "panelSounderLedMode");
            this.panelSounderLedMode.Name = "panelSounderLedMode";
            // 
            // comboBoxLedMode
            // 
            this.comboBoxLedMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxLedMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxLedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLedMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxLedMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxLedMode, "comboBoxLedMode");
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
            this.numericUpDownStrobArmBlink.AutoSizeHeight = true;
            this.numericUpDownStrobArmBlink.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownStrobArmBlink.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownStrobArmBlink, "numericUpDownStrobArmBlink");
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
            this.comboBoxStrobBlink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxStrobBlink.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxStrobBlink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStrobBlink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxStrobBlink.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxStrobBlink, "comboBoxStrobBlink");
            this.comboBoxStrobBlink.Name = "comboBoxStrobBlink";
            // 
            // comboBoxStrobControl
            // 
            this.comboBoxStrobControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxStrobControl.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxStrobControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStrobControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxStrobControl.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxStrobControl, "comboBoxStrobControl");
            this.comboBoxStrobControl.Name = "comboBoxStrobControl";
            // 
            // panelVolume
            // 
            this.panelVolume.Controls.Add(this.numericUpDownVolume);
            this.panelVolume.Controls.Add(this.label1);
            resources.ApplyResources(this.panelVolume, "panelVolume");
            this.panelVolume.Name = "panelVolume";
            // 
            // numericUpDownVolume
            // 
            this.numericUpDownVolume.AutoSizeHeight = true;
            this.numericUpDownVolume.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownVolume.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownVolume, "numericUpDownVolume");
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
            this.panelSerialNumber.Controls.Add(this.textBoxSerialNumber);
            this.panelSerialNumber.Controls.Add(this.labelSerialNumber);
            resources.ApplyResources(this.panelSerialNumber, "panelSerialNumber");
            this.panelSerialNumber.Name = "panelSerialNumber";
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.textBoxSerialNumber, "textBoxSerialNumber");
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
            this.panelType.Controls.Add(this.textBoxSounderType);
            this.panelType.Controls.Add(this.labelSounderType);
            resources.ApplyResources(this.panelType, "panelType");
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
            this.labelSubCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelSubCaption, "labelSubCaption");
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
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
