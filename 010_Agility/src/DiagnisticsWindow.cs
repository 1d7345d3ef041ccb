/*
 * Shows a device's diagnostic readings on one tabbed form: grid rows for zones, keyfobs, keypads,
 * sirens and repeaters, plus single controls such as version boxes, signal meters and an IO
 * battery picture. Each incoming VariantItem passes through one of two Linkage overloads. One
 * builds a grid cell, picking text or a battery icon by lead and column. The other fills a control
 * and hooks validation. Both register the item with the shared IScreen_Assistant, which colours
 * cells and controls, holds the values edited in OnControlValidating and returns items to callers
 * through GetItems.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System.Security.Principal;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.BaseClass;
using GlacialComponents.Controls.GlacialListView;
using Agility.Globals;
using System.Diagnostics.CodeAnalysis;
using Device = TeldaNix.Configuration.Data.Device.Device;
using AdvancedSirenDiagnostic = WiCommPro.AdvancedSirenDiagnostic;

namespace Agility
{
    public partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {    
        /// <summary>
        /// One code for each diagnostic test, from 0 for all tests up to 9 for the repeater test,
        /// in the same order as the form's tabs.
        /// </summary>
        private const int BUNDLE_ATTRIBUTE_ALL_TEST = 0;
        private const int BUNDLE_ATTRIBUTE_MAIN_TEST = 1;
        private const int BUNDLE_ATTRIBUTE_ZONE_TEST = 2;
        private const int BUNDLE_ATTRIBUTE_KEYFOB_TEST = 3;
        private const int BUNDLE_ATTRIBUTE_KEYPAD_TEST = 4;
        private const int BUNDLE_ATTRIBUTE_SIREN_TEST = 5;
        private const int BUNDLE_ATTRIBUTE_GSM_TEST = 6;
        private const int BUNDLE_ATTRIBUTE_IO_TEST = 7;
        private const int BUNDLE_ATTRIBUTE_IP_TEST = 8;
        private const int BUNDLE_ATTRIBUTE_REPEATER_TEST = 9;


        /// <summary>
        /// Lead codes pick the branch in the grid Linkage overload and are passed on to
        /// Assistant.Linkage and SetColor. They start at 1, so lead 0 matches no branch and its
        /// item gets only the Assistant calls.
        /// </summary>
        private const int LEAD_ZONES = 1;
        private const int LEAD_KEYFOB = 2;
        private const int LEAD_KEYPAD = 3;
        private const int LEAD_SIREN = 4;
        private const int LEAD_REPEATER = 5;

        /// <summary>
        /// Column 0 is shared by every grid. No Linkage switch has a case for it, so its items get
        /// only the Assistant's registration and colour.
        /// </summary>
        private const int COLUMN_INDEX_NUMBER = 0;

        /// <summary>
        /// These indexes must match the designer's column order. RSSI sits at index 2 in every
        /// grid, which is why PopulateGlacialListViewEmbeddedControlTemplate puts the RSSI template
        /// on Columns[2] of all five grids.
        /// </summary>
        private const int ZONE_COLUMN_INDEX_LABEL = 1;
        private const int ZONE_COLUMN_INDEX_RSSI = 2;
        private const int ZONE_COLUMN_INDEX_BATTERY = 3;
        private const int KEYFOB_COLUMN_INDEX_LABEL = 1;
        private const int KEYFOB_COLUMN_INDEX_RSSI = 2;
        private const int KEYFOB_COLUMN_INDEX_BATTERY = 3;        
        private const int KEYPAD_COLUMN_INDEX_LABEL = 1;
        private const int KEYPAD_COLUMN_INDEX_RSSI = 2;
        private const int KEYPAD_COLUMN_INDEX_BATTERY = 3;
        private const int SIREN_COLUMN_INDEX_LABEL = 1;
        private const int SIREN_COLUMN_INDEX_RSSI = 2;
        private const int SIREN_COLUMN_INDEX_RF_BATTERY = 3;
        private const int SIREN_COLUMN_INDEX_SPEAKER_BATTERY = 4;
        private const int REPEATER_COLUMN_INDEX_LABEL = 1;
        private const int REPEATER_COLUMN_INDEX_RSSI = 2;
        private const int REPEATER_COLUMN_INDEX_BATTERY = 3;
        private const int REPEATER_COLUMN_INDEX_NOISE_LEVEL = 4;
        private const int REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON = 5;
        
        /// <summary>
        /// Indexes into imageListBattery that grid battery cells use: 0 for a healthy battery, 2
        /// for low-battery trouble.
        /// </summary>
        private const int BATTERY_IMAGE_INDEX_OK = 0;
        private const int BATTERY_IMAGE_INDEX_TROUBLE = 2;

        /// <summary>
        /// State behind the IScreen implementation. The constructor starts it with no device, no
        /// bank storage, offline, editable and device version 0.
        /// </summary>
        Guid        IScreen_ScreenId;
        Device      IScreen_Device;
        Assistant   IScreen_Assistant;
        Manager     IScreen_CdiManager; 
        bool        IScreen_Online;
        bool        IScreen_Editable;
        decimal     IScreen_DeviceVer;
        TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        BankStorage IScreen_BankStorage;

        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Shared logger taken from the app-domain data slot in the constructor. GetGridBased logs
        /// through it under names built by FunctionName.
        /// </summary>
        RalnotixLoggingClass _RalnotixLoggingClass;
        AdvancedSirenDiagnostic SirenDiagnostic_Screen;

        // restrict previous devices IPC versions: RP512IPW and RP51200W.
        bool _isIpCardSupportWifi;
        bool _isIpCardSupportEthernetAndWifi;
        bool _isIpCardSupportOnlyWifi;
        private const string IpcWifiOnly = "RP51200W";
        private const string IpcWifiAndEthernet = "RP512IPW";

        /// <summary>
        /// Version thresholds are kept as decimal so values such as 4.78 and 5.30 compare exactly,
        /// with no binary floating-point rounding.
        /// </summary>
        Decimal SupportGsmNetworkConectivityPanelVersion = (Decimal)4.78;

        Decimal _supportWifiInstalledVersion = (Decimal)5.30;

        /// <summary>
        /// Starts at -1 in the constructor, outside the indexes 0 to 3 of _isRepeaterCalib.
        /// </summary>
        int _repeaterNumber;
        /// <summary>
        /// One calibration flag for each of four repeaters, all false at creation.
        /// </summary>
        private bool[] _isRepeaterCalib = new bool[4];
        

        #region Designer
        
        public event RequestExecuteEventHandler     RequestExecute;
        public event RequestBankSaveEventHandler    RequestBankSave;
        public event RequestTransferEventHandler    RequestTransfer;
        public event ScreenPopulateFinishedEventHandler     PopulateFinished;
        public event ScreenPostFinishedEventHandler         PostFinished;
        public event RequestScreenPopupEventHandler         RequestScreenPopup;
        public event RequestAuditEventHandler               RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPageKeypad;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabPageKeyfob;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControlDiagnostics;
        private System.Windows.Forms.TabPage tabPageZones;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TabPage tabPageSounder;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPageGSM;
        private System.Windows.Forms.TabPage tabPageIOModule;
        private System.Windows.Forms.TabPage tabPageIPModule;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel55;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxGSMVersion;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonGSMTest;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Panel panel62;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxIOVersion;
        private System.Windows.Forms.Label label6;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonIOTest;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Panel panel68;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonIPTest;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel29;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxMainVersion;
        private System.Windows.Forms.Label label3;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonMainTest;
        private System.Windows.Forms.Label labelInstaller;
        private System.Windows.Forms.Label labelTimers;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonZonesNoiseTest;
        private System.Windows.Forms.Panel panel8;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSirenNoiseTest;
        private System.Windows.Forms.Panel panel36;
        private TeldaNix.Configuration.Forms.Controls.RSSI rssiGSMSignal;
        private TeldaNix.Configuration.Forms.Controls.RSSI rssiIONoiseLevel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel71;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel75;
        private System.Windows.Forms.Panel panel76;
        private System.Windows.Forms.Panel panel77;
        private System.Windows.Forms.Label label52;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonKeyFOBNoiseTest;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonKeyPadNoiseTest;
        private TeldaNix.Configuration.Forms.Controls.RSSI rssiMainUnit;
        private System.Windows.Forms.Label label66;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewZones;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewKeyFOB;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewKeyPad;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewSiren;
        private System.Windows.Forms.Panel panel3;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOneDiag;
        private System.Windows.Forms.ImageList imageListBattery;
        private System.Windows.Forms.Label labelMainBatery;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonCalibration;
        private System.Windows.Forms.PictureBox pictureBoxIOBattery;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxSerialNumber;
        private System.Windows.Forms.Label labelSerialNumber;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxGSM_IMEI;
        private System.Windows.Forms.Label labelGSMIMEI;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxLoaderVersion;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridSiren;
        private System.Windows.Forms.ToolStripMenuItem additionalToolStripMenuItem;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxIccid;
        private System.Windows.Forms.Label labelIccid;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxImsi;
        private System.Windows.Forms.Label labelImsi;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxIpAdd;
        private System.Windows.Forms.Label labelIpAddress;
        private System.Windows.Forms.Panel panel5;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxGsmNetwork;
        private System.Windows.Forms.Label labelGsmNetwork;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxCustomerId;
        private System.Windows.Forms.Label labelCustomerId;
        private System.Windows.Forms.Panel panelIpVersion;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxIPVersion;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelIpWifi;
        private System.Windows.Forms.Label labelWifiConnStatus;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxWifiRssi;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxWifiMacAddress;
        private System.Windows.Forms.Label labelWifiMacAddress;
        private TeldaNix.Configuration.Forms.Controls.Security.Led ledWifiConnectionStatus;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxIpactive;
        private System.Windows.Forms.Label labelIpactive;
        private System.Windows.Forms.Label labelWifiConnectionStatus;
        private System.Windows.Forms.Label labelWifiRssi;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxSsid;
        private System.Windows.Forms.Label labelSsid;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxSecurityType;
        private System.Windows.Forms.Label labelSecurityType;
        private System.Windows.Forms.Panel panelIpMacLan;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxIPAddress;
        private System.Windows.Forms.Label label4;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxIpMacAddress;
        private System.Windows.Forms.Label labelLanMacAddress;
        private System.Windows.Forms.Panel panelIpIpActive;
        private System.Windows.Forms.Panel panelIpAddress;
        private System.Windows.Forms.TabPage tabPageRepeater;
        private System.Windows.Forms.Panel panelRepeaters;
        private System.Windows.Forms.Panel panel12;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewRepeater;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel32;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeRepeaterTest;
        
        /// <summary>
        /// The new modifier hides the Finished and Canceled events inherited from FormEx. Handlers
        /// attached through a FormEx-typed reference bind to the base events, not these.
        /// </summary>
        public new event EventHandler Finished;
        public new event EventHandler Canceled;

        #endregion

        [SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification = "<Pending>")]
        public DiagnisticsWindow()
        {
            // A fresh Guid per instance, so two open diagnostics windows report different ScreenId
            // values.
            IScreen_ScreenId             = Guid.NewGuid();
            IScreen_Device               = null;
            // The Assistant is created before InitializeComponent and kept for the window's
            // lifetime. Every Linkage call, validation and GetItems call goes through this one
            // instance.
            IScreen_Assistant            = new Assistant();
            IScreen_Editable             = true;
            IScreen_Online               = false;
            _authorize_screen            = null;
            IScreen_BankStorage          = null;
            IScreen_DeviceVer            = (Decimal)0;
            _repeaterNumber = -1;

            // Module.Name is the module's file name. DeclaringType.Name resolves to
            // DiagnisticsWindow, which FunctionName puts in front of each logged method name.
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_RalnotixLoggingClass == null)
            {
                // The "LOG4NET" slot must hold a RalnotixLoggingClass before any window is built.
                // A value of another type fails the cast, and a missing value fails at
                // SetClassName, so construction throws either way.
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            SirenDiagnostic_Screen = null;

            // This call is required by the Windows Form Designer.
            InitializeComponent();
            
            // Must follow InitializeComponent, because the list views it configures are created
            // there.
            InitializeGUI();

            // Runs last because it sets templates on Columns[2], [4] and [5]. Those columns exist
            // only once the designer code has added them, and a missing column index would throw
            // here.
            PopulateGlacialListViewEmbeddedControlTemplate();            
        }

        


        public bool IsScreenInFocus { get; set; }
        /// <summary>
        /// Builds the qualified name used in log entries. For example, funcName "GetGridBased"
        /// gives "DiagnisticsWindow.GetGridBased".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }
        /// <summary>
        /// Every grid gets the same five settings: no word wrap, plain rows, a row header,
        /// transparent selection and the Glacial resource extension. A new grid needs the same
        /// block to look and behave alike.
        /// </summary>
        void InitializeGUI()
        {
            glListViewZones.WordWrap = false;
            glListViewZones.AlternatingColors = false;
            glListViewZones.ActivateRowHeader = true;
            glListViewZones.ActivateTransparentSelection();
            glListViewZones.SetResourceExtension(GlacialExtension.ResourceManager);

            glListViewKeyFOB.WordWrap = false;
            glListViewKeyFOB.AlternatingColors = false;
            glListViewKeyFOB.ActivateRowHeader = true;
            glListViewKeyFOB.ActivateTransparentSelection();
            glListViewKeyFOB.SetResourceExtension(GlacialExtension.ResourceManager);

            glListViewKeyPad.WordWrap = false;
            glListViewKeyPad.AlternatingColors = false;
            glListViewKeyPad.ActivateRowHeader = true;
            glListViewKeyPad.ActivateTransparentSelection();
            glListViewKeyPad.SetResourceExtension(GlacialExtension.ResourceManager);

            glListViewSiren.WordWrap = false;
            glListViewSiren.AlternatingColors = false;
            glListViewSiren.ActivateRowHeader = true;
            glListViewSiren.ActivateTransparentSelection();
            glListViewSiren.SetResourceExtension(GlacialExtension.ResourceManager);

            glListViewRepeater.WordWrap = false;
            glListViewRepeater.AlternatingColors = false;
            glListViewRepeater.ActivateRowHeader = true;
            glListViewRepeater.ActivateTransparentSelection();
            glListViewRepeater.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Returns the grid that the siren context menu was opened over. Any exception while
        /// reading it is logged and null is returned, so callers must handle null.
        /// </summary>
        Control GetGridBased()
        {
            Control ctrl = null;
            try
            {
                // SourceControl is the control that last displayed the menu. It is null if the
                // menu was shown without one.
                ctrl = contextMenuStripGridSiren.SourceControl;
            }
            catch (Exception exception)
            {
                _RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return ctrl;
        }

        /// <summary>
        /// AutoHeight is turned off before templates are set, so rows keep a fixed height for the
        /// embedded controls. Column 2 of each grid is drawn as an RSSI meter. The repeater grid
        /// also draws its noise level (column 4) as a meter and its calibration column (column 5)
        /// as a button.
        /// </summary>
        void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glListViewZones.AutoHeight = false;
            glListViewZones.Columns[2].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            glListViewKeyFOB.AutoHeight = false;
            glListViewKeyFOB.Columns[2].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            glListViewKeyPad.AutoHeight = false;
            glListViewKeyPad.Columns[2].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            glListViewSiren.AutoHeight = false;
            glListViewSiren.Columns[2].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            glListViewRepeater.AutoHeight = false;
            glListViewRepeater.Columns[2].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            // The noise-level column reuses the RSSI template, so Linkage puts plain converted
            // text into both columns 2 and 4 and the template renders it.
            glListViewRepeater.Columns[4].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            glListViewRepeater.Columns[5].EmbeddedControlTemplateType = typeof(GlacialTemplateButton);
        }

        /// <summary>
        /// Builds one grid cell for a lead, row and column. Label columns get the string value and
        /// RSSI-type columns get text from SerializeTypeConvert. Battery columns get an image index
        /// parsed from a status string. Whatever the switch produces, a non-null item is then
        /// registered with the Assistant, coloured and stored on the sub-item.
        /// </summary>
        GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            SerializeTypeConvert stc = new SerializeTypeConvert();
            GLVSubItem subitem = new GLVSubItem();
            if (item != null)
            {
                if (lead == LEAD_ZONES)
                {
                    switch (column)
                    {
                        case ZONE_COLUMN_INDEX_LABEL:
                            // The cast needs Value to be a string. Any other type throws
                            // InvalidCastException.
                            subitem.Text = (String)item.Value;
                            break;
                        case ZONE_COLUMN_INDEX_RSSI:
                            subitem.Text = stc.ToString(item.Value);
                            break;
                        case ZONE_COLUMN_INDEX_BATTERY:
                            // The status string is parsed into flags. A zone that does not exist
                            // or is lost leaves the cell with no image rather than an OK icon.
                            // Otherwise low battery picks index 2 and a healthy battery picks 0,
                            // centred in the cell.
                            StatusZoneArgs status = new StatusZoneArgs((String)item.Value);
                            if (false == status.IsExists || status.Lost)
                                break;
                            subitem.ImageIndex = status.LowBattery ? BATTERY_IMAGE_INDEX_TROUBLE : BATTERY_IMAGE_INDEX_OK;
                            subitem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            break;
                    }
                }
                else if (lead == LEAD_KEYFOB)
                {
                    switch (column)
                    {
                        case KEYFOB_COLUMN_INDEX_LABEL:
                            subitem.Text = (String)item.Value;
                            break;
                        case KEYFOB_COLUMN_INDEX_RSSI:
                            subitem.Text = stc.ToString(item.Value);
                            break;
                        case KEYFOB_COLUMN_INDEX_BATTERY:
                            // The keyfob branch checks only IsExists, so a keyfob that exists
                            // always gets an icon, whatever its other status flags.
                            StatusKFArgs status = new StatusKFArgs((String)item.Value);
                            if (false == status.IsExists)
                                break;
                            subitem.ImageIndex = status.LowBatteryTrouble ? BATTERY_IMAGE_INDEX_TROUBLE : BATTERY_IMAGE_INDEX_OK;
                            subitem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            break;
                    }
                }
                else if (lead == LEAD_KEYPAD)
                {
                    switch (column)
                    {
                        case KEYPAD_COLUMN_INDEX_LABEL:
                            subitem.Text = (String)item.Value;
                            break;
                        case KEYPAD_COLUMN_INDEX_RSSI:
                            subitem.Text = stc.ToString(item.Value);
                            break;
                        case KEYPAD_COLUMN_INDEX_BATTERY:
                            StatusKPArgs status = new StatusKPArgs((String)item.Value);
                            if (false == status.IsExists || status.Lost)
                                break;
                            subitem.ImageIndex = status.LowBatteryTrouble ? BATTERY_IMAGE_INDEX_TROUBLE : BATTERY_IMAGE_INDEX_OK;
                            subitem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            break;
                    }
                }
                else if (lead == LEAD_SIREN)
                {
                    switch (column)
                    {
                        case SIREN_COLUMN_INDEX_LABEL:
                            subitem.Text = (String)item.Value;
                            break;
                        case SIREN_COLUMN_INDEX_RSSI:
                            subitem.Text = stc.ToString(item.Value);
                            break;
                        case SIREN_COLUMN_INDEX_RF_BATTERY:
                            // Both siren battery columns parse the same kind of status string and
                            // skip non-existing or lost sirens. The RF column reads
                            // RadioLowBatteryTrouble, while the speaker column below reads
                            // SpeakerLowBatteryTrouble.
                            StatusSirenArgs rfstatus = new StatusSirenArgs((String)item.Value);
                            if (false == rfstatus.IsExists || rfstatus.Lost)
                                break;
                            subitem.ImageIndex = rfstatus.RadioLowBatteryTrouble ? BATTERY_IMAGE_INDEX_TROUBLE : BATTERY_IMAGE_INDEX_OK;
                            subitem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            break;
                        case SIREN_COLUMN_INDEX_SPEAKER_BATTERY:
                            StatusSirenArgs spstatus = new StatusSirenArgs((String)item.Value);
                            if (false == spstatus.IsExists || spstatus.Lost)
                                break;
                            subitem.ImageIndex = spstatus.SpeakerLowBatteryTrouble ? BATTERY_IMAGE_INDEX_TROUBLE : BATTERY_IMAGE_INDEX_OK;
                            subitem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            break;
                    }
                }
                else if (lead == LEAD_REPEATER)
                {
                    switch (column)
                    {
                        case REPEATER_COLUMN_INDEX_LABEL:
                            subitem.Text = (String)item.Value;
                            break;
                        case REPEATER_COLUMN_INDEX_RSSI:
                        // Case fall-through sends RSSI and noise level through the same text
                        // conversion.
                        case REPEATER_COLUMN_INDEX_NOISE_LEVEL:
                            subitem.Text = stc.ToString(item.Value);
                            break;
                        case REPEATER_COLUMN_INDEX_BATTERY:
                            // ToString needs a non-null Value, or it throws
                            // NullReferenceException. An int value 0 gives "0" and an empty cell.
                            // Any other text, such as "5", goes through the converter.
                            String t = item.Value.ToString();
                            if (t == "0") // 0= would get noise level 0 if zero, so in this fuction, only N/A
                                subitem.Text = String.Empty;
                            else
                                subitem.Text = stc.ToString(item.Value);
                            break;
                    }
                }

                // These three calls run for every non-null item, after any switch branch or none.
                // Their order registers the item's position first, then sets colour, then attaches
                // the value to the sub-item.
                IScreen_Assistant.Linkage(lead, row, column, item);
                IScreen_Assistant.SetColor(lead, column, subitem, item);
                IScreen_Assistant.StoreSubItemValue(subitem, item);
            }
            else
            {
                // A null item still returns a cell, but an empty one coloured as invalid.
                Validator.SetColor(subitem, false);
            }

            return subitem;
        }
        /// <summary>
        /// Binds one VariantItem to a standalone control. The IO battery picture gets an image from
        /// a parsed status. Every other control gets its value and validation hook. Both cases end
        /// registered with the Assistant, while a null item only marks the control invalid and
        /// returns.
        /// </summary>
        void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            // The allowed range comes from the item's command. It is set before any value is
            // written, so the value is checked against the current limits.
            Collector.SetControlRange(control, IScreen_Assistant.GetCommand(item));

            // The battery picture cannot hold a value, so it skips SetControlValue and validation
            // and shows an image instead.
            if (control.Equals(pictureBoxIOBattery))
            {
                StatusIOArgs pstatus = new StatusIOArgs((String)item.Value);
                if (false == pstatus.Lost)
                {
                    // A lost IO module clears the image, so no stale battery icon stays on screen.
                    // Otherwise low-battery trouble shows the bad-battery image and a healthy
                    // battery shows the OK image.
                    pictureBoxIOBattery.Image = (pstatus.LowBatteryTrouble) ? global::Agility.Properties.Resources.battery_bad_x : global::Agility.Properties.Resources.battery_ok;
                }
                else
                {
                    pictureBoxIOBattery.Image = null;
                }
            }
            else
            {
                // If the control rejects the value, it is coloured as invalid instead of taking
                // the Assistant's colour.
                if (Collector.SetControlValue(control, item))
                {
                    IScreen_Assistant.SetColor(control, item);
                }
                else
                {
                    Validator.SetColor(control, false);
                }
                // CausesValidation must be true for Validating to fire when focus leaves the
                // control.
                control.CausesValidation = true;
                // The handler is removed before it is added, so linking the same control again
                // never runs validation twice. Removing a handler that was never attached does
                // nothing.
                control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
                control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
            }

            IScreen_Assistant.Linkage(control, item);
        }
        /// <summary>
        /// Runs when focus leaves a linked control. The Assistant checks the control's current
        /// value. A valid value is written back into the Assistant, while an invalid one cancels
        /// the focus change, and the control's colour shows which happened.
        /// </summary>
        void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = (Control)sender;

            Object value = Collector.GetControlValue(control);
            bool nofail = IScreen_Assistant.ValidateValue(control, value);
            if (nofail)
            {
                IScreen_Assistant.SetValue(control, value);
            }
            else
            {
                // Setting Cancel keeps focus in the control until the user enters a valid value.
                e.Cancel = true;
            }

            Validator.SetColor(control, nofail);
        }

        #region IScreen

        /// <summary>
        /// Fixed for the window's lifetime, set from the Guid made in the constructor.
        /// </summary>
        public Guid ScreenId
        {
            get { return IScreen_ScreenId; }
        }

        /// <summary>
        /// Always reports true, whatever the IScreen_Online field holds.
        /// </summary>
        public bool OnlineBinding
        {
            get { return true; }
        }

        /// <summary>
        /// Convenience overload that passes a throwaway result object, so the caller gets only the
        /// list.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = new tagOperationResult();
            return GetItems(Direction, ref result);
        }
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // A request for screen-local items returns null, not an empty list, so callers must
            // check for null. Any other direction returns the Assistant's normal items, and Result
            // is never changed.
            if (Direction == tagOperationDirection.ScreenLocalItems)
                return null;
            return IScreen_Assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// Shorthand that populates from the bank, passing false and tagPopulationDispatch.Unknown
        /// to the three-argument overload.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }
        #endregion

        
    }
}
