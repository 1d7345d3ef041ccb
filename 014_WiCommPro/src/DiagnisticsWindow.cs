/*
 * Drives a Windows Forms diagnostics screen with six device lists (zones, key fobs, keypads,
 * sirens, door locks and repeaters) and some standalone controls, and binds them to VariantItem
 * values through an Assistant. The constructor first fetches the shared logger from AppDomain
 * data. It then builds the designer controls, styles each list and installs embedded cell
 * templates for the signal and button columns. The grid overload of Linkage turns one item into a
 * GLVSubItem, choosing text or a battery image by device kind and column, while the control
 * overload writes a value into a control and hooks validation. OnControlValidating sends edited
 * values back to the Assistant, or cancels the focus change when validation fails.
 */
using System;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using System.Reflection;
using TeldaNix.Configuration.BaseClass;
using System.Collections.Generic;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using WiCommPro.Globals;
using TeldaNix.Configuration.Data.Authorization;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace WiCommPro
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Variables
        decimal SupportGsmNetworkConectivityPanelVersion = 4.8m;
        decimal _supportWifiInstalledVersion = 5.30m;
        /// <summary>
        /// Backing fields for the screen members; the constructor gives each one a starting value,
        /// including a fresh screen id for every instance.
        /// </summary>
        Guid IScreen_ScreenId;
        Device IScreen_Device;
        Assistant IScreen_Assistant;
        Manager IScreen_CdiManager;
        bool IScreen_Online;
        bool IScreen_Editable;
        decimal IScreen_DeviceVer;
        TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        BankStorage IScreen_BankStorage;

        //****************************
        // Common variables begin
        //****************************
        const int BUNDLE_ATTRIBUTE_ALL_TEST       = 0;
        const int BUNDLE_ATTRIBUTE_MAIN_TEST      = 1;
        const int BUNDLE_ATTRIBUTE_ZONE_TEST      = 2;
        const int BUNDLE_ATTRIBUTE_KEYFOB_TEST    = 3;
        const int BUNDLE_ATTRIBUTE_KEYPAD_TEST    = 4;
        const int BUNDLE_ATTRIBUTE_SIREN_TEST     = 5;
        const int BUNDLE_ATTRIBUTE_GSM_TEST       = 6;
        const int BUNDLE_ATTRIBUTE_IO_TEST        = 7;
        const int BUNDLE_ATTRIBUTE_IP_TEST        = 8;
        const int BUNDLE_ATTRIBUTE_DOOR_LOCK_TEST = 9;
        const int BUNDLE_ATTRIBUTE_REPEATER_TEST  = 10;

        private string ModuleName;
        /// <summary>
        /// ClassName is filled by reflection in the constructor and feeds FunctionName, which
        /// labels log entries.
        /// </summary>
        private string ClassName;
        /// <summary>
        /// Logger shared through AppDomain data; GetGridBased writes the exceptions it catches
        /// here.
        /// </summary>
        private RalnotixLoggingClass _RalnotixLoggingClass = null;

        private AdvancedSirenDiagnostic SirenDiagnostic_Screen = null;

        private bool _isIpCardSupportWifi;
        private bool _isIpCardSupportEthernetAndWifi;
        private bool _isIpCardSupportOnlyWifi;
        private const string IpcWifiOnly = "RP51200W";
        private const string IpcWifiAndEthernet = "RP512IPW";
        private int _repeaterNumber;
        /// <summary>
        /// One flag per index 0 to 3; any other index throws IndexOutOfRangeException.
        /// </summary>
        private bool[] _isRepeaterCalib = new bool[4];

        /// <summary>
        /// Device-kind codes passed as the lead argument of the grid Linkage and on to the
        /// Assistant; each one selects which column map applies.
        /// </summary>
        const int LEAD_ZONES    = 1;
        const int LEAD_KEYFOB   = 2;
        const int LEAD_KEYPAD   = 3;
        const int LEAD_SIREN    = 4;
        const int LEAD_DOOR_LOCK = 5;
        const int LEAD_REPEATER = 6;

        /// <summary>
        /// Column 0 is common to every list, and label, RSSI and first battery sit at 1, 2 and 3 in
        /// each map, so in Linkage it is the lead code, not the column index, that tells the lists
        /// apart.
        /// </summary>
        const int COLUMN_INDEX_NUMBER               = 0;
        const int ZONE_COLUMN_INDEX_LABEL           = 1;
        const int ZONE_COLUMN_INDEX_RSSI            = 2;    
        const int ZONE_COLUMN_INDEX_BATTERY         = 3;
        const int KEYFOB_COLUMN_INDEX_LABEL         = 1;
        const int KEYFOB_COLUMN_INDEX_RSSI          = 2;
        const int KEYFOB_COLUMN_INDEX_BATTERY       = 3;
        const int KEYPAD_COLUMN_INDEX_LABEL         = 1;
        const int KEYPAD_COLUMN_INDEX_RSSI          = 2;
        const int KEYPAD_COLUMN_INDEX_BATTERY       = 3;
        const int SIREN_COLUMN_INDEX_LABEL          = 1;
        const int SIREN_COLUMN_INDEX_RSSI           = 2;
        const int SIREN_COLUMN_INDEX_RF_BATTERY     = 3;
        /// <summary>
        /// Sirens carry a second battery column at index 4, read from the same status string as the
        /// RF battery.
        /// </summary>
        const int SIREN_COLUMN_INDEX_SPEAKER_BATTERY = 4;
        const int DOOR_LOCK_COLUMN_INDEX_LABEL      = 1;
        const int DOOR_LOCK_COLUMN_INDEX_RSSI       = 2;
        const int DOOR_LOCK_COLUMN_INDEX_BATTERY    = 3;
        const int REPEATER_COLUMN_INDEX_LABEL       = 1;
        const int REPEATER_COLUMN_INDEX_RSSI        = 2;
        const int REPEATER_COLUMN_INDEX_BATTERY     = 3;
        /// <summary>
        /// Repeaters add noise level at 4 and a calibration button at 5, and both columns get their
        /// own embedded templates.
        /// </summary>
        const int REPEATER_COLUMN_INDEX_NOISE_LEVEL = 4;
        const int REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON = 5;

        /// <summary>
        /// Image list positions for battery cells: 0 when the status reports no trouble, 2 when it
        /// reports low battery trouble.
        /// </summary>
        const int BATTERY_IMAGE_INDEX_OK = 0;
        const int BATTERY_IMAGE_INDEX_TROUBLE = 2;
        #endregion

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        public event EventHandler Finished;
        public event EventHandler Canceled;

        public bool IsScreenInFocus { get; set; }

        public DiagnisticsWindow()
        {
            // Each window instance gets its own new id, which the ScreenId getter returns
            // unchanged.
            IScreen_ScreenId = Guid.NewGuid();
            // A new screen starts editable and offline, with no device, bank storage,
            // authorization screen or version yet.
            IScreen_Device = null;
            IScreen_Assistant = new Assistant();
            IScreen_Editable = true;
            IScreen_Online = false;
            _authorize_screen = null;
            IScreen_BankStorage = null;
            IScreen_DeviceVer = 0;
            // Starts at -1, which lies outside the 0 to 3 range of _isRepeaterCalib.
            _repeaterNumber = -1;

            // Reflection on the running constructor yields the module name and the declaring type
            // name, here DiagnisticsWindow, for log labels.
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            if (_RalnotixLoggingClass == null)
            {
                // The logger must already be stored in AppDomain data under LOG4NET; if that slot
                // is empty, the cast gives null and the next line throws NullReferenceException.
                _RalnotixLoggingClass =
                    (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            SirenDiagnostic_Screen   = null;
            

            // Order matters: the designer controls must exist before InitializeGUI and the
            // template setup touch the lists and their Columns collections.
            InitializeComponent();
            InitializeGUI();
            PopulateGlacialListViewEmbeddedControlTemplate();
        }

        public string FunctionName(string funcName)
        {
            // Example: with funcName GetGridBased this returns DiagnisticsWindow.GetGridBased.
            return String.Format("{0}.{1}", ClassName, funcName);
        }

        /// <summary>
        /// Applies identical display settings to all six lists: no word wrap, plain rows, a row
        /// header, transparent selection and the shared Glacial resource manager. A style change
        /// has to be repeated in each region to keep the lists alike.
        /// </summary>
        private void InitializeGUI()
        {
            #region Zones
            glListViewZones.WordWrap = false;
            glListViewZones.AlternatingColors = false;
            glListViewZones.ActivateRowHeader = true;
            glListViewZones.ActivateTransparentSelection();
            glListViewZones.SetResourceExtension(GlacialExtension.ResourceManager);
            #endregion

            #region Key fobs
            glListViewKeyFOB.WordWrap = false;
            glListViewKeyFOB.AlternatingColors = false;
            glListViewKeyFOB.ActivateRowHeader = true;
            glListViewKeyFOB.ActivateTransparentSelection();
            glListViewKeyFOB.SetResourceExtension(GlacialExtension.ResourceManager);
            #endregion

            #region Key pads
            glListViewKeyPad.WordWrap = false;
            glListViewKeyPad.AlternatingColors = false;
            glListViewKeyPad.ActivateRowHeader = true;
            glListViewKeyPad.ActivateTransparentSelection();
            glListViewKeyPad.SetResourceExtension(GlacialExtension.ResourceManager);
            #endregion

            #region Sirens
            glListViewSiren.WordWrap = false;
            glListViewSiren.AlternatingColors = false;
            glListViewSiren.ActivateRowHeader = true;
            glListViewSiren.ActivateTransparentSelection();
            glListViewSiren.SetResourceExtension(GlacialExtension.ResourceManager);
            #endregion

            #region Door Locks
            glListViewDoorLock.WordWrap = false;
            glListViewDoorLock.AlternatingColors = false;
            glListViewDoorLock.ActivateRowHeader = true;
            glListViewDoorLock.ActivateTransparentSelection();
            glListViewDoorLock.SetResourceExtension(GlacialExtension.ResourceManager);
            #endregion

            #region Repeater
            glListViewRepeater.WordWrap = false;
            glListViewRepeater.AlternatingColors = false;
            glListViewRepeater.ActivateRowHeader = true;
            glListViewRepeater.ActivateTransparentSelection();
            glListViewRepeater.SetResourceExtension(GlacialExtension.ResourceManager);
            #endregion
        }

        /// <summary>
        /// Returns the control reported as the source of the siren grid context menu. If reading it
        /// throws, the exception is logged and null is returned, so callers must handle null.
        /// </summary>
        private Control GetGridBased()
        {
            Control gridBased = null;

            try
            {
                gridBased = contextMenuStripGridSiren.SourceControl;
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex,
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return gridBased;
        }

        /// <summary>
        /// Turns off automatic row height and assigns embedded cell templates by column index. Each
        /// list must already hold enough columns when the constructor calls this, or the Columns
        /// indexer throws.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            #region Zones
            glListViewZones.AutoHeight = false;
            glListViewZones.Columns[ZONE_COLUMN_INDEX_RSSI].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            #endregion

            #region Key fobs
            glListViewKeyFOB.AutoHeight = false;
            glListViewKeyFOB.Columns[KEYFOB_COLUMN_INDEX_RSSI].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            #endregion

            #region Key pads
            glListViewKeyPad.AutoHeight = false;
            glListViewKeyPad.Columns[KEYPAD_COLUMN_INDEX_RSSI].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            #endregion

            #region Siren
            glListViewSiren.AutoHeight = false;
            glListViewSiren.Columns[SIREN_COLUMN_INDEX_RSSI].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            #endregion

            #region Door Locks
            glListViewDoorLock.AutoHeight = false;
            glListViewDoorLock.Columns[DOOR_LOCK_COLUMN_INDEX_RSSI].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            #endregion

            #region Repeater
            glListViewRepeater.AutoHeight = false;
            glListViewRepeater.Columns[REPEATER_COLUMN_INDEX_RSSI].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            // Noise level reuses the RSSI template, so both columns render the same kind of cell,
            // while the calibration column gets a button template.
            glListViewRepeater.Columns[REPEATER_COLUMN_INDEX_NOISE_LEVEL].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            glListViewRepeater.Columns[REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON].EmbeddedControlTemplateType = typeof(GlacialTemplateButton);
            #endregion

        }

        /// <summary>
        /// Builds one grid cell for a device row. The lead picks the column map, and the column
        /// decides how item.Value is shown: a label as plain text, a signal as converted text, a
        /// battery as an image. Example: lead LEAD_SIREN with column 4 parses the status string and
        /// shows image 2 when the speaker battery is low. Column 0 and unmatched columns get no
        /// text here.
        /// </summary>
        private GLVSubItem Linkage(
            int lead,
            int row, int column,
            VariantItem item)
        {
            // A new converter per call turns signal values into display text.
            SerializeTypeConvert Converter = new SerializeTypeConvert();
            
            GLVSubItem subItem = new GLVSubItem();

            if (item != null)
            {
                #region Zones
                if (lead == LEAD_ZONES)
                {
                    switch (column)
                    {
                        case ZONE_COLUMN_INDEX_LABEL:
                            // Label and battery columns cast Value to string, so the item must
                            // carry a string there or the cast throws InvalidCastException.
                            subItem.Text = (string)item.Value;
                            break;

                        case ZONE_COLUMN_INDEX_RSSI:
                            subItem.Text = Converter.ToString(item.Value);
                            break;

                        case ZONE_COLUMN_INDEX_BATTERY:
                            // The battery image is set only for a zone that exists and is not
                            // lost; otherwise the cell keeps no image.
                            StatusZoneArgs zone = new StatusZoneArgs((string)item.Value);
                            if (zone.IsExists && !zone.Lost)
                            {
                                if (zone.LowBattery)
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_TROUBLE;
                                }
                                else
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_OK;
                                }
                                subItem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            }
                            break;
                    }
                }
                #endregion
                #region KeyFOBs
                if (lead == LEAD_KEYFOB)
                {
                    switch (column)
                    {
                        case KEYFOB_COLUMN_INDEX_LABEL:
                            subItem.Text = (string)item.Value;
                            break;

                        case KEYFOB_COLUMN_INDEX_RSSI:
                            subItem.Text = Converter.ToString(item.Value);
                            break;

                        case KEYFOB_COLUMN_INDEX_BATTERY:
                            StatusKFArgs keyfob = new StatusKFArgs((string)item.Value);
                            // Key fobs are checked for existence only, not for being lost, before
                            // the battery image is chosen.
                            if (keyfob.IsExists)
                            {
                                if (keyfob.LowBatteryTrouble)
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_TROUBLE;
                                }
                                else
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_OK;
                                }
                                subItem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            }
                            break;
                    }
                }
                #endregion
                #region KeyPads
                if (lead == LEAD_KEYPAD)
                {
                    switch (column)
                    {
                        case KEYPAD_COLUMN_INDEX_LABEL:
                            subItem.Text = (string)item.Value;
                            break;

                        case KEYPAD_COLUMN_INDEX_RSSI:
                            subItem.Text = Converter.ToString(item.Value);
                            break;

                        case KEYPAD_COLUMN_INDEX_BATTERY:
                            StatusKPArgs keypad = new StatusKPArgs((string)item.Value);
                            // Keypads, like zones and sirens, need to exist and not be lost before
                            // a battery image is shown.
                            if (keypad.IsExists && !keypad.Lost)
                            {
                                if (keypad.LowBatteryTrouble)
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_TROUBLE;
                                }
                                else
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_OK;
                                }
                                subItem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            }
                            break;
                    }
                }
                #endregion
                #region Siren
                if (lead == LEAD_SIREN)
                {
                    switch (column)
                    {
                        case SIREN_COLUMN_INDEX_LABEL:
                            subItem.Text = (string)item.Value;
                            break;

                        case SIREN_COLUMN_INDEX_RSSI:
                            subItem.Text = Converter.ToString(item.Value);
                            break;

                        case SIREN_COLUMN_INDEX_RF_BATTERY:
                            // The RF and speaker battery columns parse the same status string but
                            // read different trouble flags.
                            StatusSirenArgs siren = new StatusSirenArgs((string)item.Value);
                            if (siren.IsExists && !siren.Lost)
                            {
                                if (siren.RadioLowBatteryTrouble)
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_TROUBLE;
                                }
                                else
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_OK;
                                }
                                subItem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            }
                            break;
                        case SIREN_COLUMN_INDEX_SPEAKER_BATTERY:
                            StatusSirenArgs siren_s = new StatusSirenArgs((string)item.Value);
                            if (siren_s.IsExists && !siren_s.Lost)
                            {
                                if (siren_s.SpeakerLowBatteryTrouble)
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_TROUBLE;
                                }
                                else
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_OK;
                                }
                                subItem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            }
                            break;
                    }
                }
                #endregion
                #region Door Lock
                if (lead == LEAD_DOOR_LOCK)
                {
                    switch (column)
                    {
                        case DOOR_LOCK_COLUMN_INDEX_LABEL:
                            subItem.Text = (string)item.Value;
                            break;

                        case DOOR_LOCK_COLUMN_INDEX_RSSI:
                            subItem.Text = Converter.ToString(item.Value);
                            break;

                        case DOOR_LOCK_COLUMN_INDEX_BATTERY:
                            StatusDoorLockArgs diag = new StatusDoorLockArgs((string)item.Value);
                            // Door locks, like key fobs, show a battery image whenever the device
                            // exists, lost or not.
                            if (diag.IsExists)
                            {
                                if (diag.LowBatteryTrouble)
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_TROUBLE;
                                }
                                else
                                {
                                    subItem.ImageIndex = BATTERY_IMAGE_INDEX_OK;
                                }
                                subItem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                            }
                            break;
                    }
                }
                #endregion
                #region Repeater
                if (lead == LEAD_REPEATER)
                {
                    switch (column)
                    {
                        case REPEATER_COLUMN_INDEX_LABEL:
                            subItem.Text = (string)item.Value;
                            break;

                        case REPEATER_COLUMN_INDEX_RSSI:
                        // Noise level falls through to the same converted-text path as RSSI.
                        case REPEATER_COLUMN_INDEX_NOISE_LEVEL:
                            subItem.Text = Converter.ToString(item.Value);
                            break;

                        case REPEATER_COLUMN_INDEX_BATTERY:
                            // Repeater battery is shown as text, not as an image. A value whose
                            // string form is "0" leaves the cell blank, while a value such as 85
                            // goes through the converter. Value must be non-null here because
                            // ToString is called on it.
                            var batteryLevel = item.Value.ToString();
                            if (batteryLevel == "0")
                                subItem.Text = string.Empty;
                            else
                                subItem.Text = Converter.ToString(item.Value);
                            break;
                    }
                }
                #endregion

                #region Commom
                // These run for every non-null item, whatever the lead, after the lead-specific
                // text or image is set. The Assistant gets the row and column and can colour the
                // cell and store its value.
                IScreen_Assistant.Linkage(lead, row, column, item);
                IScreen_Assistant.SetColor(lead, column, subItem, item);
                IScreen_Assistant.StoreSubItemValue(subItem, item);
                #endregion
            }
            else
            {
                // A null item yields an empty cell marked invalid, and the Assistant is not told
                // about it.
                Validator.SetColor(subItem, false);
            }

            return subItem;
        }

        /// <summary>
        /// Binds one standalone control to an item. The IO battery picture box gets an image from
        /// the parsed status. Every other control gets the value written, is coloured by the result
        /// and gets the validation handler. Both paths end with the Assistant link, but a null item
        /// only marks the control invalid and returns.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }
            // The item's command sets the control's range before any value is written into it.
            Command command = IScreen_Assistant.GetCommand(item);
            Collector.SetControlRange(control, command);

            if (control.Equals(pictureBoxIOBattery))
            {
                // A lost IO device clears the picture; otherwise low battery trouble picks the bad
                // image and anything else the ok image. The value must be a string for the cast.
                StatusIOArgs arge = new StatusIOArgs((string)item.Value);
                if (!arge.Lost)
                {
                    pictureBoxIOBattery.Image = (arge.LowBatteryTrouble) ? WiCommPro.Properties.Resources.battery_bad_x : WiCommPro.Properties.Resources.battery_ok;
                }
                else
                {
                    pictureBoxIOBattery.Image = null;
                }
            }
            else
            {
                // SetControlValue reports whether the value could be put into the control; on
                // failure the control is marked invalid and the Assistant's colour is not applied.
                if (Collector.SetControlValue(control, item))
                {
                    IScreen_Assistant.SetColor(control, item);
                }
                else
                {
                    Validator.SetColor(control, false);
                }
                
                control.CausesValidation = true;
                // Removing before adding keeps a single handler when the same control is linked
                // again, so validation does not run twice for one focus change.
                control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
                control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
            }

            IScreen_Assistant.Linkage(control, item);
        }

        /// <summary>
        /// Reads the control's current value and asks the Assistant to check it. A valid value is
        /// written back through the Assistant. An invalid one sets Cancel, which in Windows Forms
        /// keeps focus on the control. Either way the colour shows the outcome.
        /// </summary>
        private void OnControlValidating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = (Control)sender;

            object value = Collector.GetControlValue(control);

            bool valid = IScreen_Assistant.ValidateValue(control, value);

            if (valid)
            {
                IScreen_Assistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }

            Validator.SetColor(control, valid);
        }

        public Guid ScreenId
        {
            get //assignment via initialization.
            {
                return IScreen_ScreenId;
            }
        }

        /// <summary>
        /// Fixed at true for this screen.
        /// </summary>
        public bool OnlineBinding
        {
            get
            {
                return true;
            }
        }

        #region BackEnd Get / Set Device
        /// <summary>
        /// Overload that starts the result as Success and passes it by reference to the
        /// two-argument overload; the result that overload leaves is not handed back to the caller.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult Result = tagOperationResult.Success;
            return GetItems(Direction, ref Result);
        }
        #endregion
    }
}
