/*
 * Part of a diagnostics window that turns device variant items into list-view cells and bound form
 * controls, and passes edited values back to the device layer. The constructor resets the screen
 * state and attaches the shared logger. It then styles eight Glacial list views and puts embedded
 * RSSI and button templates into fixed column indexes. The cell overload of Linkage formats by
 * lead constant and column index (and, for the receiver list, by the selected accessory category),
 * then colours the cell and records it in _screenAssistant. The control overload writes a value
 * and range into a control and wires OnControlValidating, which writes back only values the
 * assistant accepts. GetItems reads from _screenAssistant when sending, returns null for
 * SendTransaction, and uses _firstOnceReceiveAssistant for every other direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;

using LightSysPlus.AccessoriesRegularExpression;
using LightSysPlus.Globals;
using LightSysPlus.Properties;
using System.ComponentModel;
using DiagnosticAccessoriesOnReceiver = LightSysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Private Member
        private bool[] _isRepeaterCalib = new bool[4];
        #endregion

        #region Screen Event + FINISHED
        public event RequestExecuteEventHandler RequestExecute;

        public event RequestBankSaveEventHandler RequestBankSave;

        public event RequestTransferEventHandler RequestTransfer;

        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        public event ScreenPostFinishedEventHandler PostFinished;

        public event RequestScreenPopupEventHandler RequestScreenPopup;

        public event RequestAuditEventHandler RequestAudit;

        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        #endregion

        #region OnFinished/OnCanceled
        public event EventHandler Finished;

        public event EventHandler Canceled;
        #endregion

        #region IsScreenInFocus
        public bool IsScreenInFocus { get; set; }
        #endregion

        /// <summary>
        /// Resets all screen state before InitializeComponent. The later steps rely on that order:
        /// _className must be set before the logger gets it, and the designer controls must exist
        /// before InitializeGui, the template setup and the location capture touch them.
        /// </summary>
        public DiagnisticsWindow()
        {
            #region Initialize Data - Security
            // A fresh Guid per instance, so two open diagnostics windows report different ScreenId
            // values.
            _screenScreenId = Guid.NewGuid();

            //初始化 Device
            _screenDevice = null;

            //初始化助手
            _screenAssistant = new Assistant();
            // A second assistant kept apart from _screenAssistant. GetItems returns its items for
            // every direction other than Send and SendTransaction, while both Linkage overloads
            // only ever record into _screenAssistant.
            _firstOnceReceiveAssistant = new Assistant();

            // The window starts editable and offline, with no authorization screen and no bank
            // storage attached.
            _screenEditable = true;
            _screenOnline = false;
            _authorizeScreen = null;
            _screenBankStorage = null;

            //初始化 Version
            _screenDeviceVer = 0M;

            //初始化 RepeaterNumber
            _repeaterNumber = -1;

            // Both texts are computed once here and kept for the lifetime of the window.
            _busScanAndTestDescription = GetDescriptionForBusScanAndBusTest();
            _busDetectorName = GetBusDetectorsName();

            //LOG4NET是把所有 DLL 都集中讀取相同的 Key
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            // The DeclaringType of the running constructor is this class, so _className becomes
            // "DiagnisticsWindow", which FunctionName later prefixes to method names in log
            // entries.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger is fetched from AppDomain-wide data only while the field is still null,
            // and it receives this class name at that moment.
            if (_ralnotixLoggingClass == null)
            {
                //LOG4NET
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            // No siren diagnostic screen exists at construction; it starts null alongside a bus
            // device count of zero.
            _sirenDiagnosticScreen = null;

            _busDeviceQuantity = 0;

            #endregion

            // Must run before the three steps below, which all reach into controls the designer
            // code creates.
            InitializeComponent();

            InitializeGui();
            PopulateGlacialListViewEmbeddedControlTemplate();

            #region 相對位置起始座標

            // locations set on Designer
            textBoxBusDeviceSirenVersionLocation = this.rangedTextBoxBusDeviceSirenVersion.Location;
            // Both positions are read after InitializeComponent has placed the controls, so they
            // keep the designer placement of the siren version label and text box as base
            // coordinates.
            labelBusDeviceSirenVersionLocation = labelBusDeviceSirenVersion.Location;
            #endregion
        }

        #region Private Method
        /// <summary>
        /// Builds the method tag used in log calls; for example, FunctionName("GetGridBased")
        /// returns "DiagnisticsWindow.GetGridBased".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Gives all eight list views the same five settings: no word wrap, no alternating row
        /// colours, a row header, transparent selection and the shared Glacial resource manager. A
        /// list view added to the window needs the same five calls to match the others.
        /// </summary>
        private void InitializeGui()
        {
            //custom code...
            this.glListViewWireless.WordWrap = false;
            this.glListViewWireless.AlternatingColors = false;
            this.glListViewWireless.ActivateRowHeader = true;
            this.glListViewWireless.ActivateTransparentSelection();
            this.glListViewWireless.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewZonesOnBoard.WordWrap = false;
            this.glListViewZonesOnBoard.AlternatingColors = false;
            this.glListViewZonesOnBoard.ActivateRowHeader = true;
            this.glListViewZonesOnBoard.ActivateTransparentSelection();
            this.glListViewZonesOnBoard.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewZonesOnZoneExpander.WordWrap = false;
            this.glListViewZonesOnZoneExpander.AlternatingColors = false;
            this.glListViewZonesOnZoneExpander.ActivateRowHeader = true;
            this.glListViewZonesOnZoneExpander.ActivateTransparentSelection();
            this.glListViewZonesOnZoneExpander.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewBusDetector.WordWrap = false;
            this.glListViewBusDetector.AlternatingColors = false;
            this.glListViewBusDetector.ActivateRowHeader = true;
            this.glListViewBusDetector.ActivateTransparentSelection();
            this.glListViewBusDetector.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewBusScan.WordWrap = false;
            this.glListViewBusScan.AlternatingColors = false;
            this.glListViewBusScan.ActivateRowHeader = true;
            this.glListViewBusScan.ActivateTransparentSelection();
            this.glListViewBusScan.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewBusTest.WordWrap = false;
            this.glListViewBusTest.AlternatingColors = false;
            this.glListViewBusTest.ActivateRowHeader = true;
            this.glListViewBusTest.ActivateTransparentSelection();
            this.glListViewBusTest.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewWirelessSiren.WordWrap = false;
            this.glListViewWirelessSiren.AlternatingColors = false;
            this.glListViewWirelessSiren.ActivateRowHeader = true;
            this.glListViewWirelessSiren.ActivateTransparentSelection();
            this.glListViewWirelessSiren.SetResourceExtension(GlacialExtension.ResourceManager);

            this.glListViewRepeater.WordWrap = false;
            this.glListViewRepeater.AlternatingColors = false;
            this.glListViewRepeater.ActivateRowHeader = true;
            this.glListViewRepeater.ActivateTransparentSelection();
            this.glListViewRepeater.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Returns the control that opened contextMenuStripGridSiren, so a menu handler can tell
        /// which grid it was opened on. The result is null when reading the property throws, and
        /// the exception is then logged under this method's tag.
        /// </summary>
        private Control GetGridBased()
        {
            Control _control = null;

            try
            {
                _control = this.contextMenuStripGridSiren.SourceControl;
            }
            catch (Exception _ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(_ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return _control;
        }

        /// <summary>
        /// Column indexes are zero-based and must match the column layout built in the designer; an
        /// index beyond a list's column count throws. AutoHeight is turned off on each list before
        /// its template columns are set.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            this.glListViewWireless.AutoHeight = false;
            // Column 3 of the wireless list draws its value with the embedded RSSI template rather
            // than plain text.
            this.glListViewWireless.Columns[3].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);

            this.glListViewWirelessSiren.AutoHeight = false;
            this.glListViewWirelessSiren.Columns[3].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);

            this.glListViewRepeater.AutoHeight = false;
            this.glListViewRepeater.Columns[3].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            // The repeater list carries two RSSI template columns, 3 and 5, plus a button template
            // in column 6; Linkage fills columns 3 and 5 of this list through the type converter.
            this.glListViewRepeater.Columns[5].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            this.glListViewRepeater.Columns[6].EmbeddedControlTemplateType = typeof(GlacialTemplateButton);
        }

        /// <summary>
        /// Builds one list-view cell for the list chosen by lead, at the given row and column. Only
        /// the lead block whose constant equals lead adds text or an icon. A column that no block
        /// handles comes back as an empty cell that is still coloured and recorded. With a null
        /// item nothing is formatted or recorded, and the cell only gets the invalid colour.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            SerializeTypeConvert _serializeTypeConvert = new SerializeTypeConvert();
            GLVSubItem _glvSubItem = new GLVSubItem();

            if (item != null)
            {
                if (lead == LeadWirelessReceiver)
                {
                    // For the receiver list, the layout depends on the accessory category
                    // currently selected in comboBoxAccessoriesCategory, so the same column index
                    // is read according to that choice. The Receiver category sets no text at all.
                    switch ((DiagnosticAccessoriesOnReceiver)((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value)
                    {
                        #region *** Service Group - Receiver ***
                        case DiagnosticAccessoriesOnReceiver.Receiver:
                            break;
                        #endregion
                        #region *** Service Group - Wireless Zones ***
                        case DiagnosticAccessoriesOnReceiver.WirelessZones:
                            switch (column)
                            {
                                #region *** ID ***
                                case 1:
                                    // The ID column expects a string value; a value of any other
                                    // type makes this cast throw.
                                    _glvSubItem.Text = (string)item.Value;
                                    break;
                                #endregion
                                #region *** Type ***
                                case 3:
                                    _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                                    break;
                                #endregion
                                #region *** Bat ***
                                case 4:
                                    // The battery icon appears only when the parsed status says
                                    // the zone exists and is not lost; otherwise the cell stays
                                    // blank rather than showing an OK icon.
                                    StatusZoneArgs _statusZoneArgs = new StatusZoneArgs((string)item.Value);

                                    if ((_statusZoneArgs.IsExists) && !(_statusZoneArgs.Lost))
                                    {
                                        // The low-battery flag picks the trouble icon, otherwise
                                        // the OK icon is used, and either one is centred in the
                                        // cell.
                                        _glvSubItem.ImageIndex = (_statusZoneArgs.LowBattery) ? BatteryImageIndexTrouble : BatteryImageIndexOk;
                                        _glvSubItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                #endregion
                                #region *** RSSI ***
                                case 2:
                                    // The RSSI level is read as trimmed text and mapped to one of
                                    // five localised labels, from no signal for "0" up to perfect
                                    // for "4". For example, " 3 " trims to "3" and shows the good
                                    // label. Any other text leaves the cell empty.
                                    switch (((object)item.Value).ToString().Trim())
                                    {
                                        case "0":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                            break;
                                        case "1":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                            break;
                                        case "2":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                            break;
                                        case "3":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                            break;
                                        case "4":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                            break;
                                    }
                                    #endregion
                                    break;
                            }
                            break;
                        #endregion
                        #region *** Service Group - Wireless Keyfobs ***
                        case DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                            switch (column)
                            {
                                #region *** ID ***
                                case 1:
                                    _glvSubItem.Text = (string)item.Value;
                                    break;
                                #endregion
                                #region *** Type ***
                                case 3:
                                    _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                                    break;
                                #endregion
                                #region *** Bat ***
                                case 4:
                                    StatusKFArgs _statusKFArgs = new StatusKFArgs((string)item.Value);

                                    // Unlike zones and keypads, keyfobs show the battery icon
                                    // whenever the status exists, with no lost check.
                                    if (_statusKFArgs.IsExists)
                                    {
                                        _glvSubItem.ImageIndex = (_statusKFArgs.LowBatteryTrouble) ? BatteryImageIndexTrouble : BatteryImageIndexOk;
                                        _glvSubItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                #endregion
                                #region *** RSSI ***
                                case 2:
                                    switch (((object)item.Value).ToString().Trim())
                                    {
                                        case "0":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                            break;
                                        case "1":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                            break;
                                        case "2":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                            break;
                                        case "3":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                            break;
                                        case "4":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                            break;
                                    }
                                    #endregion
                                    break;
                            }
                            break;
                        #endregion
                        #region *** Service Group - Wireless Keypad ***
                        case DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                            switch (column)
                            {
                                #region *** ID ***
                                case 1:
                                    _glvSubItem.Text = (string)item.Value;
                                    break;
                                #endregion
                                #region *** Type ***
                                case 3:
                                    _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                                    break;
                                #endregion
                                #region *** Bat ***
                                case 4:
                                    StatusKPArgs _statusKPArgs = new StatusKPArgs((string)item.Value);

                                    // Keypads follow the same exists-and-not-lost rule as zones,
                                    // with the low-battery trouble flag choosing the icon.
                                    if ((_statusKPArgs.IsExists) && !(_statusKPArgs.Lost))
                                    {
                                        _glvSubItem.ImageIndex = (_statusKPArgs.LowBatteryTrouble) ? BatteryImageIndexTrouble : BatteryImageIndexOk;
                                        _glvSubItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                #endregion
                                #region *** RSSI ***
                                case 2:
                                    switch (((object)item.Value).ToString().Trim())
                                    {
                                        case "0":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                            break;
                                        case "1":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                            break;
                                        case "2":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                            break;
                                        case "3":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                            break;
                                        case "4":
                                            _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                            break;
                                    }
                                    #endregion
                                    break;
                            }
                            break;
                        #endregion
                    }
                }

                // On-board zones and expander zones are formatted identically: column 1 is the raw
                // string, and columns 2 and 3 are numbers divided by CHARGE_CURRENT_LUM8_MIN.
                if (lead == LeadZonesOnBoard)
                {
                    switch (column)
                    {
                        case 1:
                            _glvSubItem.Text = (string)item.Value;
                            break;
                        case 2:
                            // A value that parses as a decimal after trimming (in the current
                            // culture) is divided by CHARGE_CURRENT_LUM8_MIN. One that does not
                            // parse is shown as the trimmed raw text, so a non-numeric reading
                            // never throws here.
                            if (decimal.TryParse(((object)item.Value).ToString().Trim(), out decimal _charge))
                                _glvSubItem.Text = (_charge / CHARGE_CURRENT_LUM8_MIN).ToString();
                            else
                                _glvSubItem.Text = ((object)item.Value).ToString().Trim();

                            break;
                        case 3:
                            // Column 3 has no fallback: the converted text must parse as a
                            // decimal, or Convert.ToDecimal throws a FormatException.
                            _glvSubItem.Text = (Convert.ToDecimal(_serializeTypeConvert.ToString(item.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            break;
                    }
                }

                if (lead == LeadZonesOnZoneExpander)
                {
                    switch (column)
                    {
                        case 1:
                            _glvSubItem.Text = (string)item.Value;
                            break;
                        case 2:
                            // Same parse-or-show-raw rule as the on-board list, with the same
                            // divisor.
                            if (decimal.TryParse(((object)item.Value).ToString().Trim(), out decimal _charge))
                                _glvSubItem.Text = (_charge / CHARGE_CURRENT_LUM8_MIN).ToString();
                            else
                                _glvSubItem.Text = ((object)item.Value).ToString().Trim();

                            break;
                        case 3:
                            _glvSubItem.Text = (Convert.ToDecimal(_serializeTypeConvert.ToString(item.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                            break;
                    }
                }

                // The bus detector list only formats column 1, and the row index decides how: row
                // 0 is a time, row 1 is a date, and every later row is a number handled according
                // to the variant name.
                if (lead == LeadBusDetector)
                {
                    if (column == 1)
                    {
                        if (row == 1) //ZDATE
                        {
                            // The date arrives as at least three comma-separated numbers; with
                            // fewer parts the indexing on the next line throws.
                            var _nums = ((object)item.Value).ToString().Trim().Split(',');
                            // The first part is incremented by one, then the third and second
                            // parts follow, each padded to two characters. For example, "4,7,15"
                            // gives 5, then "15", then "07", so the cell reads "5:15:07".
                            string _valueChanged = $"{Convert.ToInt16(_nums[0].Trim()) + 1}:{_nums[2].PadLeft(2, '0')}:{_nums[1].PadLeft(2, '0')}";
                            _glvSubItem.Text = _serializeTypeConvert.ToString(_valueChanged);
                        }
                        else if (row == 0) //ZTIME
                        {
                            _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                        }
                        else
                        {
                            decimal _result = 0;
                            // Unlike the zone lists, this parse does not trim the value first.
                            var _convertResult = Decimal.TryParse(((object)item.Value).ToString(), out _result);
                            // The order of the name checks matters: any name containing DSBZSTN
                            // also contains DSBZST, so DSBZSTN must be tested first to stay
                            // unscaled. Names with DSBZTMP or DSBZSTN are shown as converted text.
                            // Other DSBZST names are multiplied by CHARGE_CURRENT_LUM8_MIN, any
                            // other numeric value is divided by it, and non-numeric values fall
                            // back to the converter.
                            if (_convertResult && item.VariantName.Contains("DSBZTMP"))
                                _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                            else if (_convertResult && item.VariantName.Contains("DSBZSTN"))
                                _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                            else if (_convertResult && item.VariantName.Contains("DSBZST"))
                                _glvSubItem.Text = (_result * CHARGE_CURRENT_LUM8_MIN).ToString();
                            else if (_convertResult)
                                _glvSubItem.Text = (_result / CHARGE_CURRENT_LUM8_MIN).ToString();
                            else
                                _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                        }
                    }
                }

                if (lead == LeadBusScan)
                {
                    if (column == 2)
                    {
                        // The scan cell is resolved through GetDetectedOrAllocBusDevice with the
                        // scan operation type, and that result is passed through the type
                        // converter.
                        _glvSubItem.Text = _serializeTypeConvert.ToString(GetDetectedOrAllocBusDevice(((object)item.Value).ToString(), tagOperationType.BusScanDiagnostic));
                    }
                }

                if (lead == LeadBusTest)
                {
                    switch (column)
                    {
                        case 2:
                            // The test list makes the same lookup but passes the test operation
                            // type instead of the scan one; its column 4 is shown as converted
                            // text.
                            _glvSubItem.Text = _serializeTypeConvert.ToString(GetDetectedOrAllocBusDevice(((object)item.Value).ToString(), tagOperationType.BusTestDiagnostic));
                            break;
                        case 4:
                            _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                            break;
                    }
                }

                if (lead == LeadWirelessSiren)
                {
                    switch (column)
                    {
                        #region *** ID ***
                        case 1:
                            _glvSubItem.Text = (string)item.Value;
                            break;
                        #endregion
                        #region *** Type ***
                        case 3:
                            _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                            break;
                        #endregion
                        #region *** Sup ***
                        case 4:
                            // Columns 4 and 5 each parse their own cell value into a separate
                            // StatusSirenArgs. Column 4 shows the radio low-battery flag and
                            // column 5 the speaker low-battery flag. Neither shows an icon for a
                            // siren that is missing or lost.
                            StatusSirenArgs _statusSirenArgsSup = new StatusSirenArgs((string)item.Value);

                            if ((_statusSirenArgsSup.IsExists) && !(_statusSirenArgsSup.Lost))
                            {
                                _glvSubItem.ImageIndex = (_statusSirenArgsSup.RadioLowBatteryTrouble) ? BatteryImageIndexTrouble : BatteryImageIndexOk;
                                _glvSubItem.ImageAlignment = HorizontalAlignment.Center;
                            }
                            break;
                        #endregion
                        #region *** Int ***
                        case 5:
                            StatusSirenArgs _statusSirenArgsInt = new StatusSirenArgs((string)item.Value);

                            if ((_statusSirenArgsInt.IsExists) && !(_statusSirenArgsInt.Lost))
                            {
                                _glvSubItem.ImageIndex = (_statusSirenArgsInt.SpeakerLowBatteryTrouble) ? BatteryImageIndexTrouble : BatteryImageIndexOk;
                                _glvSubItem.ImageAlignment = HorizontalAlignment.Center;
                            }
                            break;
                        #endregion
                        #region *** RSSI ***
                        case 2:
                            switch (((object)item.Value).ToString().Trim())
                            {
                                case "0":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                    break;
                                case "1":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                    break;
                                case "2":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                    break;
                                case "3":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                    break;
                                case "4":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                    break;
                            }
                            #endregion
                            break;
                    }
                }

                // Repeater columns 3 and 5 are the RSSI template columns set up in
                // PopulateGlacialListViewEmbeddedControlTemplate, so they receive the converted
                // value. Column 2 gets the five-level signal label instead.
                if (lead == LeadWirelessRepeater)
                {
                    switch (column)
                    {
                        #region *** Node/ID ***
                        case 1:
                        case 7:
                            _glvSubItem.Text = (string)item.Value;
                            break;
                        #endregion
                        #region *** Type + RSSI ***
                        case 3:
                        case 5:
                            _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                            break;
                        #endregion
                        #region *** Parents ***
                        case 4:
                            // A parent of "0" is shown as an empty cell. The comparison uses the
                            // untrimmed text, so only an exact "0" is blanked.
                            if (((object)item.Value).ToString() == "0")
                                _glvSubItem.Text = string.Empty;
                            else
                                _glvSubItem.Text = _serializeTypeConvert.ToString(item.Value);
                            break;
                        #endregion
                        #region *** RSSI P ***
                        case 2:
                            switch (((object)item.Value).ToString().Trim())
                            {
                                case "0":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                    break;
                                case "1":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                    break;
                                case "2":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                    break;
                                case "3":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                    break;
                                case "4":
                                    _glvSubItem.Text = Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                    break;
                            }
                            #endregion
                            break;
                    }
                }

                // After formatting, every non-null item is coloured, then handed to
                // _screenAssistant, first with its lead, row and column and then together with the
                // finished cell.
                Validator.SetColor(_glvSubItem, item, true);
                _screenAssistant.Linkage(lead, row, column, item);
                _screenAssistant.StoreSubItemValue(_glvSubItem, item);
            }
            else
            {
                // A missing item produces an empty cell marked invalid and leaves _screenAssistant
                // untouched.
                Validator.SetColor(_glvSubItem, false);
            }

            return _glvSubItem;
        }

        /// <summary>
        /// Binds one form control to an item: it applies the command range, writes the value, picks
        /// the colour, hooks validation and registers the pair with _screenAssistant. A null item
        /// only marks the control invalid and returns, so no Validating handler is attached for it.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            var _command = _screenAssistant.GetCommand(item);

            // The range taken from the item's command is applied to the control before the value
            // is written into it.
            Collector.SetControlRange(control, _command);

            // When SetControlValue reports failure, the control is marked invalid instead of
            // getting the assistant's colour.
            if (Collector.SetControlValue(control, item))
                _screenAssistant.SetColor(control, item);
            else
                Validator.SetColor(control, false);

            // CausesValidation must be true for WinForms to raise Validating when focus leaves the
            // control.
            control.CausesValidation = true;
            // Removing before adding keeps a single subscription when the same control is linked
            // again; removing a handler that was never added does nothing.
            control.Validating -= new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
            control.Validating += new System.ComponentModel.CancelEventHandler(this.OnControlValidating);

            _screenAssistant.Linkage(control, item);

            // SCR PMSAPM-4072-932021-008
            var _sirenTypeCommand = _screenDevice.GetCommand(VariantNames.Sounders.GetTypes(1));
            // An item whose command has the same Format as the sounder type command from
            // GetTypes(1) is treated as a siren type, and its bus device type name is copied into
            // the siren type box. _screenDevice is null after construction and is used here
            // without a check, so it must be set before this overload runs.
            if (_screenDevice.GetCommand(item.VariantName).Format == _sirenTypeCommand.Format)
            {
                string _typeName = _screenAssistant.GetBusDeviceType(item);
                this.rangedTextBoxBusDeviceSirenType.Text = _typeName;
            }

        }

        /// <summary>
        /// Runs when focus leaves a linked control. The value read back from the control is stored
        /// through _screenAssistant only if ValidateValue accepts it; otherwise e.Cancel keeps
        /// focus in the control. The colour shows the outcome either way.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            System.Windows.Forms.Control _control = (System.Windows.Forms.Control)sender;

            var _value = _screenAssistant.GetValue(_control);
            var _valid = _screenAssistant.ValidateValue(_control, _value);
            if (_valid)
                _screenAssistant.SetValue(_control, _value);
            else
                e.Cancel = true;

            Validator.SetColor(_control, _valid);
        }

        #endregion

        #region Data Property
        /// <summary>
        /// Fixed for the instance's lifetime, set once from a new Guid in the constructor.
        /// </summary>
        public Guid ScreenId
        {
            get { return _screenScreenId; }
        }

        /// <summary>
        /// Always true for this window, whatever its online state.
        /// </summary>
        public bool OnlineBinding
        {
            get { return true; }
        }
        #endregion

        #region Device Binding
        /// <summary>
        /// Convenience overload that starts result at Success and discards it after the call.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        /// <summary>
        /// SendTransaction returns null. Send returns all items from _screenAssistant, the
        /// assistant both Linkage overloads fill. Every other direction returns items from
        /// _firstOnceReceiveAssistant. This overload never changes result.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.SendTransaction)
                return null;

            List<VariantItem> _list = null;
            if (direction == tagOperationDirection.Send)
                _list = _screenAssistant.GetItems(TagItemFilter.All, false);
            else
                _list = _firstOnceReceiveAssistant.GetItems(TagItemFilter.All, false);

            return _list;
        }

        /// <summary>
        /// Populates from the bank through the three-argument overload, passing false and an
        /// Unknown dispatch.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }
        #endregion


    }
}
