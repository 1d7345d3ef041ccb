/*
 * Shows a device's report codes in a popup, spread over tabs of grids for emergency alarms, main
 * troubles, arm/disarm users and other arm/disarm events, detectors, other detector events,
 * miscellaneous events and accessories. The constructor builds the window and its accessory header
 * table, then subscribes to the parent screen's populate-finished and post-finished events.
 * Populate takes a BankStorage and fills each grid with cells that Linkage makes from bank items.
 * It looks those items up by variant name, addressed by a grid "Lead" constant, a row index and a
 * column index. The constants region fixes the column and row order each grid expects, so cell
 * insertion order and the constants must stay in step. Layout is suspended through the shared
 * Assistant for the whole refresh and resumed at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using GlacialComponents.Controls.GlacialListView;
using LightSys.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using ProsysPlus;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {

        /// <summary>
        /// Takes the parent screen and the report-code format for the popup's lifetime and starts
        /// the popup as editable. The order of steps matters: controls must exist
        /// (InitializeComponent) before the GUI setup and context menus, and the header table must
        /// exist before it is filled.
        /// </summary>
        public ReportCodesWindow(IScreen parentUi, TagReportCodesCommunicationFormat format)
        {
            _parentUi = parentUi;
            _assistant = new Assistant();
            _format = format;
            _editable = true;
            // The logger is static, so only the first window built in the AppDomain reads the
            // "LOG4NET" slot; every later instance reuses that reference.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            // Starts the device version at zero; Populate compares it with SupportCobVersion, so
            // at zero the COB accessory category stays out of the drop-down.
            _deviceVer = new decimal();
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
            // Created here, after the designer and GUI setup, and filled right away by
            // PopulateHeaderTable; moving this line below that call would leave the table null
            // while it is filled.
            _headerTable = new List<AccessoryItem>();
            PopulateHeaderTable();
            // The handlers stay attached to the parent for as long as the parent holds them, so
            // the parent's populate and post completions reach this window.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }
        #region Methods - local

        /// <summary>
        /// Refreshes every grid from the given bank. Each call strips and rebuilds the code cells,
        /// so calling it repeatedly does not pile up duplicate columns. Nothing is drawn while
        /// _device is null, although layout is still suspended and resumed.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            // Paired with ResumeLayout at the end so the many row and cell changes repaint once
            // instead of per cell.
            _assistant.SuspendLayout(this);
            // With no device there are no user or zone counts to size the grids, so the whole
            // refresh is skipped and _bank keeps its previous value.
            if (_device != null)
            {
                // Kept so later handlers work against the same bank that filled the grids.
                _bank = bank;
                // Used only to turn the 1-based row numbers of the users and detectors grids into
                // display text.
                SerializeTypeConvert fixedTypeConvert = new SerializeTypeConvert();
                // The detectors and users grids are cleared here because they are rebuilt row by
                // row on each call.
                glacialListViewDetectors.Items.Clear();
                glacialListViewArmDisarmUsers.Items.Clear();
                // The fixed grids (emergency, main troubles, other arm/disarm, detectors-other,
                // miscellaneous) already hold their rows and header cells; each loop first drops
                // the code cells an earlier call spliced in, then splices code cells in at
                // column 1 (event) and column 2 (restore).
                foreach (GLVItem major in glacialListViewEmergency.Items)
                {
                    while (major.SubItems.Count > 1) major.SubItems.RemoveAt(1);
                    // The row's position becomes the row key for the variant-name lookup and for
                    // Linkage, so the designer's row order must match the AlarmsRowIndex constants
                    // (panic 0, fire 1, and on to confirmed hold-up 8).
                    int i = (glacialListViewEmergency.Items.IndexOf(major));
                    GLVSubItem subItemEventCode = null;
                    GLVSubItem subItemRestoreCode = null;
                    // An empty name means this row has no event code for the current device
                    // version, and the event cell is left out.
                    string name = GetVariantNameWithVersionValidation(LeadEmergency, i, ColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        // Linkage binds the bank item to this grid, row and column; the Lead
                        // constant tells it which grid the cell belongs to.
                        subItemEventCode = Linkage(LeadEmergency, i, ColumnIndexEventCode, bank.GetItem(name));
                        // A null cell from Linkage is skipped, so the row keeps only its header.
                        if (subItemEventCode != null)
                            major.SubItems.Insert(1, subItemEventCode);
                    }
                    // The restore code goes in at position 2, after the event code, matching
                    // ColumnIndexRestoreCode.
                    name = GetVariantNameWithVersionValidation(LeadEmergency, i, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        subItemRestoreCode = Linkage(LeadEmergency, i, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItemRestoreCode != null)
                            major.SubItems.Insert(2, subItemRestoreCode);
                    }
                }

                // Same strip-and-splice pattern as the emergency grid, keyed by LeadMainTrouble,
                // with rows ordered as the MainRowIndex constants (low battery 0 through false
                // code fail 9).
                foreach (GLVItem major in glacialListViewMainTroubles.Items)
                {
                    while (major.SubItems.Count > 1) major.SubItems.RemoveAt(1);
                    int i = (glacialListViewMainTroubles.Items.IndexOf(major));
                    string name = GetVariantNameWithVersionValidation(LeadMainTrouble, i, ColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        var subItemEventCode = Linkage(LeadMainTrouble, i, ColumnIndexEventCode, bank.GetItem(name));
                        if (subItemEventCode != null)
                            major.SubItems.Insert(1, subItemEventCode);
                    }
                    name = GetVariantNameWithVersionValidation(LeadMainTrouble, i, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        var subItemRestoreCode = Linkage(LeadMainTrouble, i, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItemRestoreCode != null)
                            major.SubItems.Insert(2, subItemRestoreCode);
                    }
                }

                // One row per user that the panel supports. Rows are built from scratch here
                // because this grid was cleared above. For example, with 3 users the rows are
                // numbered "1", "2" and "3", and user i+1 is looked up in the bank.
                for (int i = 0; i < _device.Panel.Quantities.Users; ++i)
                {
                    GLVItem item = new GLVItem();
                    // The display number and the variant names are 1-based, while the Linkage row
                    // index i stays 0-based.
                    GLVSubItem subItemNumber = new GLVSubItem(fixedTypeConvert.ToString(i + 1));
                    // The label comes from the user's code entry, looked up with
                    // TagItemBehavior.Normal, unlike the code cells, which use the default GetItem
                    // overload.
                    GLVSubItem subItemLabel = Linkage(LeadArmDisarmUsers, i, UsersColumnIndexLabel, bank.GetItem(VariantNames.Codes.GetFullName(i + 1), TagItemBehavior.Normal));
                    GLVSubItem subItemEventCode = Linkage(LeadArmDisarmUsers, i, UsersColumnIndexEventCode, bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                    GLVSubItem subItemRestoreCode = Linkage(LeadArmDisarmUsers, i, UsersColumnIndexRestoreCode, bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));
                    // The add order must follow the UsersColumnIndex constants: number 0, label 1,
                    // event 2, restore 3.
                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemLabel);
                    item.SubItems.Add(subItemEventCode);
                    item.SubItems.Add(subItemRestoreCode);
                    glacialListViewArmDisarmUsers.Items.Add(item);
                }

                // The fixed rows of the other arm/disarm grid follow the ArmDisarmRowIndex
                // constants (key switch 0, auto 1, remote 2, force 3, quick 4, auto fail 5).
                foreach (GLVItem major in glacialListViewArmDisarmOther.Items)
                {
                    while (major.SubItems.Count > 1) major.SubItems.RemoveAt(1);
                    int i = (glacialListViewArmDisarmOther.Items.IndexOf(major));
                    string name = GetVariantNameWithVersionValidation(LeadArmDisarmOther, i, ColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        GLVSubItem subItemEventCode = Linkage(LeadArmDisarmOther, i, ColumnIndexEventCode, bank.GetItem(name));
                        if (subItemEventCode != null)
                            major.SubItems.Insert(1, subItemEventCode);
                    }
                    name = GetVariantNameWithVersionValidation(LeadArmDisarmOther, i, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        var subItemRestoreCode = Linkage(LeadArmDisarmOther, i, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItemRestoreCode != null)
                            major.SubItems.Insert(2, subItemRestoreCode);
                    }
                }

                // One detector row per panel zone. Zone i+1 supplies both the label and the eight
                // event/restore codes; for example, i = 4 gives row "5" bound to zone 5's variant
                // names.
                for (int i = 0; i < _device.Panel.Quantities.Zones; ++i)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemNumber = new GLVSubItem(fixedTypeConvert.ToString(i + 1));
                    // Each Linkage call passes the matching DetectorsColumnIndex constant, so a
                    // cell edit maps back to the right bank item.
                    GLVSubItem subItemLabel = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexLabel,
                        bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    GLVSubItem subItemAlarmEvent = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexAlarmEvent,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
                    GLVSubItem subItemAlarmRestore = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexAlarmRestore,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
                    GLVSubItem subItemTrouble = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexTroubleEvent,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
                    GLVSubItem subItemTroubleRestore = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexTroubleRestore,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
                    GLVSubItem subItemBypassAlarm = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexBypassAlarm,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
                    GLVSubItem subItemTamperAlarm = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexTamperAlarm,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
                    GLVSubItem subItemTamperRestore = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexTamperRestore,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
                    GLVSubItem subItemLowBatteryAlarm = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexLowBatteryAlarm,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
                    GLVSubItem subItemLowBatteryRestore = Linkage(LeadDetectors,
                        i,
                        DetectorsColumnIndexLowBatteryRestore,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));
                    // The add order must match DetectorsColumnIndex 0 to 10 (number, label, alarm,
                    // alarm restore, trouble, trouble restore, bypass, tamper, tamper restore, low
                    // battery, low battery restore).
                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemLabel);
                    item.SubItems.Add(subItemAlarmEvent);
                    item.SubItems.Add(subItemAlarmRestore);
                    item.SubItems.Add(subItemTrouble);
                    item.SubItems.Add(subItemTroubleRestore);
                    item.SubItems.Add(subItemBypassAlarm);
                    item.SubItems.Add(subItemTamperAlarm);
                    item.SubItems.Add(subItemTamperRestore);
                    item.SubItems.Add(subItemLowBatteryAlarm);
                    item.SubItems.Add(subItemLowBatteryRestore);
                    glacialListViewDetectors.Items.Add(item);
                }

                // Rows of this grid follow DetectorsOtherRowIndex (soak test 0, zone lost 1, self
                // test 2). It is keyed by LeadDetectorsAll rather than LeadDetectors, so its row
                // indices do not clash with per-zone rows.
                foreach (GLVItem major in glacialListViewDetectorsOther.Items)
                {
                    while (major.SubItems.Count > 1) major.SubItems.RemoveAt(1);
                    int i = (glacialListViewDetectorsOther.Items.IndexOf(major));
                    GLVSubItem subItemEventCode = null;
                    GLVSubItem subItemRestoreCode = null;
                    string name = GetVariantNameWithVersionValidation(LeadDetectorsAll, i, ColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        subItemEventCode = Linkage(LeadDetectorsAll, i, ColumnIndexEventCode, bank.GetItem(name));
                        if (subItemEventCode != null) major.SubItems.Insert(1, subItemEventCode);
                    }
                    name = GetVariantNameWithVersionValidation(LeadDetectorsAll, i, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        subItemRestoreCode = Linkage(LeadDetectorsAll, i, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItemRestoreCode != null) major.SubItems.Insert(2, subItemRestoreCode);
                    }
                }

                // Uses the Misc column constants, which hold the same values 1 and 2 as the
                // generic event/restore columns. Rows follow the MiscRowIndex constants (enter
                // programming 0 through exit service mode 11).
                foreach (GLVItem major in glacialListViewMiscellanaeous.Items)
                {
                    while (major.SubItems.Count > 1) major.SubItems.RemoveAt(1);
                    int i = (glacialListViewMiscellanaeous.Items.IndexOf(major));
                    string name = GetVariantNameWithVersionValidation(LeadMisc, i, MiscColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        var subItemEventCode = Linkage(LeadMisc, i, MiscColumnIndexEventCode, bank.GetItem(name));
                        if (subItemEventCode != null)
                            major.SubItems.Insert(1, subItemEventCode);
                    }
                    name = GetVariantNameWithVersionValidation(LeadMisc, i, MiscColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        var subItemRestoreCode = Linkage(LeadMisc, i, MiscColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItemRestoreCode != null)
                            major.SubItems.Insert(2, subItemRestoreCode);
                    }
                }

                // Drop-down items pair a category constant (1 to 9 here) with its display text.
                // ProximityKeyReaderCategory is not offered in this list.
                var items = new List<DropDownItem> {
                    new DropDownItem(KeypadCategory, Resources.ACCESSORY_KEYPAD_CATEGORY),
                    new DropDownItem(ZoneExpenderCategory, Resources.ACCESSORY_ZONEEXPENDER_CATEGORY),
                    new DropDownItem(OutputExpenderCategory, Resources.ACCESSORY_OUTPUTEXPENDER_CATEGORY),
                    new DropDownItem(SounderCategory, Resources.ACCESSORY_SOUNDER_CATEGORY),
                    new DropDownItem(ReceiverCategory, Resources.ACCESSORY_RECEIVER_CATEGORY),
                    new DropDownItem(RemoteControlCategory, Resources.ACCESSORY_REMOTECONTROL_CATEGORY),
                    new DropDownItem(PowerSupplyCategory, Resources.ACCESSORY_POWERSUPPLY_CATEGORY),
                    new DropDownItem(VoiceModuleCategory, Resources.ACCESSORY_VOICEMODULE_CATEGORY),
                    new DropDownItem(BusExpanderCategory, Resources.ACCESSORY_BUS_EXPANDER_CATEGORY)
                };                
                // Clearing first keeps categories from repeating when Populate runs again.
                comboBoxAccessoriesCategory.Items.Clear();
                // COB is appended as the last entry only when the device version reaches
                // SupportCobVersion; both branches then fill the combo box the same way.
                if(_deviceVer >= SupportCobVersion)
                {
                    items.Add(new DropDownItem(CobCategory, Resources.ACCESSORY_COB_CATEGORY));
                    Collector.Populate(comboBoxAccessoriesCategory, items, true);
                }
                else
                {
                   Collector.Populate(comboBoxAccessoriesCategory, items, true);
                }                

            }
            // Runs even when no device was present, so it always balances the SuspendLayout at the
            // top.
            _assistant.ResumeLayout(this);
        }
        #endregion Methods - local

        #region Constants class LightSys

        /// <summary>
        /// Column and row positions of the emergency grid. Column 0 holds the row header, and the
        /// event and restore code cells go at 1 and 2.
        /// </summary>
        private const int AlarmsColumnIndexHeader = 0;
        private const int AlarmsColumnIndexEventCode = 1;
        private const int AlarmsColumnIndexRestoreCode = 2;
        private const int AlarmsRowIndexPanic = 0;
        private const int AlarmsRowIndexFire = 1;
        private const int AlarmsRowIndexMedical = 2;
        private const int AlarmsRowIndexDuress = 3;
        private const int AlarmsRowIndexBoxTamper = 4;
        /// <summary>
        /// Rows 5 and 6 are declared out of order: confirmed alarm is row 5 and recent close is row
        /// 6.
        /// </summary>
        private const int AlarmsRowIndexRecentClose = 6;
        private const int AlarmsRowIndexConfirmedAlarm = 5;
        private const int AlarmsRowIndexBellTamper = 7;
        /// <summary>
        /// Row 8 of the emergency grid, even though the name lacks the AlarmsRowIndex prefix.
        /// </summary>
        private const int ConfirmedHoldupAlarm = 8;
        /// <summary>
        /// Main troubles grid layout: header, event and restore columns, then ten fixed rows.
        /// </summary>
        private const int MainColumnIndexHeader = 0;
        private const int MainColumnIndexEventCode = 1;
        private const int MainColumnIndexRestoreCode = 2;
        private const int MainRowIndexLowBattery = 0;
        private const int MainRowIndexACLoss = 1;
        private const int MainRowIndexClockNoSet = 2;
        private const int MainRowIndexBellTrouble = 3;
        private const int MainRowIndexPhoneTrouble = 4;
        private const int MainRowIndexAuxiliaryFail = 5;
        private const int MainRowIndexGsmTrouble = 6;
        private const int MainRowIndexIpNetwork = 7;
        private const int MainRowIndexBusFail = 8;
        private const int MainRowIndexFalseCodeFail = 9;
        /// <summary>
        /// Column layout of the rebuilt users grid, matching the order in which Populate adds
        /// cells.
        /// </summary>
        private const int UsersColumnIndexNumber = 0;
        private const int UsersColumnIndexLabel = 1;
        private const int UsersColumnIndexEventCode = 2;
        private const int UsersColumnIndexRestoreCode = 3;
        /// <summary>
        /// Fixed row positions in the other arm/disarm grid, declared out of numeric order; key
        /// switch is row 0.
        /// </summary>
        private const int ArmDisarmRowIndexAuto = 1;
        private const int ArmDisarmRowIndexAutoFail = 5;
        private const int ArmDisarmRowIndexForce = 3;
        private const int ArmDisarmRowIndexKeySwitch = 0;
        private const int ArmDisarmRowIndexQuick = 4;
        private const int ArmDisarmRowIndexRemote = 2;
        private const string ClassName = "ReportCodesWindow";
        /// <summary>
        /// Column layout of the per-zone detectors grid. Populate adds cells in exactly this order,
        /// so a new column needs both a constant and an add in the same place.
        /// </summary>
        private const int DetectorsColumnIndexNumber = 0;
        private const int DetectorsColumnIndexLabel = 1;
        private const int DetectorsColumnIndexAlarmEvent = 2;
        private const int DetectorsColumnIndexAlarmRestore = 3;
        private const int DetectorsColumnIndexTroubleEvent = 4;
        private const int DetectorsColumnIndexTroubleRestore = 5;
        private const int DetectorsColumnIndexBypassAlarm = 6;
        private const int DetectorsColumnIndexTamperAlarm = 7;
        private const int DetectorsColumnIndexTamperRestore = 8;
        private const int DetectorsColumnIndexLowBatteryAlarm = 9;
        private const int DetectorsColumnIndexLowBatteryRestore = 10;
        /// <summary>
        /// Fixed row positions in the other-detectors grid.
        /// </summary>
        private const int DetectorsOtherRowIndexZoneSoakTest = 0;
        private const int DetectorsOtherRowIndexZoneLost = 1;
        private const int DetectorsOtherRowIndexZoneSelfTest = 2;
        /// <summary>
        /// Shared event/restore column positions used by the emergency, main-trouble, other
        /// arm/disarm and other-detector grids.
        /// </summary>
        private const int ColumnIndexHeadre = 0;
        private const int ColumnIndexEventCode = 1;
        private const int ColumnIndexRestoreCode = 2;
        /// <summary>
        /// Miscellaneous grid columns; the values equal the shared ones above.
        /// </summary>
        private const int MiscColumnIndexHeader = 0;
        private const int MiscColumnIndexEventCode = 1;
        private const int MiscColumnIndexRestoreCode = 2;
        /// <summary>
        /// Twelve fixed rows of the miscellaneous grid, 0 to 11.
        /// </summary>
        private const int MiscRowIndexEnterProg = 0;
        private const int MiscRowIndexExitProg = 1;
        private const int MiscRowIndexMsPeriodicTest = 2;
        private const int MiscRowIndexMsKeepAlive = 3;
        private const int MiscRowIndexCallback = 4;
        private const int MiscRowIndexSystemReset = 5;
        private const int MiscRowIndexListenIn = 6;
        private const int MiscRowIndexCancelReport = 7;
        private const int MiscRowIndexWalkTest = 8;
        private const int MiscRowIndexExitError = 9;
        private const int MiscRowIndexEnterServiceMode = 10;
        private const int MiscRowIndexExitServiceMode = 11;
        /// <summary>
        /// I/O expander column positions: header, event code, restore code.
        /// </summary>
        private const int IoexpanderColumnIndexHeader = 0;
        private const int IoexpanderColumnIndexEventCode = 1;
        private const int IoexpanderColumnIndexRestoreCode = 2;
        private const int IoexpanderRowIndexJamming = 4;
        /// <summary>
        /// Keypad and zone-expander accessory grids use a header column followed by event and
        /// restore codes.
        /// </summary>
        private const int KeypadColumnAccessoryHeader = 0;
        private const int KeypadColumnAccessoryEventCode = 1;
        private const int KeypadColumnAccessoryRestoreCode = 2;
        private const int ZoneExpenderColumnAccessoryHeader = 0;
        private const int ZoneExpenderColumnAccessoryEventCode = 1;
        private const int ZoneExpenderColumnAccessoryRestoreCode = 2;
        /// <summary>
        /// Output expander columns: accessory number, then tamper event and restore.
        /// </summary>
        private const int OutputExpenderColumnAccessoryNumber = 0;
        private const int OutputExpenderColumnAccessoryTamper = 1;
        private const int OutputExpenderColumnAccessoryTamperRestore = 2;
        /// <summary>
        /// Sounder columns pair each event with its restore, from tamper (1/2) to auxiliary trouble
        /// (7/8).
        /// </summary>
        private const int SounderColumnAccessoryNumber = 0;
        private const int SounderColumnAccessoryTamper = 1;
        private const int SounderColumnAccessoryTamperRestore = 2;
        private const int SounderColumnAccessoryLowBattery = 3;
        private const int SounderColumnAccessoryLowBatteryRestore = 4;
        private const int SounderColumnAccessoryBellTrouble = 5;
        private const int SounderColumnAccessoryBellTroubleRestore = 6;
        private const int SounderColumnAccessoryAuxiliaryTrouble = 7;
        private const int SounderColumnAccessoryAuxiliaryTroubleRestore = 8;
        /// <summary>
        /// Receiver columns: number, tamper pair, jamming pair.
        /// </summary>
        private const int ReceiverColumnAccessoryNumber = 0;
        private const int ReceiverColumnAccessoryTamper = 1;
        private const int ReceiverColumnAccessoryTamperRestore = 2;
        private const int ReceiverColumnAccessoryJamming = 3;
        private const int ReceiverColumnAccessoryJammingRestore = 4;
        /// <summary>
        /// Remote control columns: number, label, arm, disarm, then the low battery pair.
        /// </summary>
        private const int RemoteControlColumnAccessoryNumber = 0;
        private const int RemoteControlColumnAccessoryLabel = 1;
        private const int RemoteControlColumnAccessoryArm = 2;
        private const int RemoteControlColumnAccessoryDisArm = 3;
        private const int RemoteControlColumnAccessoryLowBattery = 4;
        private const int RemoteControlColumnAccessoryLowBatteryRestore = 5;
        /// <summary>
        /// Power supply has the widest accessory layout, 13 columns: number plus six event/restore
        /// pairs ending with overload.
        /// </summary>
        private const int PowerSupplyColumnAccessoryNumber = 0;
        private const int PowerSupplyColumnAccessoryTamper = 1;
        private const int PowerSupplyColumnAccessoryTamperRestore = 2;
        private const int PowerSupplyColumnAccessoryLowBattery = 3;
        private const int PowerSupplyColumnAccessoryLowBatteryRestore = 4;
        private const int PowerSupplyColumnAccessoryBellTrouble = 5;
        private const int PowerSupplyColumnAccessoryBellTroubleRestore = 6;
        private const int PowerSupplyColumnAccessoryAcLoss = 7;
        private const int PowerSupplyColumnAccessoryAcLossRestore = 8;
        private const int PowerSupplyColumnAccessoryAuxFail = 9;
        private const int PowerSupplyColumnAccessoryAuxOk = 10;
        private const int PowerSupplyColumnAccessoryOverload = 11;
        private const int PowerSupplyColumnAccessoryOverloadRestore = 12;
        /// <summary>
        /// Voice module, bus expander and proximity key reader all use number plus a tamper pair.
        /// </summary>
        private const int VoiceModuleColumnAccessoryNumber = 0;
        private const int VoiceModuleColumnAccessoryTamper = 1;
        private const int VoiceModuleColumnAccessoryTamperRestore = 2;
        private const int BusExpanderColumnAccessoryNumber = 0;
        private const int BusExpanderColumnAccessoryTamper = 1;
        private const int BusExpanderColumnAccessoryTamperRestore = 2;
        private const int ProximityKeyReaderColumnAccessoryNumber = 0;
        private const int ProximityKeyReaderColumnAccessoryTamper = 1;
        private const int ProximityKeyReaderColumnAccessoryTamperRestore = 2;
        /// <summary>
        /// COB columns: number, then tamper, AC loss and low battery pairs.
        /// </summary>
        private const int CobColumnAccessoryNumber = 0;
        private const int CobColumnAccessoryTamper = 1;
        private const int CobColumnAccessoryTamperRestore = 2;
        private const int CobColumnAccessoryAcLoss = 3;
        private const int CobColumnAccessoryAcLossRestore = 4;
        private const int CobColumnAccessoryLowBattery = 5;
        private const int CobColumnAccessoryLowBatteryRestore = 6;
        /// <summary>
        /// I/O expander row positions, declared out of order: tamper 0, low battery 1, loss 2,
        /// trouble 3, jamming 4.
        /// </summary>
        private const int IoexpanderRowIndexLoss = 2;
        private const int IoexpanderRowIndexLowBattery = 1;
        private const int IoexpanderRowIndexTamper = 0;
        private const int IoexpanderRowIndexTrouble = 3;
        /// <summary>
        /// Keyfob column values match the RemoteControl column constants one for one: number 0,
        /// label 1, arm 2, disarm 3, low battery 4, low battery restore 5.
        /// </summary>
        private const int KeyfobColumnIndexArm = 2;
        private const int KeyfobColumnIndexDisarm = 3;
        private const int KeyfobColumnIndexLabel = 1;
        private const int KeyfobColumnIndexLowBattery = 4;
        private const int KeyfobColumnIndexLowBatteryRestore = 5;
        private const int KeyfobColumnIndexNumber = 0;
        /// <summary>
        /// Grid keys passed to GetVariantNameWithVersionValidation and Linkage. The fixed and
        /// rebuilt grids use 1 to 7.
        /// </summary>
        private const int LeadEmergency = 1;
        private const int LeadMainTrouble = 2;
        private const int LeadArmDisarmUsers = 3;
        private const int LeadArmDisarmOther = 4;
        private const int LeadDetectors = 5;
        private const int LeadDetectorsAll = 6;
        private const int LeadMisc = 7;
        /// <summary>
        /// Accessory keys. Each category's lead equals its category value plus 10; for example,
        /// keypad 1 maps to 11 and COB 11 maps to 21.
        /// </summary>
        private const int LeadAccessories = 10;
        private const int LeadKeypadCategory = 11;
        private const int LeadZoneExpenderCategory = 12;
        private const int LeadOutputExpenderCategory = 13;
        private const int LeadSounderCategory = 14;
        private const int LeadReceiverCategory = 15;
        private const int LeadRemoteControlCategory = 16;
        private const int LeadPowerSupplyCategory = 17;
        private const int LeadVoiceModuleCategory = 18;
        private const int LeadBusExpanderCategory = 19;
        private const int LeadProximityKeyReaderCategory = 20;
        private const int LeadCobCategory = 21;
        /// <summary>
        /// Values carried by the accessory drop-down items; 1 to 9 are always listed, and 11 only
        /// for devices at or above SupportCobVersion.
        /// </summary>
        private const int KeypadCategory = 1;
        private const int ZoneExpenderCategory = 2;
        private const int OutputExpenderCategory = 3;
        private const int SounderCategory = 4;
        private const int ReceiverCategory = 5;
        private const int RemoteControlCategory = 6;
        private const int PowerSupplyCategory = 7;
        private const int VoiceModuleCategory = 8;
        private const int BusExpanderCategory = 9;
        /// <summary>
        /// No drop-down item uses this value.
        /// </summary>
        private const int ProximityKeyReaderCategory = 10;
        private const int CobCategory = 11;
        /// <summary>
        /// Two format selectors with values 0 and 1.
        /// </summary>
        private const int MsFormatCid = 0;
        private const int MsFormatSia = 1;
        /// <summary>
        /// Siren column values repeat the Sounder column constants: tamper 1/2, low battery 3/4,
        /// bell trouble 5/6, auxiliary trouble 7/8.
        /// </summary>
        private const int SirenColumnIndexBellTrouble = 5;
        private const int SirenColumnIndexBellTroubleRestore = 6;
        private const int SirenColumnIndexAuxiliryTrouble = 7;
        private const int SirenColumnIndexAuxiliryTroubleRestore = 8;
        private const int SirenColumnIndexLowBattery = 3;
        private const int SirenColumnIndexLowBatteryResore = 4;
        private const int SirenColumnIndexNumber = 0;
        private const int SirenColumnIndexTamper = 1;
        private const int SirenColumnIndexTamperRestore = 2;
        #endregion Constants class LightSys

        #region Data members class ReportCodesWindow

        /// <summary>
        /// Readonly reference created in the constructor and filled once by PopulateHeaderTable;
        /// its contents can still change even though the field cannot be reassigned.
        /// </summary>
        private readonly List<AccessoryItem> _headerTable;
        /// <summary>
        /// Report-code communication format passed in at construction and fixed for the window's
        /// lifetime.
        /// </summary>
        private readonly TagReportCodesCommunicationFormat _format;
        /// <summary>
        /// Parent screen whose PopulateFinished and PostFinished events this window subscribes to
        /// in its constructor.
        /// </summary>
        private readonly IScreen _parentUi;
        /// <summary>
        /// Shared by every instance and set once from the AppDomain "LOG4NET" slot.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Used only for suspending and resuming this form's layout around the grid refresh.
        /// </summary>
        private Assistant _assistant;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        /// <summary>
        /// Bank last passed to Populate while a device was present.
        /// </summary>
        private BankStorage _bank;
        /// <summary>
        /// Source of the user and zone counts that size the rebuilt grids; while it is null,
        /// Populate changes nothing.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Set to true in the constructor.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Device version compared with SupportCobVersion to decide whether the COB category is
        /// offered; zero after construction.
        /// </summary>
        private decimal _deviceVer;
        private bool _online;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        private Panel panel4;
        private GPanel gpanel1;
        private Panel panel21;
        private Panel panel8;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private RangedNumericUpDown rangedNumericUpDownVoiceMessageReccurrenc;
        private Label label4;
        private RangedNumericUpDown numericUpDownFollowMeRetries;
        private Label labelKeepAlive;
        private Panel panel18;
        private Label label3;
        private Panel panel19;
        private Panel panel12;
        private Panel panel3;
        private Panel panel5;
        private CheckBox checkBoxDisarmStopFM;
        private CheckBox checkBoxFollowMeEnable;
        private Panel panel7;
        private Label labelControls;
        private Panel panel9;
        private Panel panel10;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private TabPage tabPageMain;
        private TabPage tabPageArmDisarm;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private Panel panel56;
        private Label label11;
        private Panel panel66;
        private Panel panel57;
        /// <summary>
        /// Cleared and rebuilt on every Populate, one row per panel user.
        /// </summary>
        private GLListView glacialListViewArmDisarmUsers;
        private Panel panel58;
        private Panel panel59;
        private Panel panel60;
        private GLListView glacialListViewArmDisarmOther;
        private Panel panel67;
        private Label label12;
        private Panel panel74;
        private Panel panel23;
        private Panel panel11;
        private Panel panel13;
        private Panel panel14;
        /// <summary>
        /// Fixed rows whose code cells are replaced on each Populate.
        /// </summary>
        private GLListView glacialListViewMainTroubles;
        private Panel panel20;
        private Label label1;
        private Panel panel69;
        private TabPage tabPageDetectors;
        /// <summary>
        /// Cleared and rebuilt on every Populate, one row per panel zone.
        /// </summary>
        private GLListView glacialListViewDetectors;
        private Panel panel30;
        private Panel panel43;
        private Panel panel52;
        private Panel panel61;
        private Label label13;
        private Panel panel62;
        private TabPage tabPageAlarms;
        private TabPage tabPageMisc;
        private Panel panel24;
        private Panel panel26;
        private Panel panel28;
        private Panel panel27;
        /// <summary>
        /// Fixed emergency rows; cells past the header are dropped and spliced in again on each
        /// Populate.
        /// </summary>
        private GLListView glacialListViewEmergency;
        private Panel panel68;
        private Label label5;
        private Panel panel72;
        private Panel panel25;
        private Panel panel63;
        private Panel panel64;
        /// <summary>
        /// Fixed miscellaneous rows filled through the Misc column constants.
        /// </summary>
        private GLListView glacialListViewMiscellanaeous;
        private Panel panel65;
        private Label label2;
        private Panel panel70;
        private ContextMenuStrip contextMenuStripGridBased;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private Panel panel73;
        private Panel panel75;
        private Panel panel76;
        private Panel panel77;
        /// <summary>
        /// Fixed rows keyed by LeadDetectorsAll.
        /// </summary>
        private GLListView glacialListViewDetectorsOther;
        private Panel panel78;
        private Panel panel79;
        private Label label9;
        private TabPage tabPageAccessories;
        private Panel panel90;
        /// <summary>
        /// Refilled on each Populate with the accessory categories the device version allows.
        /// </summary>
        private ComboBox comboBoxAccessoriesCategory;
        private Label labelAccessoriesCategory;
        private Panel panel92;
        private Panel panel93;
        private Panel panel94;
        private Label labelAccessories;
        private Panel panel95;
        private GLListView glacialListViewAccessories;
        #endregion Data members class ReportCodesWindow
    }
}
