/*
 * Builds a report-codes window and fills its grids with event and restore codes read from a
 * BankStorage. The constructor sets up the designer controls, the context menus and a header
 * table, then subscribes to the parent screen's populate and post events. Populate keeps the bank
 * in _bank. For each grid it either refills the code cells of rows that already exist or rebuilds
 * the rows from the panel's user and zone counts. Each code cell comes from the bank through a
 * variant name and Linkage, keyed by a lead number, a row index and a column number, and the
 * accessory category combo is refilled last.
 */
namespace LightSysAir
{
    using System;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Panel = System.Windows.Forms.Panel;
    using Device = TeldaNix.Configuration.Data.Device.Device;
    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Authorization;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Services;
    using LightSysAir.Properties;
    using Resources = LightSysAir.Properties.Resources;

    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Column positions of the emergency alarms grid: column 0 holds the row header, 1 the
        /// event code and 2 the restore code. The main-trouble, miscellaneous, repeater and I/O
        /// expander groups below declare the same 0/1/2 layout.
        /// </summary>
        private const int AlarmsColumnIndexHeader = 0;
        private const int AlarmsColumnIndexEventCode = 1;
        private const int AlarmsColumnIndexRestoreCode = 2;
        /// <summary>
        /// Row positions of the emergency grid, counted from 0 in display order. Populate takes a
        /// row's index from its position in glacialListViewEmergency, so the third row there (index
        /// 2) is the one these constants call medical.
        /// </summary>
        private const int AlarmsRowIndexPanic = 0;
        private const int AlarmsRowIndexFire = 1;
        private const int AlarmsRowIndexMedical = 2;
        private const int AlarmsRowIndexDuress = 3;
        private const int AlarmsRowIndexBoxTamper = 4;
        private const int AlarmsRowIndexConfirmedAlarm = 5;
        private const int AlarmsRowIndexRecentClose = 6;
        /// <summary>
        /// Continues the alarm row numbering after RecentClose at 6, so it names the eighth
        /// emergency row even though its name lacks the AlarmsRowIndex prefix.
        /// </summary>
        private const int ConfirmedHoldupAlarm = 7;
        private const int MainColumnIndexHeader = 0;
        private const int MainColumnIndexEventCode = 1;
        private const int MainColumnIndexRestoreCode = 2;
        /// <summary>
        /// Row positions of the main troubles grid, 0 through 10. The index passed to the name
        /// lookup in Populate is the row's position in glacialListViewMainTroubles, so reordering
        /// the rows in the designer changes which code each row shows.
        /// </summary>
        private const int MainRowIndexLowBattery = 0;
        private const int MainRowIndexACLoss = 1;
        private const int MainRowIndexClockNoSet = 2;
        private const int MainRowIndexPhoneTrouble = 3;
        private const int MainRowIndexGsmTrouble = 4;
        private const int MainRowIndexIpNetwork = 5;
        private const int MainRowIndexFalseCodeFail = 6;
        private const int MainRowIndexMS1Trouble = 7;
        private const int MainRowIndexMS2Trouble = 8;
        private const int MainRowIndexMS3Trouble = 9;
        private const int MainRowIndexReceiverJamming = 10;
        /// <summary>
        /// Columns of the arm/disarm users grid. Populate passes 1, 2 and 3 as the column argument
        /// to Linkage for the label, event and restore cells, matching these values, while column 0
        /// is plain number text.
        /// </summary>
        private const int UsersColumnIndexNumber = 0;
        private const int UsersColumnIndexLabel = 1;
        private const int UsersColumnIndexEventCode = 2;
        private const int UsersColumnIndexRestoreCode = 3;
        /// <summary>
        /// Rows of the other arm/disarm grid, declared out of order; by value they run key switch
        /// 0, auto 1, remote 2, force 3, quick 4 and auto fail 5.
        /// </summary>
        private const int ArmDisarmRowIndexAuto = 1;
        private const int ArmDisarmRowIndexAutoFail = 5;
        private const int ArmDisarmRowIndexForce = 3;
        private const int ArmDisarmRowIndexKeySwitch = 0;
        private const int ArmDisarmRowIndexQuick = 4;
        private const int ArmDisarmRowIndexRemote = 2;
        private const string ClassName = "ReportCodesWindow";
        /// <summary>
        /// Columns of the detectors grid, 0 to 10. Populate adds the eleven cells of each zone row
        /// in exactly this order and passes the same numbers to Linkage. A new column therefore
        /// needs a matching constant, a Linkage call and an Add at the right place.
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
        /// Rows of the fixed detectors-other grid; each row's position is the index used with
        /// LeadDetectorsAll in Populate.
        /// </summary>
        private const int DetectorsOtherRowIndexZoneSoakTest = 0;
        private const int DetectorsOtherRowIndexZoneLost = 1;
        private const int DetectorsOtherRowIndexZoneSelfTest = 2;
        private const int ColumnIndexHeadre = 0;
        private const int ColumnIndexEventCode = 1;
        private const int ColumnIndexRestoreCode = 2;
        private const int MiscColumnIndexHeader = 0;
        private const int MiscColumnIndexEventCode = 1;
        private const int MiscColumnIndexRestoreCode = 2;
        /// <summary>
        /// Rows of the miscellaneous grid, 0 to 11. Populate takes each row's index from its
        /// position in glacialListViewMiscellanaeous when it looks up names under LeadMisc.
        /// </summary>
        private const int MiscRowIndexEnterProg = 0;
        private const int MiscRowIndexExitProg = 1;
        private const int MiscRowIndexMsPeriodicTest = 2;
        private const int MiscRowIndexMsKeepAlive = 3;
        private const int MiscRowIndexSystemReset = 4;
        private const int MiscRowIndexListenIn = 5;
        private const int MiscRowIndexCancelReport = 6;
        private const int MiscRowIndexWalkTest = 7;
        private const int MiscRowIndexExitError = 8;
        private const int MiscRowIndexEnterServiceMode = 9;
        private const int MiscRowIndexExitServiceMode = 10;
        private const int MiscRowIndexFailCloud = 11;//cloud reporting
        private const int IoexpanderColumnIndexHeader = 0;
        private const int IoexpanderColumnIndexEventCode = 1;
        private const int IoexpanderColumnIndexRestoreCode = 2;
        /// <summary>
        /// I/O expander rows are declared in two places: jamming here at 4, and tamper 0, low
        /// battery 1, loss 2 and trouble 3 further down.
        /// </summary>
        private const int IoexpanderRowIndexJamming = 4;
        private const int KeypadColumnAccessoryHeader = 0;
        private const int KeypadColumnAccessoryEventCode = 1;
        private const int KeypadColumnAccessoryRestoreCode = 2;
        /// <summary>
        /// Each accessory column layout starts with a number column at 0. The remote control layout
        /// puts a label at 1 and arm and disarm at 2 and 3, the same as the keyfob columns below;
        /// the other layouts continue with event and restore pairs.
        /// </summary>
        private const int OutputExpenderColumnAccessoryNumber = 0;
        private const int OutputExpenderColumnAccessoryTamper = 1;
        private const int OutputExpenderColumnAccessoryTamperRestore = 2;
        private const int SounderColumnAccessoryNumber = 0;
        private const int SounderColumnAccessoryTamper = 1;
        private const int SounderColumnAccessoryTamperRestore = 2;
        private const int SounderColumnAccessoryLowBattery = 3;
        private const int SounderColumnAccessoryLowBatteryRestore = 4;
        private const int SounderColumnAccessoryBellTrouble = 5;
        private const int SounderColumnAccessoryBellTroubleRestore = 6;
        private const int ReceiverColumnAccessoryNumber = 0;
        private const int ReceiverColumnAccessoryJamming = 1;
        private const int ReceiverColumnAccessoryJammingRestore = 2;
        private const int RemoteControlColumnAccessoryNumber = 0;
        private const int RemoteControlColumnAccessoryLabel = 1;
        private const int RemoteControlColumnAccessoryArm = 2;
        private const int RemoteControlColumnAccessoryDisArm = 3;
        private const int RemoteControlColumnAccessoryLowBattery = 4;
        private const int RemoteControlColumnAccessoryLowBatteryRestore = 5;
        private const int VoiceModuleColumnAccessoryNumber = 0;
        private const int VoiceModuleColumnAccessoryTamper = 1;
        private const int VoiceModuleColumnAccessoryTamperRestore = 2;
        private const int BusExpanderColumnAccessoryNumber = 0;
        private const int BusExpanderColumnAccessoryTamper = 1;
        private const int BusExpanderColumnAccessoryTamperRestore = 2;
        private const int ProximityKeyReaderColumnAccessoryNumber = 0;
        private const int ProximityKeyReaderColumnAccessoryTamper = 1;
        private const int ProximityKeyReaderColumnAccessoryTamperRestore = 2;
        private const int IoexpanderRowIndexLoss = 2;
        private const int IoexpanderRowIndexLowBattery = 1;
        private const int IoexpanderRowIndexTamper = 0;
        private const int IoexpanderRowIndexTrouble = 3;
        private const int KeyfobColumnIndexArm = 2;
        private const int KeyfobColumnIndexDisarm = 3;
        private const int KeyfobColumnIndexLabel = 1;
        private const int KeyfobColumnIndexLowBattery = 4;
        private const int KeyfobColumnIndexLowBatteryRestore = 5;
        private const int KeyfobColumnIndexNumber = 0;
        /// <summary>
        /// Lead numbers select which grid a lookup belongs to. Populate passes them as the first
        /// argument to GetVariantNameWithVersionValidation and Linkage; for example,
        /// LeadMainTrouble (2) is used for the main troubles grid and LeadDetectors (5) for the
        /// zone rows. The values skip 9, between leadRepeaters at 8 and LeadAccessories at 10.
        /// </summary>
        private const int LeadEmergency = 1;
        private const int LeadMainTrouble = 2;
        private const int LeadArmDisarmUsers = 3;
        private const int LeadArmDisarmOther = 4;
        private const int LeadDetectors = 5;
        private const int LeadDetectorsAll = 6;
        private const int LeadMisc = 7;

        private const int leadRepeaters = 8;
        private const int LeadAccessories = 10;
        private const int LeadKeypadCategory = 11;
        private const int LeadOutputExpenderCategory = 12;
        private const int LeadSounderCategory = 13;
        private const int LeadRemoteControlCategory = 14;
        private const int LeadProximityKeyReaderCategory = 15;

        /// <summary>
        /// Category values 1 to 5 are the item values of the accessory category combo, and Populate
        /// adds only the first four. Populate also passes KeypadCategory (1) and
        /// OutputExpenderCategory (2) as column numbers for the fixed grids, where they match event
        /// column 1 and restore column 2.
        /// </summary>
        private const int KeypadCategory = 1;
        private const int OutputExpenderCategory = 2;
        private const int SounderCategory = 3;
        private const int RemoteControlCategory = 4;
        private const int ProximityKeyReaderCategory = 5;

        private const int MsFormatCid = 0;
        private const int MsFormatSia = 1;
        /// <summary>
        /// Siren column positions, declared out of numeric order: number 0, tamper 1 and 2, low
        /// battery 3 and 4, bell trouble 5 and 6, auxiliary trouble 7 and 8.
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
        /// <summary>
        /// Repeater columns follow the 0/1/2 header, event and restore layout. The rows 0 to 5 are
        /// taken by position in glacialListViewRepeater when Populate looks up names under
        /// leadRepeaters.
        /// </summary>
        private const int RepeaterColumnIndexHeader = 0;
        private const int RepeaterColumnIndexEventCode = 1;
        private const int RepeaterColumnIndexRestoreCode = 2;
        private const int RepeaterRowIndexTamper = 0;
        private const int RepeaterRowIndexLowBattery = 1;
        private const int RepeaterRowIndexLoss = 2;
        private const int RepeaterRowIndexAc = 3;
        private const int RepeaterRowIndexJammimg = 4;
        private const int RepeaterRowIndexBatteryChargeTrouble=5;
        /// <summary>
        /// Shared by all instances. The first constructor that finds it null reads it from the app
        /// domain's "LOG4NET" data slot, and later instances reuse that object.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Communication format handed in by the caller; it is readonly, so it is fixed for the
        /// window's life.
        /// </summary>
        private readonly TagReportCodesCommunicationFormat _format;
        private readonly IScreen _parentUi;
        private Assistant _assistant;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        /// <summary>
        /// While this is null, Populate does nothing except suspend and resume layout.
        /// </summary>
        private Device _device;
        private bool _editable;
        private bool _online;
        private decimal _deviceVer;
        /// <summary>
        /// Holds the bank from the last Populate call made while a device was set; a call without a
        /// device leaves the earlier bank in place.
        /// </summary>
        private BankStorage _bank;
        /// <summary>
        /// Created in the constructor just before PopulateHeaderTable runs, so it is non-null
        /// during that call and afterwards.
        /// </summary>
        private readonly List<AccessoryItem> _headerTable;
        private IContainer components;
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
        private GLListView glacialListViewMainTroubles;
        private Panel panel20;
        private Label label1;
        private Panel panel69;
        private TabPage tabPageDetectors;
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
        private GLListView glacialListViewEmergency;
        private Panel panel68;
        private Label label5;
        private Panel panel72;
        private Panel panel25;
        private Panel panel63;
        private Panel panel64;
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
        private GLListView glacialListViewDetectorsOther;
        private Panel panel78;
        private Label label9;
        private Panel panel79;
        private TabPage tabPageAccessories;
        private Panel panel90;
        private ComboBox comboBoxAccessoriesCategory;
        private Label labelAccessoriesCategory;
        private Panel panel92;
        private Panel panel93;
        private Panel panel94;
        private Label labelAccessories;
        private Panel panel95;
        private GLListView glacialListViewAccessories;
        private Panel panel22;
        private TabPage tabPageRepeater;
        private Panel panelRepeaters;
        private Panel panel81;
        private Panel panel82;
        private Panel panel83;
        private GLListView glacialListViewRepeater;
        private Panel panel84;
        private Label label14;
        private Panel panel85;
 
        /// <summary>
        /// Sets the fields first, then runs InitializeComponent before InitializeGui and
        /// InitializeContextMenus. It subscribes to the parent's populate and post events only as
        /// the last step, after the controls and header table exist.
        /// </summary>
        public ReportCodesWindow(IScreen parentUi, TagReportCodesCommunicationFormat format)
        {
            _parentUi = parentUi;
            _assistant = new Assistant() ;
            _format = format;
            _editable = true;
            // The cast is a direct cast, so a slot holding another type throws
            // InvalidCastException. An empty slot leaves the field null, and the next constructor
            // tries again.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass) AppDomain.CurrentDomain.GetData("LOG4NET");
            }
         
            // new decimal() is zero, so the version starts at 0.
            _deviceVer = new decimal();
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();            
            _headerTable = new List<AccessoryItem>();
            PopulateHeaderTable();
            // The parent screen keeps references to this window through these handlers for as long
            // as they stay subscribed.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        /// <summary>
        /// Refills the grids from the given bank. Repeated calls replace rather than append: the
        /// fixed grids have their code cells stripped before new ones are inserted, and the built
        /// grids are cleared before their rows are added. The bank is only dereferenced when a
        /// device is set.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            // Layout stays suspended for the whole refill so the many inserts do not trigger a
            // relayout each. The matching ResumeLayout at the end runs on both the device and the
            // no-device path.
            _assistant.SuspendLayout(this);
            if (_device != null)
            {
                _bank = bank;
                SerializeTypeConvert convert = new SerializeTypeConvert();
                // The detectors grid is cleared here, well before its rows are rebuilt from the
                // zone count further down.
                glacialListViewDetectors.Items.Clear();
                // Fixed-row table: its rows and header cells already exist; the code cells an
                // earlier call inserted are dropped, and the code cells are inserted here. A row's
                // position in the list is its row index for the lookups.
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in glacialListViewEmergency.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    int index = glacialListViewEmergency.Items.IndexOf(item);
                    GlacialComponents.Controls.GlacialListView.GLVSubItem eventCode = null;
                    GlacialComponents.Controls.GlacialListView.GLVSubItem restoreCode = null;
                    // An empty name is treated as no bank entry for this row and column, and that
                    // cell is skipped. A row can therefore end with only its header, or with an
                    // event cell but no restore cell.
                    string variantNameWithVersionValidation = GetVariantNameWithVersionValidation(LeadEmergency, index, KeypadCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        // Linkage gets the lead, the row, the column and the bank item. A null
                        // result leaves the event cell out rather than inserting an empty one.
                        eventCode = Linkage(LeadEmergency, index, KeypadCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (eventCode != null)
                        {
                            item.SubItems.Insert(1, eventCode);
                        }
                    }
                    // OutputExpenderCategory is 2 here, the restore column, so the restore cell
                    // goes to position 2, after the event cell at 1.
                    variantNameWithVersionValidation = GetVariantNameWithVersionValidation(LeadEmergency, index, OutputExpenderCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        restoreCode = Linkage(LeadEmergency, index, OutputExpenderCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (restoreCode != null)
                        {
                            item.SubItems.Insert(2, restoreCode);
                        }
                    }
                }
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in
                         glacialListViewMainTroubles.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    int index = glacialListViewMainTroubles.Items.IndexOf(item);
                    string name = GetVariantNameWithVersionValidation(LeadMainTrouble, index, KeypadCategory);
                    if (name.Length > 0)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVSubItem eventCode =
                            Linkage(LeadMainTrouble, index,
                                KeypadCategory, bank.GetItem(name));
                        if (eventCode != null)
                        {
                            item.SubItems.Insert(1, eventCode);
                        }
                    }
                    name = GetVariantNameWithVersionValidation(LeadMainTrouble, index, OutputExpenderCategory);
                    if (name.Length > 0)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVSubItem restoreCode = Linkage(LeadMainTrouble, index,
                            OutputExpenderCategory, bank.GetItem(name));
                        if (restoreCode != null)
                        {
                            item.SubItems.Insert(2, restoreCode);
                        }
                    }

                }

                // The users grid has no fixed rows. It is emptied and rebuilt with one row per
                // user that Quantities.Users reports, and it stays empty if that count is 0.
                glacialListViewArmDisarmUsers.Items.Clear();
                for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();
                    // Row i is user i + 1. For i = 0 the number cell reads 1 and the bank names
                    // are built for user 1, so the names are 1-based while Linkage gets the
                    // 0-based row.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem number = new GlacialComponents.Controls.GlacialListView.GLVSubItem(convert.ToString(i + 1));
                    // The label item is fetched with TagItemBehavior.Normal, while the code items
                    // use the GetItem overload without a behavior argument.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem label = Linkage(LeadArmDisarmUsers, i, 1,
                        bank.GetItem(LightSysAir.VariantNames.Codes.GetFullName(i + 1), TagItemBehavior.Normal));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem eventCode = Linkage(LeadArmDisarmUsers, i, 2,
                        bank.GetItem(LightSysAir.VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem restoreCode = Linkage(LeadArmDisarmUsers, i, 3,
                        bank.GetItem(LightSysAir.VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));
                    // Cells are added in column order 0 to 3, as set by the UsersColumnIndex
                    // constants.
                    item.SubItems.Add(number); //number
                    item.SubItems.Add(label); //name
                    item.SubItems.Add(eventCode);
                    item.SubItems.Add(restoreCode);
                    this.glacialListViewArmDisarmUsers.Items.Add(item);
                }

                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewArmDisarmOther.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    int index = this.glacialListViewArmDisarmOther.Items.IndexOf(item);
                    string variantNameWithVersionValidation = GetVariantNameWithVersionValidation(LeadArmDisarmOther, index, KeypadCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVSubItem eventCode = Linkage(LeadArmDisarmOther, index, KeypadCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (eventCode != null)
                        {
                            // KeypadCategory is 1, so this places the event cell at column 1, as
                            // the literal 1 does in the other grids; OutputExpenderCategory gives
                            // position 2 in the same way.
                            item.SubItems.Insert(KeypadCategory, eventCode);
                        }
                    }
                    variantNameWithVersionValidation = GetVariantNameWithVersionValidation(LeadArmDisarmOther, index, OutputExpenderCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVSubItem restoreCode = Linkage(LeadArmDisarmOther, index, OutputExpenderCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (restoreCode != null)
                        {
                            item.SubItems.Insert(OutputExpenderCategory, restoreCode);
                        }
                    }
                }
                // One detector row is built per zone in Quantities.Zones. j is 0-based and the
                // bank names use zone j + 1, so j = 4 gives zone 5.
                for (int j = 0; j < _device.Panel.Quantities.Zones; j++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();
                    // The number cell is plain text from the converter, not a Linkage result, so
                    // it is not tied to a bank item.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem number = new GlacialComponents.Controls.GlacialListView.GLVSubItem(convert.ToString(j + 1));//number
                    GlacialComponents.Controls.GlacialListView.GLVSubItem label = Linkage(LeadDetectors, j, 1,
                        bank.GetItem(VariantNames.Zone.GetLabel(j + 1)));//Label
                    GlacialComponents.Controls.GlacialListView.GLVSubItem alarmEvent = Linkage(LeadDetectors, j, 2,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(j + 1)));//Alarm event
                    GlacialComponents.Controls.GlacialListView.GLVSubItem alarmRestore = Linkage(LeadDetectors, j, 3,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(j + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem troubleEvent = Linkage(LeadDetectors, j, 4,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(j + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem troubleRestore = Linkage(LeadDetectors, j, 5,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(j + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem bypassAlarm = Linkage(LeadDetectors, j, 6,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(j + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem tamperAlarm = Linkage(LeadDetectors, j, 7,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(j + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem tamperRestore = Linkage(LeadDetectors, j, 8
                        , bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(j + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem lowBatteryAlarm = Linkage(LeadDetectors, j, 
                        9, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(j + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem lowBatteryRestore = Linkage(LeadDetectors, j, 10,
                        bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(j + 1)));
                    // Cells are added in column order 0 to 10, matching the DetectorsColumnIndex
                    // constants and the column numbers given to Linkage above.
                    item.SubItems.Add(number);
                    item.SubItems.Add(label);
                    item.SubItems.Add(alarmEvent);
                    item.SubItems.Add(alarmRestore);
                    item.SubItems.Add(troubleEvent);
                    item.SubItems.Add(troubleRestore);
                    item.SubItems.Add(bypassAlarm);
                    item.SubItems.Add(tamperAlarm);
                    item.SubItems.Add(tamperRestore);
                    item.SubItems.Add(lowBatteryAlarm);
                    item.SubItems.Add(lowBatteryRestore);
                    this.glacialListViewDetectors.Items.Add(item);
                }
                // The detectors-other rows are fixed. Their lookups use LeadDetectorsAll (6),
                // which is separate from LeadDetectors (5) used for the per-zone rows.
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewDetectorsOther.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    int index = this.glacialListViewDetectorsOther.Items.IndexOf(item);
                    GlacialComponents.Controls.GlacialListView.GLVSubItem eventCode = null;
                    GlacialComponents.Controls.GlacialListView.GLVSubItem restoreCode = null;
                    string variantNameWithVersionValidation = GetVariantNameWithVersionValidation(LeadDetectorsAll, index, KeypadCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        eventCode = Linkage(LeadDetectorsAll, index, KeypadCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (eventCode != null)
                        {
                            item.SubItems.Insert(1, eventCode);
                        }
                    }
                    variantNameWithVersionValidation = GetVariantNameWithVersionValidation(LeadDetectorsAll, index, OutputExpenderCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        restoreCode = Linkage(LeadDetectorsAll, index, OutputExpenderCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (restoreCode != null)
                        {
                            item.SubItems.Insert(2, restoreCode);
                        }
                    }
                }
                // Same strip-and-insert pattern for the miscellaneous rows, indexed 0 to 11 as the
                // MiscRowIndex constants lay out.
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewMiscellanaeous.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    int index = this.glacialListViewMiscellanaeous.Items.IndexOf(item);
                    string variantNameWithVersionValidation = GetVariantNameWithVersionValidation(LeadMisc, index, KeypadCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVSubItem eventCode = Linkage(LeadMisc, index, KeypadCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (eventCode != null)
                        {
                            item.SubItems.Insert(1, eventCode);
                        }
                    }
                    variantNameWithVersionValidation = GetVariantNameWithVersionValidation(LeadMisc, index, OutputExpenderCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVSubItem restoreCode = Linkage(LeadMisc, index, OutputExpenderCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (restoreCode != null)
                        {
                            item.SubItems.Insert(2, restoreCode);
                        }
                    }
                }


                // Repeater rows follow the same pattern under leadRepeaters (8), with row indexes
                // 0 to 5 matching the RepeaterRowIndex constants.
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewRepeater.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    int index = this.glacialListViewRepeater.Items.IndexOf(item);
                    string variantNameWithVersionValidation = GetVariantNameWithVersionValidation(leadRepeaters, index, KeypadCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVSubItem eventCode = Linkage(leadRepeaters, index, KeypadCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (eventCode != null)
                        {
                            item.SubItems.Insert(1, eventCode);
                        }
                    }
                    variantNameWithVersionValidation = GetVariantNameWithVersionValidation(leadRepeaters, index, OutputExpenderCategory);
                    if (variantNameWithVersionValidation.Length > 0)
                    {
                        GlacialComponents.Controls.GlacialListView.GLVSubItem restoreCode = Linkage(leadRepeaters, index, OutputExpenderCategory, bank.GetItem(variantNameWithVersionValidation));
                        if (restoreCode != null)
                        {
                            item.SubItems.Insert(2, restoreCode);
                        }
                    }
                }
                
                // The combo list pairs each category value with its resource text. Only four
                // entries are built, so ProximityKeyReaderCategory is not offered.
                List<DropDownItem> items = new List<DropDownItem>()
                {
                    new DropDownItem(KeypadCategory, Resources.ACCESSORY_KEYPAD_CATEGORY),
                    new DropDownItem(OutputExpenderCategory, Resources.ACCESSORY_OUTPUTEXPENDER_CATEGORY),
                    new DropDownItem(SounderCategory, Resources.ACCESSORY_SOUNDER_CATEGORY),
                    new DropDownItem(RemoteControlCategory, Resources.ACCESSORY_REMOTECONTROL_CATEGORY),
                };
                // Clearing first keeps repeated Populate calls from stacking duplicate entries in
                // the combo.
                comboBoxAccessoriesCategory.Items.Clear();
                Collector.Populate(comboBoxAccessoriesCategory, items, true);
            }
            // Runs whether or not a device was set, so the SuspendLayout at the top is always
            // matched.
            _assistant.ResumeLayout(this);
        }
    }
}
