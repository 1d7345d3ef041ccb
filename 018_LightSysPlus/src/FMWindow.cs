/*
 * Edits the follow-me settings of one panel device. A grid holds one row per recipient (label,
 * type, channel, phone, email, two checkboxes and partitions), a set of single controls holds the
 * shared parameters, and two event grids give every recipient a checkbox per event or restore
 * event of the category chosen in comboBoxCategory. SetDevice and SetDeviceVersion must run before
 * Populate, because Populate skips all grid work while _device is null and the header table and
 * row filters read _deviceVer. Populate reads a BankStorage, builds _headerTables, links cells and
 * controls to variant items through Linkage, and copies every event flag into the assistant's bank
 * so the category handler can rebuild the event grids from it. Cell edits, checkbox clicks and the
 * partition dialog write back through Assistant.SetValue and StoreSubItemValue. The two context
 * menus turn a control or grid into a Bundle and raise RequestTransfer; SetAutorization must have
 * set _authorizeScreen before either menu opens.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using LightSysPlus.Globals;
using LightSysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSysPlus.Properties.Resources;

#endregion

namespace LightSysPlus
{
    public partial class FMWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region Constants

#pragma warning disable S2223 // Non-constant static fields should not be visible
        /// <summary>
        /// Decimal version thresholds, compared only with _deviceVer. PopulateListView drops the
        /// battery-charge-trouble event and restore rows when _deviceVer is below this value.
        /// Decimal keeps every digit, so 3.00000003 is compared exactly and not rounded as a double
        /// would be.
        /// </summary>
        private static readonly decimal PanelVersionSupportRepeater = 3.00000003M;
        /// <summary>
        /// PopulateHeaderTable adds the heat alarm row only when _deviceVer is at least this value.
        /// For example, a device reporting 3.01 is below 3.02000005, so the alarm grid gets no heat
        /// row.
        /// </summary>
        private static readonly decimal PanelVersionSupportHeatMultiTechDetector = 3.02000005M;
        /// <summary>
        /// Populate registers DropDownResourceManager.GetFollowMeVoice2 as the channel list for
        /// type ComboVoice when _deviceVer is at or above this value, and GetFollowMeVoice below
        /// it.
        /// </summary>
        private static readonly decimal SupportPstnFsVersion = 2.00000009M;
        #pragma warning restore S2223 // Non-constant static fields should not be visible
        /// <summary>
        /// Pixel width of the ALL column and of each per-recipient checkbox column that Populate
        /// appends to the event grids; the same number also feeds the grid width formula there.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private const int EventFnIndexColumnWidth = 30;

        /// <summary>
        /// Column 0 of every grid holds the row number or the event caption.
        /// OnGlacialListViewValidating skips it, and Linkage never sets a checkbox in it for the
        /// event grids.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int ColumnIndexNumber = 0;

        /// <summary>
        /// Column indexes 0 to 8 of the follow-me grid, in the same order as the nine columns that
        /// InitializeComponent adds and the nine sub-items that Populate adds per row. Linkage and
        /// OnGlacialListViewBeforeCellEdit switch on the literal numbers, so any reordering must
        /// update those switches too.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexNumber = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexLabel = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexType = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexChannel = 3;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexPhone = 4;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexEmail = 5;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexListen = 6;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexProgram = 7;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int FollowMeColumnIndexPartition = 8;

        /// <summary>
        /// ROW values of event rows in the alarm category, 0 to 7. They are keys into _headerTables
        /// and into GetFollowMeVariantName, not positions in the grid, since the heat row can be
        /// left out.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowIntruder = 0;
    
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowFire = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowEmergency = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowPanic = 3;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowTamper = 4;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowDuress = 5;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowConfirmed = 6;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowHeat = 7;
   
        /// <summary>
        /// Restore rows start again at 0, so AlarmsRowIntruderRestore equals AlarmsRowIntruder.
        /// Only the EVENT flag in _headerTables and the isEvent argument of GetFollowMeVariantName
        /// tell the two apart.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowIntruderRestore = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int AlarmsRowTamperRestore = 1;

        /// <summary>
        /// The arm/disarm category has event rows only, so the category handler hides the restore
        /// panel for it.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int ArmDisarmRowArm = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int ArmDisarmRowDisarm = 1;

        /// <summary>
        /// Trouble event rows 0 to 11. Row 11 is filtered by the repeater version threshold in
        /// PopulateListView.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowFalseCode = 0;
     
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowMainLowBat = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowWlLowBat = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowJamming = 3;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowWlLost = 4;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowAcOff = 5;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowBell = 6;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowBusFault = 7;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowSirenLowBattery = 8;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowPstnTrouble = 9;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowIpNetwork = 10;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowBatteryChargeTrouble = 11;
               
        /// <summary>
        /// Trouble restore rows 0 to 10, numbered separately from the events. There is no restore
        /// row for a false code, so each restore number sits one below the matching event number,
        /// for example bus fault 7 and bus fault restore 6.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowMainLowBatRestore = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowWlLowBatRestore = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowJammingRestore = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowWlLostRestore = 3;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowAcOffRestore = 4;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowBellRestore = 5;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowBusFaultRestore = 6;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowSirenLowBatteryRestore = 7;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowPstnTroubleRestore = 8;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowIpNetworkRestore = 9;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int TroublesRowBatteryChargeTroubleRestore = 10;

        /// <summary>
        /// Environmental event rows 0 to 5, with matching restore rows 0 to 5 below.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowGasAlarm = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowFloodAlarm = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowCoAlarm = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowHighTempretureAlarm = 3;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowLowTempretureAlarm = 4;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowTechnical = 5;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowGasAlarmRestore = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowFloodAlarmRestore = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowCoAlarmRestore = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowHighTempretureAlarmRestore = 3;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowLowTempretureAlarmRestore = 4;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int EnvironmentalRowTechnicalRestore = 5;

        /// <summary>
        /// Miscellaneous rows are events only; GetFollowMeVariantName ignores isEvent for this
        /// category.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int MiscellaneouseRowBypass = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int MiscellaneouseRowPeriodicTest = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int MiscellaneouseRowRemoteProgramming = 2;

        /// <summary>
        /// GSM event rows 0 to 3.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int GsmRowGsmTrouble = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int GsmRowSimExpire = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int GsmRowSimCredit = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int GsmRowSimTrouble = 3;

        /// <summary>
        /// GSM restore rows. PopulateHeaderTable adds only row 0, captioned with the GSM trouble
        /// label.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int GsmRowTroubleRestore = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int GsmRowLowBatteryRestore = 1;

        /// <summary>
        /// Values of the channel drop-down items. Linkage rewrites a stored ComboVoice or
        /// ComboEmail channel to ComboSms when the row's type value is 0, and
        /// OnComboBoxTypeSelectedIndexChanged compares the type value against these same numbers.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int ComboVoice = 0;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int ComboEmail = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int ComboSms = 2;

        /// <summary>
        /// Glacial => FollowMeWindow
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int LeadFollowMe = 1;

        /// <summary>
        /// Lead codes name the three grids and are passed to the assistant with row and column to
        /// address a cell. GetLeadByGlacialListView returns 0 for any other list view, and every
        /// lead test then fails.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int LeadEvents = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int LeadRestoreEvents = 3;

        /// <summary>
        /// Category codes serve as the CATEGORY column in _headerTables, as the values of the
        /// comboBoxCategory items, and as the first switch key in GetFollowMeVariantName.
        /// </summary>
        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int CategoryAlarm = 1;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int CategoryArmDisarm = 2;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int CategoryTroubles = 3;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int CategoryGsm = 4;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int CategoryEnvironmental = 5;

        [SuppressMessage("ReSharper", "ShiftExpressionZeroLeftOperand")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private const int CategoryMiscellaneouse = 6;
        #endregion Constants

        #region Events

        /// <summary>
        /// RequestTransfer is raised by FireRequestTransferEvent, PopulateFinished at the end of
        /// Populate, and PostFinished at the end of Post; the host subscribes to these.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        #endregion Events

        #region Members

        /// <summary>
        /// Set once per instance and returned by ScreenId; it keys the registration and the article
        /// screen.
        /// </summary>
        readonly Guid _screenId;
        /// <summary>
        /// Null until SetDevice. Populate, PopulateListView, BuildEventArticleGroup and the
        /// drop-down bindings in GetScreenArticle all do nothing while it is null.
        /// </summary>
        Device _device;
        /// <summary>
        /// Holds the links from variant items to controls and cells, the drop-down resources, the
        /// save flag and a working bank (Assistant.Bank). Every edit path in the form goes through
        /// it.
        /// </summary>
        readonly Assistant _assistant;
        /// <summary>
        /// Set by SetOnline; when false, both context menus disable send and receive.
        /// </summary>
        bool _online;
        /// <summary>
        /// Backing field of Editable; true until the host changes it.
        /// </summary>
        bool _editable;
        /// <summary>
        /// Stays 0 until SetDeviceVersion. At 0 every version threshold fails, so the heat and
        /// battery-charge rows are hidden and the older voice list is used.
        /// </summary>
        decimal _deviceVer;
        /// <summary>
        /// Set by SetAutorization and read without a null check by both context-menu Opening
        /// handlers.
        /// </summary>
        Screen _authorizeScreen;
        ResourceManager _resourceProvider;
        /// <summary>
        /// Rebuilt on each Populate; each row is CATEGORY, ROW, TEXT (a label caption) and EVENT
        /// (true for events, false for restores).
        /// </summary>
        DataTable _headerTables;
        /// <summary>
        /// Caption of the extra last row of each event grid and of the first appended column, read
        /// once from resources in the constructor.
        /// </summary>
        readonly string _strAll;
        readonly KeyStroke _keyStroke;
        /// <summary>
        /// Static, so every FMWindow shares one logger, taken from AppDomain data under the key
        /// "LOG4NET" by the first instance built.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private readonly string _className;
        /// <summary>
        /// Bank last passed to Populate. The type-change handler and the partition dialog read
        /// stored values and labels from it rather than from the assistant's bank.
        /// </summary>
        private BankStorage _bank;
        #endregion Members

        #region Constructors
        /// <summary>
        /// Field defaults come first, then InitializeComponent creates the controls. InitializeGui,
        /// InitializeContextMenus and PopulateGlacialListViewEmbeddedControlTemplate then override
        /// settings made there, so they must stay after it.
        /// </summary>
        public FMWindow()
        {
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _authorizeScreen = null;
            _strAll = Resources.FOLLOW_ME_ALL;
            _keyStroke = new KeyStroke();
            _deviceVer = 0;
         
            // The declaring type name is used by FunctionName to prefix log messages, for example
            // "FMWindow.Populate".
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance fetches the logger. If the AppDomain has no "LOG4NET" entry,
            // the field stays null and each later logging call in a catch block would throw.
            if (FMWindow._ralnotixLoggingClass == null)
            {
                FMWindow._ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // Creates every control that the calls below configure; calling any of them earlier
            // would meet null fields.
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
            PopulateDropDownResources();
            PopulateGlacialListViewEmbeddedControlTemplate();
        }
        #endregion Constructors

        #region IScreen implemenation

        public bool IsScreenInFocus { get; set; }

        #endregion IScreen implemenation
        
        #region Privates


        /// <summary>
        /// Runs after InitializeComponent, so these values replace the ones set there: word wrap
        /// and alternating colours are turned off and row headers on for all three grids, and
        /// SnapLastColumn is turned off on the follow-me grid only.
        /// </summary>
        private void InitializeGui()
        {
            // Turn off word wrapping for top level glacial tree

            glacialListViewFollowMe.WordWrap = false;

            // Turn off alternating colors for top level glacial tree

            glacialListViewFollowMe.AlternatingColors = false;

            // Turn off snapping last column to last position in grid

            glacialListViewFollowMe.SnapLastColumn = false;

            // Turn on activate row header

            glacialListViewFollowMe.ActivateRowHeader = true;

            // Transparent selection

            glacialListViewFollowMe.ActivateTransparentSelection();

            // Set the extended styles, so it uses the proper Glacial styling.

            glacialListViewFollowMe.SetResourceExtension(GlacialExtension.ResourceManager);

            // Assign key stroke capabilities to the glacial list view

            glacialListViewFollowMe.SetKeyStroke(_keyStroke);
            
            // Turn off word wrapping for top level glacial tree

            glacialListViewRestoreEvents.WordWrap = false;

            // Turn off alternating colors for top level glacial tree

            glacialListViewRestoreEvents.AlternatingColors = false;

            // Turn on activate row header

            glacialListViewRestoreEvents.ActivateRowHeader = true;

            // Transparent selection

            glacialListViewRestoreEvents.ActivateTransparentSelection();

            // Set the extended styles, so it uses the proper Glacial styling.

            glacialListViewRestoreEvents.SetResourceExtension(GlacialExtension.ResourceManager);
            
            // Turn off word wrapping for top level glacial tree

            glacialListViewEvents.WordWrap = false;

            // Turn off alternating colors for top level glacial tree

            glacialListViewEvents.AlternatingColors = false;

            // Turn on activate row header

            glacialListViewEvents.ActivateRowHeader = true;

            // Transparent selection

            glacialListViewEvents.ActivateTransparentSelection();

            // Set the extended styles, so it uses the proper Glacial styling.

            glacialListViewEvents.SetResourceExtension(GlacialExtension.ResourceManager);
            
            // Replaces the fixed "Information" title set in InitializeComponent with the resource
            // text.
            toolTipHelpText.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;
        }

        /// <summary>
        /// The Opening handlers enable or cancel items per click, and each Click handler resolves
        /// the menu's SourceControl at the time of the click.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;

            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Drop-down lists are keyed by lead and column and, for the channel column, also by a type
        /// value (ComboVoice or ComboEmail). Populate registers the ComboVoice list again after
        /// choosing it by device version.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexType, DropDownResourceManager.GetFollowMeType());
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexChannel, ComboVoice, DropDownResourceManager.GetFollowMeVoice());
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexChannel, ComboEmail, DropDownResourceManager.GetFollowMeEmail());
        }

        /// <summary>
        /// Turns off the AutoHeight that InitializeComponent set on the follow-me grid.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewFollowMe.AutoHeight = false;
        }

        /// <summary>
        /// Raises RequestTransfer only when the bundle is not null and a handler is attached;
        /// otherwise the request is dropped without notice.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (null != bundle && null != RequestTransfer)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        /// <summary>
        /// Builds log context such as "FMWindow.CopyTextGridBasedtoolStripMenuItemClick" from the
        /// class name and the given method name.
        /// </summary>
        public string FunctionName(string name)
        {
            return string.Format("{0}.{1}", _className, name);
        }

        /// <summary>
        /// Builds the row catalogue for the event grids. Captions come from the label controls, so
        /// the grid text matches the form's own texts. Restore rows reuse the event label captions
        /// with EVENT false. GetListViewRows selects rows from this table by CATEGORY and EVENT,
        /// and both PopulateListView and BuildEventArticleGroup depend on it.
        /// </summary>
        private void PopulateHeaderTable()
        {
            // A fresh table on each call, so repeated Populate calls do not pile up duplicate
            // rows.
            _headerTables = new DataTable();
            _headerTables.Columns.Add(new DataColumn("CATEGORY", typeof(int)));
            _headerTables.Columns.Add(new DataColumn("ROW", typeof(int)));
            _headerTables.Columns.Add(new DataColumn("TEXT", typeof(string)));
            _headerTables.Columns.Add(new DataColumn("EVENT", typeof(bool)));
           
            DataRow row;

            #region Alarms
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowIntruder;
            row["TEXT"] = labelIntruderAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowFire;
            row["TEXT"] = labelFireAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowEmergency;
            row["TEXT"] = labelEmergencyAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowPanic;
            row["TEXT"] = labelPanicAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowTamper;
            row["TEXT"] = labelTamper.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowDuress;
            row["TEXT"] = labelDuressAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowConfirmed;
            row["TEXT"] = labelConfirmed.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            // Heat
            if (_deviceVer >= PanelVersionSupportHeatMultiTechDetector)
            {
                // Added only when the heat version check passes, so on older devices the alarm
                // grid has no heat row and no variant name for it is asked for.
                row = _headerTables.NewRow();
                row["CATEGORY"] = CategoryAlarm;
                row["ROW"] = AlarmsRowHeat;
                row["TEXT"] = labelHeat.Text;
                row["EVENT"] = true;
                _headerTables.Rows.Add(row);   
            }

            // Alarm restore rows: intruder (ROW 0) and tamper (ROW 1), each with its event label
            // caption and EVENT false.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowIntruderRestore;
            row["TEXT"] = labelIntruderAlarm.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row); 
            
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowTamperRestore;
            row["TEXT"] = labelTamper.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);
            #endregion Alarms

            #region Arm_Disarm
           
            // Arm/disarm has only event rows; GetListViewRows for this category with EVENT false
            // returns none.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryArmDisarm;
            row["ROW"] = ArmDisarmRowArm;
            row["TEXT"] = labelArm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryArmDisarm;
            row["ROW"] = ArmDisarmRowDisarm;
            row["TEXT"] = labelDisarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);
            #endregion Arm_Disarm

            #region Troubles
   
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowFalseCode;
            row["TEXT"] = labelFalseCode.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowMainLowBat;
            row["TEXT"] = labelMainLowBattery.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowWlLowBat;
            row["TEXT"] = labelWirelessLowBattery.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowJamming;
            row["TEXT"] = labelJamming.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowWlLost;
            row["TEXT"] = labelWirelessLost.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowAcOff;
            row["TEXT"] = labelACOff.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBell;
            row["TEXT"] = labelBell.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBusFault;
            row["TEXT"] = labelBusFault.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowSirenLowBattery;
            row["TEXT"] = labelSirenLowBattery.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowPstnTrouble;
            row["TEXT"] = labelPSTNTroubles.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowIpNetwork;
            row["TEXT"] = labelIPNetwork.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            // Battery charge trouble is the last trouble event row; PopulateListView skips it on
            // devices below the repeater threshold.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBatteryChargeTrouble;
            row["TEXT"] = labelBatteryChargeTrouble.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            // Trouble restore rows, one per trouble event except false code, each with its event
            // caption and EVENT false.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowMainLowBatRestore;
            row["TEXT"] = labelMainLowBattery.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowWlLowBatRestore;
            row["TEXT"] = labelWirelessLowBattery.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowJammingRestore;
            row["TEXT"] = labelJamming.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowWlLostRestore;
            row["TEXT"] = labelWirelessLost.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowAcOffRestore;
            row["TEXT"] = labelACOff.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBellRestore;
            row["TEXT"] = labelBell.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBusFaultRestore;
            row["TEXT"] = labelBusFault.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowSirenLowBatteryRestore;
            row["TEXT"] = labelSirenLowBattery.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowPstnTroubleRestore;
            row["TEXT"] = labelPSTNTroubles.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowIpNetworkRestore;
            row["TEXT"] = labelIPNetwork.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBatteryChargeTroubleRestore;
            row["TEXT"] = labelBatteryChargeTrouble.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            #endregion Troubles

            #region Environmental

            // Environmental event rows followed by a restore row for each of them.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowGasAlarm;
            row["TEXT"] = labelGasAlert.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowFloodAlarm;
            row["TEXT"] = labelFloodAlert.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowCoAlarm;
            row["TEXT"] = labelCOAlert.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowHighTempretureAlarm;
            row["TEXT"] = labelHighTemperature.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowLowTempretureAlarm;
            row["TEXT"] = labelLowTemperature.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowTechnical;
            row["TEXT"] = labelTechnical.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowGasAlarmRestore;
            row["TEXT"] = labelGasAlert.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowFloodAlarmRestore;
            row["TEXT"] = labelFloodAlert.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowCoAlarmRestore;
            row["TEXT"] = labelCOAlert.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowHighTempretureAlarmRestore;
            row["TEXT"] = labelHighTemperature.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowLowTempretureAlarmRestore;
            row["TEXT"] = labelLowTemperature.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowTechnicalRestore;
            row["TEXT"] = labelTechnical.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            #endregion Environmental

            #region Miscellaneouse
            // Miscellaneous rows are all events.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryMiscellaneouse;
            row["ROW"] = MiscellaneouseRowBypass;
            row["TEXT"] = labelZoneBypass.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryMiscellaneouse;
            row["ROW"] = MiscellaneouseRowPeriodicTest;
            row["TEXT"] = labelPeriodicTest.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryMiscellaneouse;
            row["ROW"] = MiscellaneouseRowRemoteProgramming;
            row["TEXT"] = labelRemoteProgramming.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);
            #endregion Miscellaneouse

            #region Gsm
            // GSM event rows; the single GSM restore row follows.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowGsmTrouble;
            row["TEXT"] = labelGSMTrouble.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowSimExpire;
            row["TEXT"] = labelSIMExpired.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowSimCredit;
            row["TEXT"] = labelSIMCredit.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowSimTrouble;
            row["TEXT"] = labelSIMTrouble.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowTroubleRestore;
            row["TEXT"] = labelGSMTrouble.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);
            #endregion Gsm
        }

        /// <summary>
        /// Returns the control under the control-based menu, or null. An inner NumericUpDown or
        /// TextBox is swapped for the RangedNumericUpDown or RangedTextBox that the assistant's
        /// GetRecursiveControl finds from it, so the bundle is built for the linked control. The
        /// tests compare exact types, so a subclass of these types passes through unchanged.
        /// </summary>
        Control GetControlBased()
        {
            var gridBasedLeadControl = contextMenuStripControlBased.SourceControl;
            if(null==gridBasedLeadControl)
            {
                return (gridBasedLeadControl);
            }

            if(gridBasedLeadControl.GetType()==typeof(NumericUpDown))
            {
                gridBasedLeadControl = _assistant.GetRecursiveControl(gridBasedLeadControl, typeof(RangedNumericUpDown));
            }
            else if (gridBasedLeadControl.GetType() == typeof (TextBox))
            {
                gridBasedLeadControl = _assistant.GetRecursiveControl(gridBasedLeadControl, typeof (RangedTextBox));
            }
            else if (gridBasedLeadControl.GetType() == typeof(RangedNumericUpDown) ||
                     gridBasedLeadControl.GetType() == typeof(RangedTextBox) ||
                     gridBasedLeadControl.GetType() == typeof(CheckBox) ||
                     gridBasedLeadControl.GetType() == typeof(ComboBox))
            {
                // Do nothing
            }
            // Ranged controls, check boxes, combo boxes and other types come back as they are.
            return (gridBasedLeadControl);
        }

        /// <summary>
        /// The grid-based menu is attached to the three grids only, so callers cast the result to
        /// GLListView.
        /// </summary>
        Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Builds a RestoreDefaults bundle for the selected cells of the grid under the menu and
        /// asks the host to carry it out. Unlike Send, no validation comes first.
        /// </summary>
        void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var controlBasedLeadControl = GetGridBased();
            if (null != controlBasedLeadControl)
            {
                // The lead tells the assistant which grid's cell links to use when building the
                // bundle.
                var lead = GetLeadByGlacialListView((GLListView)controlBasedLeadControl);
                var bundle = _assistant.GenerateBandle(this, lead, controlBasedLeadControl, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
                ((GLListView)controlBasedLeadControl).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same flow as restore defaults but with the Receive direction; the cell selection is
        /// cleared afterwards.
        /// </summary>
        void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var controlBasedLeadControl = GetGridBased();
            if (null != controlBasedLeadControl)
            {
                var lead = GetLeadByGlacialListView((GLListView)controlBasedLeadControl);
                var bundle = _assistant.GenerateBandle(this, lead, controlBasedLeadControl, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
                ((GLListView)controlBasedLeadControl).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the text the assistant collects from the grid; an empty result leaves the
        /// clipboard unchanged. Any exception, including a clipboard failure, is logged and not
        /// rethrown.
        /// </summary>
        void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var gridBasedLeadControl = GetGridBased();
                if (gridBasedLeadControl != null)
                {
                    var stringBuilder = _assistant.ClipText(gridBasedLeadControl);
                    if (stringBuilder.Length != 0)
                    {
                        Clipboard.SetText(stringBuilder);
                    }
                }
            }
            catch (Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp,
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Send validates the grid's cells for this lead first. Only valid data becomes a bundle;
        /// otherwise a warning box appears and nothing is sent.
        /// </summary>
        void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var gridBasedLeadControl = GetGridBased();
            if (null != gridBasedLeadControl)
            {
                var lead = GetLeadByGlacialListView((GLListView)gridBasedLeadControl);
                if (_assistant.ValidateChildren(lead, (GLListView)gridBasedLeadControl))
                {
                    var bundle = _assistant.GenerateBandle(this, lead, gridBasedLeadControl, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    ((GLListView)gridBasedLeadControl).ClearCellSelection();
                    return;
                }
                // Invalid data
                ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Control-based restore defaults: the bundle is built from the single resolved control,
        /// with no lead or validation.
        /// </summary>
        void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            var controlBasedLeadControl = GetControlBased();
            if (null != controlBasedLeadControl)
            {
                var bundle = _assistant.GenerateBandle(this, controlBasedLeadControl, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Control-based receive; a null source control does nothing.
        /// </summary>
        void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            var controlBasedLeadControl = GetControlBased();
            if (null != controlBasedLeadControl)
            {
                var bundle = _assistant.GenerateBandle(this, controlBasedLeadControl, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Same as the grid copy, but for the single control under the menu.
        /// </summary>
        void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var controlBasedLeadControl = GetControlBased();
                if (null != controlBasedLeadControl)
                {
                    var stringBuilder = _assistant.ClipText(controlBasedLeadControl);
                    if (stringBuilder.Length != 0)
                    {
                        Clipboard.SetText(stringBuilder);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Validates the control's children before building a Send bundle; on failure it shows the
        /// invalid-data warning and sends nothing.
        /// </summary>
        void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            var controlBasedLeadControl = GetControlBased();
            if (null != controlBasedLeadControl)
            {
                if (_assistant.ValidateChildren(controlBasedLeadControl))
                {
                    var bundle = _assistant.GenerateBandle(this, controlBasedLeadControl, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    return;
                }
                // Invalid data
                ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Send and receive need both the online state and the screen's permission; restore
        /// defaults needs only the permission, and copy is never disabled here. _authorizeScreen
        /// must already be set.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = (_online) ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = (_online) ? _authorizeScreen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Decides per right-click which grid actions apply, and cancels the menu over cells that
        /// carry no editable value.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            var gridBasedLeadControl = (GLListView)((ContextMenuStrip)sender).SourceControl;
            // No cell under the mouse means nothing to act on, so the menu is cancelled.
            var selectedCell = gridBasedLeadControl.GetCurrentMouseCell();
            if (null == selectedCell)
            {
                e.Cancel = true;
                return;
            }
            // The three tests cover the clicked column and the selected cells, and each one turns
            // off the matching actions below.
            var isRowHeaderColumn = gridBasedLeadControl.IsRowHeaderColumn(gridBasedLeadControl.GetCurrentMouseCellColumn());
            var isReadonlyColumnSelected = _assistant.CheckSelectedCellsReadonlyColumn(gridBasedLeadControl);
            var isEditOnlyColumn = _assistant.CheckSelectedCellsEditOnlyColumn(gridBasedLeadControl);

            // For example, online with AllowSend true but a read-only column in the selection
            // gives Send disabled, while Receive can still be enabled.
            sendGridBasedtoolStripMenuItem.Enabled = (_online)
                ? (_authorizeScreen.AllowSend) && (!isReadonlyColumnSelected) && !isEditOnlyColumn && !isRowHeaderColumn
                : false;
            receiveGridBasedtoolStripMenuItem.Enabled = (_online)
                ? (_authorizeScreen.AllowReceive) && !isEditOnlyColumn && !isRowHeaderColumn
                : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && (!isReadonlyColumnSelected) && !isRowHeaderColumn;
            // Copy works only with one or no selected cell.
            copyTextGridBasedtoolStripMenuItem.Enabled = (gridBasedLeadControl.SelectedCells.Count <= 1);

            #region Don't show "ALL" if there is no value
            var lead = GetLeadByGlacialListView(gridBasedLeadControl);
            var item = new GLVItem();
            var currentColumn = gridBasedLeadControl.GetCurrentMouseCellColumn();
            // In the event grids the row holding the clicked cell is found by scanning each item's
            // sub-items.
            if (lead == LeadEvents || lead == LeadRestoreEvents)
            {
                var currentMouseCell = gridBasedLeadControl.GetCurrentMouseCell();
                foreach (GLVItem searchItem in gridBasedLeadControl.Items)
                {
                    if (searchItem.SubItems.IndexOf(currentMouseCell) > -1)
                    {
                        item = searchItem;
                        break;
                    }
                }
                // ALL
                var rowIndex = gridBasedLeadControl.Items.IndexOf(item);
                // The last row is the ALL row; a menu on it is cancelled. For example, eight alarm
                // rows plus ALL gives nine items, and a click in row 8 cancels. A grid with a
                // single row is not affected, since rowIndex must be above 0.
                if (rowIndex > 0 && rowIndex == gridBasedLeadControl.Items.Count - 1)
                {
                    e.Cancel = true;
                }

                // Columns 0 and 1 hold the caption and the ALL checkbox. The follow-me constants
                // are reused here only because their values are 0 and 1.
                if (currentColumn == FollowMeColumnIndexLabel || currentColumn == FollowMeColumnIndexNumber)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (lead == LeadFollowMe)
            {
                // Column 0 of the follow-me grid is the fixed row number, so no menu appears
                // there.
                if (currentColumn == 0)
                {
                    e.Cancel = true;
                    return;
                }   
            }
            #endregion Don't show "ALL" if there is no value
        }

        /// <summary>
        /// Links a single control to its variant item with the device version, then sets its help
        /// tooltip.
        /// </summary>
        void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, _deviceVer);
            SetHelperTextTootTip(control, item);
        }

        /// <summary>
        /// Builds the sub-item for one cell from its variant item, registers the cell link with the
        /// assistant and stores the value in the sub-item. On null item or exception it still
        /// returns a sub-item, coloured as disabled or left partly filled.
        /// </summary>
        GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            var subItem = new GLVSubItem();
            
            try
            {
                var serializeTypeConvert = new SerializeTypeConvert();

                // Colours the cell from the item first; the version-aware colour below overrides
                // this when the item is not null.
                Validator.SetColor(subItem, item);

                // A null item counts as enabled here, but that branch only colours the cell as
                // disabled.
                var bEnable = null == item || VersionEnable(item);
                if (null != item)
                {
                    if (lead == LeadFollowMe)
                    {
                        switch (column)
                        {
                        // Type column: the assistant turns the numeric value into the drop-down
                        // text.
                        case 2:
                            _assistant.AssignSubItemText(subItem, lead, column, (int)item.Value);
                            break;
                        // Channel column: the row's type is read from the assistant by the 1-based
                        // type variant name, and the channel text depends on it. This needs the
                        // type cell to be linked before the channel cell, as Populate does by
                        // adding column 2 before column 3.
                        case 3:
                            var fmchn = (int)_assistant.GetItem(VariantNames.FollowMe.GetFmType(row + 1)).Value;
                            switch (fmchn)
                            {
                            case 1:
                                _assistant.AssignSubItemText(subItem, lead, column, fmchn, (int)item.Value);
                                subItem.DisableEmbeddedControl = false;
                                break;
                            // With type 0, a stored channel of ComboVoice or ComboEmail is
                            // rewritten to ComboSms, both in the text and in the item itself. For
                            // example, type 0 with channel 1 shows and keeps channel 2.
                            case 0:
                                // Voice or email value is not valid here, switch to phone only
                                var value = (int) item.Value;
                                if ((int)item.Value == ComboVoice || (int)item.Value == ComboEmail)
                                {
                                    // To Phone only
                                    value = ComboSms;
                                    item.Value = value;
                                }
                                _assistant.AssignSubItemText(subItem, lead, column, fmchn, value);
                                subItem.DisableEmbeddedControl = false;
                                break;
                            // Type 2 disables the embedded editor and leaves the channel text
                            // empty.
                            case 2:
                                subItem.DisableEmbeddedControl = true;
                                break;
                            }
                            
                            break;
                        // Label, phone and email columns show the raw string value.
                        case 1:
                        case 4:
                        case 5:
                            subItem.Text = (string) item.Value;
                            break;
                        // The partition value is turned into digit text using the panel's
                        // partition count; the reverse conversion happens in
                        // OnGlacialListViewAfterCellEdit.
                        case 8:
                            subItem.Text = _assistant.GetPartitionHexToDigits(_device.Panel.Quantities.Partitions, item.Value.ToString().Trim());     
                            break;
                        // The two checkbox columns take the boolean value directly; a non-bool
                        // value throws and is logged.
                        case 6:
                        case 7:
                            subItem.Checked = (bool)item.Value;
                            break;
                        }
                    }
                    else if (lead == LeadEvents)
                    {
                        // Event and restore grids: every column except 0 is a checkbox bound to a
                        // boolean flag.
                        if (column != ColumnIndexNumber)
                        {
                            subItem.Checked = (bool)item.Value;
                        }
                    }
                    else if (lead == LeadRestoreEvents)
                    {
                        if (column != ColumnIndexNumber)
                        {
                            subItem.Checked = (bool)item.Value;
                        }
                    }

                    // Final colour, which also takes version support into account.
                    Validator.SetColor(subItem, item, bEnable);
                    // Registers the lead, row and column link, so SearchElement in Post and
                    // GetValue and SetValue in the handlers can find this cell.
                    _assistant.Linkage(lead, row, column, item);
                    _assistant.StoreSubItemValue(subItem, item);
                }
                else
                {
                    // No variant item in the bank: the cell is coloured disabled and keeps no
                    // value.
                    Validator.SetColor(subItem, false);
                }
            }
            catch (Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp,
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return (subItem);
        }

        /// <summary>
        /// Maps a grid to its lead code by reference equality; any other list view gives 0.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            var lead = 0;
            if (glListview.Equals(glacialListViewFollowMe))
            {
                lead = LeadFollowMe;
            }
            else if (glListview.Equals(glacialListViewEvents))
            {
                lead = LeadEvents;
            }
            else if (glListview.Equals(glacialListViewRestoreEvents))
            {
                lead = LeadRestoreEvents;
            }
            return lead;
        }

        /// <summary>
        /// Reverse of GetLeadByGlacialListView; an unknown lead gives null.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView glListview = null;
            if (lead == LeadFollowMe)
            {
                glListview = glacialListViewFollowMe;
            }
            else if (lead == LeadEvents)
            {
                glListview = glacialListViewEvents;
            }
            else if (lead == LeadRestoreEvents)
            {
                glListview = glacialListViewRestoreEvents;
            }
            return glListview;
        }

        /// <summary>
        /// Maps a category, a ROW value, a 1-based recipient index and the event/restore flag to
        /// the bank variant name. Because event and restore ROW values overlap, isEvent picks the
        /// inner switch; for example category 3, row 0, isEvent false gives
        /// GetRestoreTroublesMainLowBattery(index). Combinations not listed return the empty
        /// string.
        /// </summary>
        private static string GetFollowMeVariantName(int category, int row, int index, bool isEvent)
        {
            var value = string.Empty;
            switch (category)
            {
                case CategoryAlarm :
                    if(isEvent)
                    {
                        switch (row)
                        {
                            case AlarmsRowIntruder:
                                value = VariantNames.FollowMe.GetEventAlarmsIntruder(index);
                                break;
                            case AlarmsRowFire:
                                value = VariantNames.FollowMe.GetEventAlarmsFire(index);
                                break;
                            case AlarmsRowEmergency:
                                value = VariantNames.FollowMe.GetEventAlarmsEmergency(index);
                                break;
                            case AlarmsRowPanic:
                                value = VariantNames.FollowMe.GetEventAlarmsPanic(index);
                                break;
                            case AlarmsRowTamper:
                                value = VariantNames.FollowMe.GetEventAlarmsTamper(index);
                                break;
                            case AlarmsRowDuress:
                                value = VariantNames.FollowMe.GetEventAlarmsDuress(index);
                                break;
                            case AlarmsRowConfirmed:
                                value = VariantNames.FollowMe.GetEventAlarmsConfirmed(index);
                                break;
                            case AlarmsRowHeat:
                                value = VariantNames.FollowMe.GetEventAlarmsHeat(index);
                                break;
                        }
                    }
                    else
                    {
                        switch (row)
                        {
                            case AlarmsRowIntruderRestore:
                                value = VariantNames.FollowMe.GetRestoreAlarmsIntruder(index);
                                break;
                            case AlarmsRowTamperRestore:
                                value = VariantNames.FollowMe.GetRestoreAlarmsTamper(index);
                                break;
                        }
                    }
                    break;
                // Arm/disarm and miscellaneous have no restore names, so isEvent is not checked
                // for them.
                case CategoryArmDisarm :
                    switch (row)
                    {
                        case ArmDisarmRowArm:
                            value = VariantNames.FollowMe.GetEventArmDisarmArm(index);
                            break;
                        case ArmDisarmRowDisarm:
                            value = VariantNames.FollowMe.GetEventArmDisarmDisarm(index);
                            break;
                    }
                    break;
                case CategoryTroubles :
                    if (isEvent)
                    {
                        switch (row)
                        {
                            case TroublesRowFalseCode:
                                value = VariantNames.FollowMe.GetEventTroublesFalseCode(index);
                                break;
                            case TroublesRowMainLowBat:
                                value = VariantNames.FollowMe.GetEventTroublesMainLowBattery(index);
                                break;
                            case TroublesRowWlLowBat:
                                value = VariantNames.FollowMe.GetEventTroublesWirelessLowBattery(index);
                                break;
                            case TroublesRowJamming:
                                value = VariantNames.FollowMe.GetEventTroublesJamming(index);
                                break;
                            case TroublesRowWlLost:
                                value = VariantNames.FollowMe.GetEventTroublesWirelessLost(index);
                                break;
                            case TroublesRowAcOff:
                                value = VariantNames.FollowMe.GetEventTroublesAcOff(index);
                                break;
                            case TroublesRowBell:
                                value = VariantNames.FollowMe.GetEventTroublesBell(index);
                                break;
                            case TroublesRowBusFault:
                                value = VariantNames.FollowMe.GetEventTroublesBusFault(index);
                                break;
                            case TroublesRowSirenLowBattery:
                                value = VariantNames.FollowMe.GetEventTroublesSirenLowBattery(index);
                                break;
                            case TroublesRowPstnTrouble:
                                value = VariantNames.FollowMe.GetEventTroublesPSTNTrouble(index);
                                break;
                            case TroublesRowIpNetwork:
                                value = VariantNames.FollowMe.GetEventTroublesIPNetwork(index);
                                break;
                            case TroublesRowBatteryChargeTrouble:
                                value = VariantNames.FollowMe.GetEventTroublesBatteryChargeTrouble(index);
                                break;
                        }
                    }
                    else
                    {
                        switch (row)
                        {
                            case TroublesRowMainLowBatRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesMainLowBattery(index);
                                break;
                            case TroublesRowWlLowBatRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesWirelessLowBattery(index);
                                break;
                            case TroublesRowJammingRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesJamming(index);
                                break;
                            case TroublesRowWlLostRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesWirelessLost(index);
                                break;
                            case TroublesRowAcOffRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesAcOff(index);
                                break;
                            case TroublesRowBellRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesBell(index);
                                break;
                            case TroublesRowBusFaultRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesBusFault(index);
                                break;
                            case TroublesRowSirenLowBatteryRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesSirenLowBattery(index);
                                break;
                            case TroublesRowPstnTroubleRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesPSTNTrouble(index);
                                break;
                            case TroublesRowIpNetworkRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesIPNetwork(index);
                                break;
                            case TroublesRowBatteryChargeTroubleRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesBatteryChargeTrouble(index);
                                break;
                        }
                    }
                    break;
                case CategoryGsm :
                    if (isEvent)
                    {
                        switch (row)
                        {
                            case GsmRowGsmTrouble:
                                value = VariantNames.FollowMe.GetEventGsmgsmTrouble(index);
                                break;
                            case GsmRowSimCredit:
                                value = VariantNames.FollowMe.GetEventGsmSimCredit(index);
                                break;
                            case GsmRowSimExpire:
                                value = VariantNames.FollowMe.GetEventGsmSimExpire(index);
                                break;
                            case GsmRowSimTrouble:
                                value = VariantNames.FollowMe.GetEventGsmSimTrouble(index);
                                break;
                        }
                    }
                    else
                    {
                        switch (row)
                        {
                            case GsmRowTroubleRestore:
                                value = VariantNames.FollowMe.GetRestoreTroublesGsmTrouble(index);
                                break;
                        }
                    }
                    break;
                case CategoryEnvironmental :
                    if (isEvent)
                    {
                        switch (row)
                        {
                            case EnvironmentalRowGasAlarm:
                                value = VariantNames.FollowMe.GetEventEnvironmentGasAlert(index);
                                break;
                            case EnvironmentalRowFloodAlarm:
                                value = VariantNames.FollowMe.GetEventEnvironmentFloodAlert(index);
                                break;
                            case EnvironmentalRowCoAlarm:
                                value = VariantNames.FollowMe.GetEventEnvironmentCoAlert(index);
                                break;
                            case EnvironmentalRowHighTempretureAlarm:
                                value = VariantNames.FollowMe.GetEventEnvironmentHighTempreture(index);
                                break;
                            case EnvironmentalRowLowTempretureAlarm:
                                value = VariantNames.FollowMe.GetEventEnvironmentLowTempreture(index);
                                break;
                            case EnvironmentalRowTechnical:
                                value = VariantNames.FollowMe.GetEventEnvironmentTechnical(index);
                                break;
                        }
                    }
                    else
                    {
                        switch (row)
                        {
                            case EnvironmentalRowGasAlarmRestore:
                                value = VariantNames.FollowMe.GetRestoreEnvironmentGasAlert(index);
                                break;
                            case EnvironmentalRowFloodAlarmRestore:
                                value = VariantNames.FollowMe.GetRestoreEnvironmentFloodAlert(index);
                                break;
                            case EnvironmentalRowCoAlarmRestore:
                                value = VariantNames.FollowMe.GetRestoreEnvironmentCoAlert(index);
                                break;
                            case EnvironmentalRowHighTempretureAlarmRestore:
                                value = VariantNames.FollowMe.GetRestoreEnvironmentHighTempreture(index);
                                break;
                            case EnvironmentalRowLowTempretureAlarmRestore:
                                value = VariantNames.FollowMe.GetRestoreEnvironmentLowTempreture(index);
                                break;
                            case EnvironmentalRowTechnicalRestore:
                                value = VariantNames.FollowMe.GetRestoreEnvironmentTechnical(index);
                                break;
                        }
                    }
                    break;
                case CategoryMiscellaneouse:
                    switch (row)
                        {
                            case MiscellaneouseRowBypass:
                                value = VariantNames.FollowMe.GetEventMiscellaneousBypass(index);
                                break;
                            case MiscellaneouseRowPeriodicTest:
                                value = VariantNames.FollowMe.GetEventMiscellaneousPeriodicTest(index);
                                break;
                            case MiscellaneouseRowRemoteProgramming:
                                value = VariantNames.FollowMe.GetEventMiscellaneousRemoteProgramming(index);
                                break;
                        }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Runs on the grids' Validating event. For the follow-me grid every cell except column 0
        /// is validated against its stored value and coloured, and any failure cancels the focus
        /// change. Event grids always pass, and an unknown grid always fails.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            var glacialListView = (GLListView)sender;
            var lead = GetLeadByGlacialListView(glacialListView);

            var validating = true;
            if (lead == LeadFollowMe)
            {
                foreach (GLVItem item in glacialListView.Items)
                {
                    var row = glacialListView.Items.IndexOf(item);
                    foreach (GLVSubItem subItem in item.SubItems)
                    {
                        var column = item.SubItems.IndexOf(subItem);
                        if (column == ColumnIndexNumber)
                        {
                            continue;
                        }
                        var value = _assistant.GetSubItemValue(subItem);
                        var bResult = _assistant.Validate(lead, row, column, value);
                        // Every cell is still checked and coloured after a failure; only the
                        // overall result keeps the first false.
                        validating = validating && bResult;
                        Validator.SetColor(subItem, bResult);
                    }
                }
            }
            else if (lead != LeadEvents && lead != LeadRestoreEvents)
            {
                validating = false;
            }

            // If any invalid amount is found return false.
            if (!validating)
            {
                e.Cancel = true;
            }
        }
        #endregion Privates

        #region Commands

        #region IScreen implementation

        /// <summary>
        /// Fixed for the life of the window; used in the registration and the article screen.
        /// </summary>
        public Guid ScreenId
        {
            get { return _screenId; }
        }

        /// <summary>
        /// Always false for this screen.
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }

        #region Transfer

        /// <summary>
        /// Convenience overload that throws away the result code.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            var result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        /// <summary>
        /// Verify returns null; every other direction returns all items held by the assistant.
        /// result is never changed.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.Verify)
            {
                return null;
            }
            return _assistant.GetItems(TagItemFilter.All, false);
        }
        #endregion Transfer

        #region Populate

        /// <summary>
        /// Populates with no save request and an unknown dispatcher, so the label items are taken
        /// from the given bank.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bank"></param>
        /// <param name="needSave"></param>
        /// <param name="dispatcher"></param>
        /// <returns></returns>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Layout stays suspended while the grids and controls are rebuilt and resumes after
            // the device branch, whether or not it ran.
            _assistant.SuspendLayout(this);

            // Without a device nothing is linked, but the save flag, PopulateFinished and the
            // registration below still run.
            if (null != _device)
            {
                // The header table must exist before the category selection below rebuilds the
                // event grids from it.
                PopulateHeaderTable();
                // Kept for the type-change handler and the partition dialog, which read stored
                // values by name from it.
                _bank = bank;

                var serializeTypeConvert = new SerializeTypeConvert();

                // Clears both the grid rows and the assistant's links, so the links made below are
                // the only ones.
                glacialListViewFollowMe.Items.Clear();
                _assistant.Clear();

                // Stays disabled until a click on the follow-me grid finds a selected row.
                buttonSelectPartitions.Enabled = false;

                // Version that support PSTN, Email, GSM FollowMe

                if (FMWindow.SupportPstnFsVersion <= _deviceVer)
                {
                    // The version-dependent channel list replaces the one registered in the
                    // constructor.
                    _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexChannel, ComboVoice, DropDownResourceManager.GetFollowMeVoice2());
                }
                else
                {
                    _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexChannel, ComboVoice, DropDownResourceManager.GetFollowMeVoice());
                }

                // One row per recipient. Variant names are 1-based (i + 1) while Linkage gets the
                // 0-based row i, for example grid row 0 links FollowMe label 1.
                for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                {
                    var gLVItem = new GLVItem();

                    var column1SubItem = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
                    var column2SubItem = Linkage(LeadFollowMe, i, 1, bank.GetItem(VariantNames.FollowMe.GetLabel(i + 1)));
                    var column3SubItem = Linkage(LeadFollowMe, i, 2, bank.GetItem(VariantNames.FollowMe.GetFmType(i + 1)));
                    var column4SubItem = Linkage(LeadFollowMe, i, 3, bank.GetItem(VariantNames.FollowMe.GetFmVoiceChannelBackup(i + 1)));
                    var column5SubItem = Linkage(LeadFollowMe, i, 4, bank.GetItem(VariantNames.FollowMe.GetFmPhoneNumber(i + 1)));
                    var column6SubItem = Linkage(LeadFollowMe, i, 5, bank.GetItem(VariantNames.FollowMe.GetFmMail(i + 1)));
                    var column7SubItem = Linkage(LeadFollowMe, i, 6, bank.GetItem(VariantNames.FollowMe.GetFmListen(i + 1)));
                    var column8SubItem = Linkage(LeadFollowMe, i, 7, bank.GetItem(VariantNames.FollowMe.GetFmOnOpen(i + 1)));
                    var column9SubItem = Linkage(LeadFollowMe, i, 8, bank.GetItem(VariantNames.FollowMe.GetPartition(i + 1)));

                    // Sub-items must be added in column order 0 to 8 so that their index matches
                    // the column passed to Linkage.
                    gLVItem.SubItems.Add(column1SubItem);
                    gLVItem.SubItems.Add(column2SubItem);
                    gLVItem.SubItems.Add(column3SubItem);
                    gLVItem.SubItems.Add(column4SubItem);
                    gLVItem.SubItems.Add(column5SubItem);
                    gLVItem.SubItems.Add(column6SubItem);
                    gLVItem.SubItems.Add(column7SubItem);
                    gLVItem.SubItems.Add(column8SubItem);
                    gLVItem.SubItems.Add(column9SubItem);

                    glacialListViewFollowMe.Items.Add(gLVItem);
                }

                // The day list has to be filled before Linkage selects the stored day in this
                // combo box.
                Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);

                Linkage(numericUpDownVoiceMessageReccurrenc, bank.GetItem(VariantNames.FollowMe.VoiceMessageReccurrenc));
                Linkage(checkBoxDisarmStopFollowMe, bank.GetItem(VariantNames.FollowMe.DisarmStopFm));
                Linkage(checkBoxReportAtStay, bank.GetItem(VariantNames.FollowMe.ReportAtStay));
                Linkage(numericUpDownFMRetries, bank.GetItem(VariantNames.FollowMe.FollowMeRetries));

                Linkage(comboBoxPeriodicDays, bank.GetItem(VariantNames.FollowMe.PeriodicTestDay));
                Linkage(numericUpDownHour, bank.GetItem(VariantNames.FollowMe.PeriodicTestHoure));
                Linkage(numericUpDownMinute, bank.GetItem(VariantNames.FollowMe.PeriodicTestMinute));

                // Copies each recipient's label and event flags into the assistant's bank.
                // PopulateListView reads them from there by name whenever the category changes,
                // and the edit handlers write into the same bank.
                for (var i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    var index = i + 1;
                    // For send and restore-defaults dispatches the label comes from the
                    // assistant's own bank and not from the incoming one, so the label text
                    // already in the working bank is kept.
                    if (dispatcher == tagPopulationDispatch.Send || dispatcher == tagPopulationDispatch.RestoreDefaults)
                    {
                        _assistant.Bank.Add(_assistant.Bank.GetItem(VariantNames.FollowMe.GetLabel(i + 1)));
                    }
                    else
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetLabel(i + 1)));
                    }
                    // Alarm
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsIntruder(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsFire(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsEmergency(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsPanic(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsTamper(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsDuress(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsConfirmed(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsHeat(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreAlarmsIntruder(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreAlarmsTamper(index)));
                    // Arm - Disarm
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmArm(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmDisarm(index)));
                    // Troubles
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesFalseCode(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesMainLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesWirelessLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesJamming(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesWirelessLost(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesAcOff(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesBell(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesBusFault(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesSirenLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesPSTNTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesIPNetwork(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesBatteryChargeTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesMainLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesWirelessLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesJamming(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesWirelessLost(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesAcOff(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesBell(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesBusFault(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesSirenLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesPSTNTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesIPNetwork(index)));
                    // GSM
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmgsmTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimExpire(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimCredit(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesGsmTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesBatteryChargeTrouble(index)));
                    // Environment
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentGasAlert(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentFloodAlert(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentCoAlert(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentHighTempreture(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentLowTempreture(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentTechnical(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentGasAlert(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentFloodAlert(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentCoAlert(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentHighTempreture(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentLowTempreture(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentTechnical(index)));
                    // Miscellaneous
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousBypass(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousPeriodicTest(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousRemoteProgramming(index)));
                    
                }
                // The event grids start with only their caption column, so columns are appended on
                // the first populate only; later calls reuse them even if the recipient count
                // changes.
                if (1 == glacialListViewEvents.Columns.Count)
                {
                    var column = new GLVColumn(_strAll)
                    {
                        CheckBoxes = true,
                        CheckBoxStyle = GLVCheckBoxTypes.SimpleCheckBox,
                        CheckBoxAlign = HorizontalAlignment.Center,
                        Width = EventFnIndexColumnWidth,
                    };
                    // The same GLVColumn instance is added to both event grids, first the ALL
                    // column and then each recipient column.
                    glacialListViewEvents.Columns.Add(column);
                    glacialListViewRestoreEvents.Columns.Add(column);
                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                    {
                        var c = new GLVColumn(serializeTypeConvert.ToString(i + 1))
                        {
                            CheckBoxes = true,
                            CheckBoxStyle = GLVCheckBoxTypes.SimpleCheckBox,
                            CheckBoxAlign = HorizontalAlignment.Center,
                            Width = EventFnIndexColumnWidth,
                        };
                        glacialListViewEvents.Columns.Add(c);
                        glacialListViewRestoreEvents.Columns.Add(c);
                    }
                    // Width is the caption column plus (count + 2) × 30 minus 8. For example, with
                    // the 260-pixel caption column and 16 recipients: 260 + 18 × 30 − 8 = 792
                    // pixels.
                    glacialListViewEvents.Width = glacialListViewEvents.Columns[0].Width +
                                                  ((_device.Panel.Quantities.FollowMe + 2)*EventFnIndexColumnWidth) - 8;
                    glacialListViewRestoreEvents.Width = glacialListViewRestoreEvents.Columns[0].Width +
                                                         ((_device.Panel.Quantities.FollowMe + 2) * EventFnIndexColumnWidth) - 8;
                }

                // Keeps the category the user had chosen so that repopulating does not jump back
                // to the first one; the first populate uses index 0, the alarm category.
                var lastIndex = 0;
                if (comboBoxCategory.Items.Count != 0)
                {
                    lastIndex = comboBoxCategory.SelectedIndex;
                }
                // Item order sets the combo order, and each value is the Category constant that
                // the selection handler switches on.
                var categoryItems = new List<DropDownItem>
                {
                    new DropDownItem(CategoryAlarm, groupBoxCategoryAlarm.Text), 
                    new DropDownItem(CategoryArmDisarm, groupBoxCategoryArmDisarm.Text),
                    new DropDownItem(CategoryTroubles, groupBoxCategoryTroubles.Text), 
                    new DropDownItem(CategoryGsm, groupBoxCategoryGSM.Text),
                    new DropDownItem(CategoryEnvironmental, groupBoxCategoryEnvironment.Text), 
                    new DropDownItem(CategoryMiscellaneouse, groupBoxCategoryMiscellaneous.Text),
                };

                Collector.Populate(comboBoxCategory, categoryItems, true);
                // Default alarm
                comboBoxCategory.SelectedIndex = lastIndex;
            }
            
            _assistant.ResumeLayout(this);

           
            // Marks the screen as changed only when the caller asks for it.
            if (true == needSave)
            {
                _assistant.NeedSave();
            }

            if (null != PopulateFinished)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
            }
            // The registration carries the screen id and the Hidden flag, which is false here.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Neither bundle overload changes the screen; needSave is not used.
        /// </summary>
        public void Populate(Bundle bundle, bool needSave)
        {
            Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {
        }
        #endregion Populate

        #region Post

        /// <summary>
        /// Applies one changed variant item. It first looks for a linked single control; failing
        /// that, it looks for a linked grid cell, rebuilds that cell and writes the value into the
        /// assistant's bank. If neither is found, only PostFinished is raised.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;
            int lead = 0;
            int row = 0;
            int column = 0;
            // SearchElement fills the control or the lead, row and column through ref parameters
            // when it finds a link.
            if (_assistant.SearchElement(item, ref control))
            {
                Linkage(control, item);
                _assistant.NeedSave();
            }else if(_assistant.SearchElement(item, ref lead, ref row, ref column))
            {
                // A new sub-item is built through Linkage and swapped into the grid, so text,
                // colour and stored value all follow the new item.
                var subItem = Linkage(lead, row, column, item);
                var glListView = GetGlacialListViewByLead(lead);
                _assistant.UpdateGLVSubItem(glListView, row, column, subItem);
                // The cell path also updates Assistant.Bank; the control path above leaves the
                // bank to the assistant's own linkage.
                _assistant.Bank.SetValue(item.VariantName, (item.Value));
                _assistant.NeedSave();
            }

            if (null != PostFinished)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        /// <summary>
        /// Set authorized screen for windows, from access rights collection by device signature.
        /// </summary>
        public void SetAutorization(AccessRights accessRights)
        {
            // Needs _device to be set. If the rights hold no entry for this device signature,
            // _authorizeScreen keeps its old value, which is null on a new window.
            var authorizeDevice = accessRights.GetDevice(_device.Signature);
            if (null != authorizeDevice)
            {
                // The screen is looked up by the form's full type name, the same string that
                // Signature returns.
                var screenName = GetType().FullName;
                _authorizeScreen = authorizeDevice.GetScreen(screenName);
            }
        }

        public Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }
        #endregion Post
        /// <summary>
        /// Must be called before Populate; the assistant gets the same device.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }
        /// <summary>
        /// Sets the assistant's ignore-save flag only for the length of ValidateChildren, which
        /// raises each grid's Validating handler, then sets it back to false.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            var result = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        public bool IsSaved()
        {
            return (_assistant.Saved);
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
        }

        /// <summary>
        /// Setting it locks or unlocks the two panels and the three grids through the assistant;
        /// reading only returns the field.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                var controls = new Control[] { panel8, panel10, glacialListViewEvents, glacialListViewFollowMe ,glacialListViewRestoreEvents}; 
                _assistant.LockControls(!_editable, controls);   
            }
        }

        public string Signature
        {
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.EveryPopulate; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return true; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {}

        /// <summary>
        /// Traffic and Specific return new empty objects on each read.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get { return (new ScreenTraffic()); }
        }

        public Specific Specific
        {
            get { return (new Specific()); }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Builds a printable description of the screen: the follow-me grid, three groups of single
        /// fields, then an event group and a restore group per category in combo order. Groups are
        /// numbered from 1 in the order added, and field numbers restart at 1 in each group.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate Assistant is used only to trim label texts; grid variant names still come
            // from the linked _assistant.
            var assistant = new Assistant();

            var screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text));

            var groupIndex = 1;
            var fieldIndex = 1;
            var followMeGroup = new Group(groupIndex++, assistant.TrimLabelText(tabPageFollowMe.Text));
            // The grid field lists the variant names linked in the follow-me grid, so the result
            // depends on a prior Populate.
            followMeGroup.Add(fieldIndex,
                new Grid(fieldIndex,
                    glacialListViewFollowMe,
                    _assistant.GetVariantNames(LeadFollowMe, glacialListViewFollowMe)));

            fieldIndex = 1;
            var controlsGroup = new Group(groupIndex++, assistant.TrimLabelText(labelControls.Text));
            // The post-increment is evaluated after the key argument, so both fields get matching
            // key and index: 1 then 2.
            controlsGroup.Add(fieldIndex, new Filed(fieldIndex++, checkBoxDisarmStopFollowMe, VariantNames.FollowMe.DisarmStopFm));
            controlsGroup.Add(fieldIndex, new Filed(fieldIndex, checkBoxReportAtStay, VariantNames.FollowMe.ReportAtStay));

            fieldIndex = 1;
            var parameterGroup = new Group(groupIndex++, assistant.TrimLabelText(labelParameters.Text));           
            parameterGroup.Add(fieldIndex, new Filed(fieldIndex++, labelfollowMeRetries, VariantNames.FollowMe.FollowMeRetries));      
            parameterGroup.Add(fieldIndex, new Filed(fieldIndex, labelVoiceMessageRecurrence, VariantNames.FollowMe.VoiceMessageReccurrenc));

            fieldIndex = 1;
            var testGroup = new Group(groupIndex++, assistant.TrimLabelText(labelPeriodicTestCaption.Text));
            testGroup.Add(fieldIndex, new Filed(fieldIndex++, labelPeriodicTestTimeHour, VariantNames.FollowMe.PeriodicTestHoure));
            testGroup.Add(fieldIndex, new Filed(fieldIndex++, PeriodicTestTimeMinute, VariantNames.FollowMe.PeriodicTestMinute));
            testGroup.Add(fieldIndex, new Filed(fieldIndex, labelPeriodicTestRecurrence, VariantNames.FollowMe.PeriodicTestDay));

            screen.Add(followMeGroup.Index, followMeGroup);
            screen.Add(controlsGroup.Index, controlsGroup);
            screen.Add(parameterGroup.Index, parameterGroup);
            screen.Add(testGroup.Index, testGroup);

            // With six categories, groups 5 to 16 follow the four fixed groups, two per category.
            // Categories without restore rows still get an empty restore group.
            foreach (DropDownItem item in comboBoxCategory.Items)
            {
                var category = (int) item.Value;
                var eventCaption = string.Format("{0} {1}", labelEvents.Text, item.Text);
                var restoreEventCaption = string.Format("{0} {1}", labelRestoreEvents.Text, item.Text);
                var eventGroup = BuildEventArticleGroup(category, true, groupIndex++, eventCaption);
                var restoreEventGroup = BuildEventArticleGroup(category, false, groupIndex++, restoreEventCaption);

                screen.Add(eventGroup.Index, eventGroup);
                screen.Add(restoreEventGroup.Index, restoreEventGroup);
            }

            // Drop down bindings
            if (null != _device)
            {
                screen.AddDropDownItems(VariantNames.FollowMe.PeriodicTestDay, DropDownResourceManager.GetPeriodicTestDays());
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    screen.AddDropDownItems(VariantNames.FollowMe.GetFmType(i + 1), DropDownResourceManager.GetFollowMeType());
                    screen.AddDropDownItems(VariantNames.FollowMe.GetFmVoiceChannelBackup(i + 1), DropDownResourceManager.GetFollowMeVoice());
                    screen.AddDropDownItems(VariantNames.FollowMe.GetPartition(i + 1), DropDownResourceManager.GetPartitionsMask());
                }
            }

            // Do not parse
            if (null != _device)
            {
                // Recipient labels are listed as ignored variant items for parsing.
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    screen.AddIgnoredVariantItems(VariantNames.FollowMe.GetLabel(i + 1));
                }
            }
            return (screen);
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
           
        }

        /// <summary>
        /// Must be set before Populate; the header table, the channel list and the row filters all
        /// read it.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Only stored; the menus read it when they open.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #region Events

        /// <summary>
        /// Prepares the embedded editor for a follow-me cell just before it opens: fills combo
        /// lists, applies colours and input ranges, and enables phone or mail entry by the row's
        /// type. Cells of the event grids are left as they are.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            var glacialListView = (GLListView) source;
            var lead = GetLeadByGlacialListView(glacialListView);

            args.Control.Font = Font;
            // The row index is used to read this row's type from the assistant.
            var rowIndex = glacialListView.Items.IndexOf(args.Item);
            if (lead == LeadFollowMe)
            {
                switch (args.Column)
                {
                    // Type column: the item is tagged with its lead and the editor with the edit
                    // args, so the type-change handler can find the row and grid later.
                    case 2 :
                        args.Item.Tag = lead;
                        Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
                        // To GLVBeforeEditEventArgs
                        args.Control.Tag = args;
                        ((ComboBox) args.Control).SelectedIndexChanged += OnComboBoxTypeSelectedIndexChanged;
                        break;
                    // Channel column: the list depends on the type value shown in this row's
                    // column 2.
                    case 3 :
                        var value = GetDropDownItemValue(lead, rowIndex, 2);
                        Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column, value), true);
                        break;
                    // Label column: colours and the input range come from the assistant's command
                    // for the column.
                    case 1:
                        var textBoxLabel = (TextBox) args.Control;
                        textBoxLabel.BackColor = ColorStylePicker.BackColor;
                        textBoxLabel.ForeColor = ColorStylePicker.ForeColor;
                        var command = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textBoxLabel, command);
                        break;
                    case 6:
                    case 7:
                        var textBox8_9 = (TextBox)args.Control;
                        textBox8_9.BackColor = ColorStylePicker.BackColor;
                        textBox8_9.ForeColor = ColorStylePicker.ForeColor;
                        command = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textBox8_9, command);
                        break;
                    // The phone editor is enabled only for type values 0 and 2; for example, type
                    // 1 leaves it disabled.
                    case 4: // PhoneNumber
                        {
                            var fmChn = (int) _assistant.GetValue(lead, rowIndex, 2);
                            var textBox4 = (TextBox) args.Control;
                            textBox4.BackColor = ColorStylePicker.BackColor;
                            textBox4.ForeColor = ColorStylePicker.ForeColor;
                            command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(textBox4, command);
                            if (fmChn == 0 || fmChn == 2)
                            {
                                textBox4.Enabled = (true);    
                            }
                            else
                            {
                                textBox4.Enabled = (false);
                            }
                        }
                        break;
                    // The mail editor is enabled only for type value 1.
                    case 5: // Mail
                        {
                            var fmChn = (int)_assistant.GetValue(lead, rowIndex, 2);
                            var textBox5 = (TextBox)args.Control;
                            textBox5.BackColor = ColorStylePicker.BackColor;
                            textBox5.ForeColor = ColorStylePicker.ForeColor;
                            command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(textBox5, command);
                            textBox5.Enabled = (fmChn == 1);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs when the type combo changes during an edit, before the value is stored. For type 0
        /// or 1, sub-item 3 gets the stored channel value from _bank; for type 2 it is cleared and
        /// locked. Sub-item 5 shows the stored mail only when the type equals ComboEmail, and
        /// sub-item 4 shows the stored phone when it equals ComboVoice or ComboSms; otherwise each
        /// is cleared and locked.
        /// </summary>
        private void OnComboBoxTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBoxFMChannel = (ComboBox) sender;
            // The args put in the editor's Tag by OnGlacialListViewBeforeCellEdit carry the edited
            // item.
            var glvBeforeEditEventArgs = (GLVBeforeEditEventArgs) comboBoxFMChannel.Tag;
            var fmChn = (int) ((DropDownItem) comboBoxFMChannel.SelectedItem).Value;
            var glvlead = (int) glvBeforeEditEventArgs.Item.Tag;
            var phoneColumn = -1;
            var mailColumn = -1;
            var channelColumn = -1;
            // Stored values are read by the 1-based row number, rowIndex + 1.
            var rowIndex = glacialListViewFollowMe.Items.IndexOf(glvBeforeEditEventArgs.Item);
            if (glvlead == LeadFollowMe)
            {
                phoneColumn = 3;
                mailColumn = 4;
                channelColumn = 5;
            }
            if (phoneColumn != -1)
            {
                GLVSubItem subItemPhone = glvBeforeEditEventArgs.Item.SubItems[phoneColumn];
                switch (fmChn)
                {
                    case 0: // Voice
                    case 1: // Email
                        {
                            VariantItem embeded = _bank.GetItem(VariantNames.FollowMe.GetFmVoiceChannelBackup(rowIndex + 1));
                            _assistant.AssignSubItemText(subItemPhone, glvlead, phoneColumn, fmChn, embeded.Value);
                            subItemPhone.DisableEmbeddedControl = false;
                        }
                        break;
                    case 2: // Sms
                        {
                            subItemPhone.Text = string.Empty;
                            subItemPhone.DisableEmbeddedControl = true;
                        }
                        break;
                }
            }
            if (mailColumn == -1)
            {
                return;
            }
            var subItemMail = glvBeforeEditEventArgs.Item.SubItems[mailColumn];
            var subItemChannel = glvBeforeEditEventArgs.Item.SubItems[channelColumn];

            if (fmChn == ComboEmail)
            {
                VariantItem embeded = _bank.GetItem(VariantNames.FollowMe.GetFmMail(rowIndex + 1));
                subItemChannel.Text = embeded.Value.ToString().Trim();
                subItemChannel.DisableEmbeddedControl = false;
            }
            else 
            {
                subItemChannel.Text=string.Empty;
                subItemChannel.DisableEmbeddedControl = true;
            }
            if (fmChn == ComboVoice || fmChn == ComboSms )
            {
                var embeded = _bank.GetItem(VariantNames.FollowMe.GetFmPhoneNumber(rowIndex + 1));
                subItemMail.Text = embeded.Value.ToString().Trim();
                subItemMail.DisableEmbeddedControl = false;
            }
            else
            {
                subItemMail.Text = string.Empty;
                subItemMail.DisableEmbeddedControl = true;
            }
        }

        /// <summary>
        /// Stores a finished cell edit: it reads the editor's value, converts partitions back to
        /// hex, validates, writes only valid values to the assistant, and colours the cell either
        /// way.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            var glListView = (GLListView)source;

            // Acts only when the grid has one row per recipient, as the follow-me grid does after
            // Populate.
            if (_device.Panel.Quantities.FollowMe != glListView.Items.Count)
            {
                return;
            }

            var lead = GetLeadByGlacialListView(glListView);
            var row = glListView.Items.IndexOf(args.Item);
            var column = args.Column;
            object value = null;
            var control = args.Control;
            var subItem = args.Item.SubItems[column];

            if (lead == LeadFollowMe)
            {
                // Exact type tests: a GComboBox gives the selected item's value, a GTextBox its
                // text; any other editor leaves value null.
                if (control.GetType() == typeof(GComboBox))
                {
                    var item = (DropDownItem)((GComboBox)control).SelectedItem;
                    if (null != item)
                    {
                        value = item.Value;
                    }
                }
                else if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                    // Refine value
                    if (column == FollowMeColumnIndexPartition)
                    {
                        // Partition digits typed in the cell are turned back into the hex form the
                        // bank stores.
                        value = _assistant.GetPartitionDigitsToHex(value.ToString(), true, TagNumberStyle.HexNumber);
                    }
                }
            }
            // An invalid value is not written to the bank, but the sub-item still stores it and
            // shows the invalid colour.
            var results = _assistant.ValidateValue(lead, row, column, value);
            if (results)
            {
                _assistant.SetValue(lead, row, column, value);
            }
            Validator.SetColor(subItem, results);
            _assistant.StoreSubItemValue(subItem, value);
        }
 
        /// <summary>
        /// Writes a checkbox cell's current state to the assistant and to the sub-item. Used by the
        /// mouse handlers to push bulk ALL changes.
        /// </summary>
        private void UpdateCell(GLListView listView, int lead, int row, int column)
        {

            GLVSubItem subItem = listView.Items[row].SubItems[column];
            if (null == subItem)
            {
                return;
            }
            _assistant.SetValue(lead, row, column, subItem.Checked);
            _assistant.StoreSubItemValue(subItem, subItem.Checked);
        }

        /// <summary>
        /// Sets the control's help tooltip from the resource text named by the device dictionary
        /// entry for the item. Nothing happens without a device, a resource provider or a
        /// dictionary entry.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            if (null != _device && null != _resourceProvider)
            {
                DictionaryItem dictionaryItem = null;

                if (null != _device &&
                    null != _resourceProvider)
                {
                    dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                    if (null != dictionaryItem)
                    {
                        string helperText = this._resourceProvider.GetString(dictionaryItem.ResourceId);
                        Assistant.SetTextTootTip(this.toolTipHelpText, control, helperText);
                    }
                }
            }
        }

        /// <summary>
        /// Stores checkbox clicks in the event grids. ALL column 1 and the ALL last row fan out
        /// over rows or columns; any other checkbox cell is stored alone. A right click puts a cell
        /// back to its stored value when the value is a bool.
        /// </summary>
        private void glacialListViewEvents_MouseDown(object sender, MouseEventArgs e)
        {
            // This is so that it is only done from a main Type of Tab page
            // It still happens to all tabs so the main ALL value property will be stored.
            if (sender.GetType() != typeof(GLListView)) return;

            var glacialListView = (GLListView)sender;
            var lead = GetLeadByGlacialListView(glacialListView);

            var item = new GLVItem();
            // The row is found at the mouse point; a click below the last row finds no item and
            // does nothing.
            if (lead == LeadEvents || lead == LeadRestoreEvents || lead == LeadFollowMe)
            {
                if (lead == LeadEvents)
                {
                    item = glacialListViewEvents.GetItemAt(e.X, e.Y);
                }
                else if (lead == LeadRestoreEvents)
                {
                    item =glacialListViewRestoreEvents.GetItemAt(e.X, e.Y);
                }
                else if (lead == LeadFollowMe)
                {
                    item = glacialListViewFollowMe.GetItemAt(e.X, e.Y);
                }
               
                if (null != item)
                {
                    var row = glacialListView.Items.IndexOf(item);
                    // The column comes from the X coordinate, so the clicked cell can differ from
                    // the selected one.
                    var column = glacialListView.GetColumnByX(e.X);
                    var subItem = item.SubItems[column];
                    if (null != subItem)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if (lead == LeadEvents || lead == LeadRestoreEvents)
                            {
                                // ALL column in the ALL row: every recipient column (i + 2) of
                                // every normal row is stored. For example, 8 rows and 4 recipients
                                // store 32 cells.
                                if (column == 1 && row == glacialListView.Items.Count - 1)
                                {
                                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                                    {
                                        for (var j = 0; j < glacialListView.Items.Count - 1; ++j)
                                        {
                                            UpdateCell(glacialListView, lead, j, i + 2);
                                        }
                                    }
                                    return;
                                }
                                // ALL column in a normal row: that row's recipient cells are
                                // stored.
                                if (column == 1)
                                {
                                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                                    {
                                        UpdateCell(glacialListView, lead, row, i + 2);
                                    }
                                    if (row != glacialListView.Items.Count - 1)
                                    {
                                        return;
                                    }
                                }
                                // ALL row in a recipient column: that column is stored for every
                                // normal row.
                                if (row == glacialListView.Items.Count - 1)
                                {
                                    for (var i = 0; i < glacialListView.Items.Count - 1; ++i)
                                    {
                                        UpdateCell(glacialListView, lead, i, column);
                                    }
                                    return;
                                }
                            }

                            // Single-cell path: only cells whose stored value is a bool are
                            // written, which leaves text cells to AfterCellEdit.
                            var value = _assistant.GetValue(lead, row, column);
                            if (null != value && value.GetType() == typeof(bool))
                            {
                                _assistant.SetValue(lead, row, column, subItem.Checked);
                                _assistant.StoreSubItemValue(subItem, subItem.Checked);
                            }
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            // A right click brings a checkbox back to its stored value and ends
                            // there.
                            var value = _assistant.GetValue(lead, row, column);
                            if (null != value && value.GetType() == typeof(bool))
                            {
                                subItem.Checked = (bool)value;
                                return;
                            }
                            if (lead == LeadEvents || lead == LeadRestoreEvents)
                            {
                                if (column == 1 && row == glacialListView.Items.Count - 1)
                                {
                                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                                    {
                                        for (var j = 0; j < glacialListView.Items.Count - 1; ++j)
                                        {
                                            UpdateCell(glacialListView, lead, j, i + 2);
                                        }
                                    }
                                    return;
                                }
                                if (column == 1)
                                {
                                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                                    {
                                        UpdateCell(glacialListView, lead, row, i + 2);
                                    }
                                    if (row != glacialListView.Items.Count - 1)
                                    {
                                        return;
                                    }
                                }
                                if (row == glacialListView.Items.Count - 1)
                                {
                                    for (var i = 0; i < glacialListView.Items.Count - 1; ++i)
                                    {
                                        UpdateCell(glacialListView, lead, i, column);
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors a check on the ALL column across the row, and a check in the ALL row down the
        /// column, on screen only. For the three known grids it returns before storing; the
        /// mouse-down handlers store the values through UpdateCell.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            var glacialListView = (GLListView)source;
            var lead = GetLeadByGlacialListView(glacialListView);
            var rowIndex = glacialListView.Items.IndexOf(args.Item);
            var column = args.ColumnIndex;
            var check = args.NewCheckValue == CheckState.Checked;
            var subItem = args.Item.SubItems[column];
            var itemCount = glacialListView.Items.Count;
            if (lead == LeadEvents || lead == LeadRestoreEvents)
            {
                // The ALL column sets each recipient checkbox of this row to the new state.
                if (column == 1)
                {
                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                    {
                        glacialListView.Items[rowIndex].SubItems[i + 2].Checked = check;

                    }
                    if (rowIndex != itemCount - 1)
                    {
                        return;
                    }
                }
                // The ALL row sets this column in every normal row.
                if (rowIndex == itemCount - 1)
                {
                    for (var i = 0; i < glacialListView.Items.Count - 1; ++i)
                    {
                        glacialListView.Items[i].SubItems[column].Checked = check;
                    }
                    return;
                }
            }
            if (lead == LeadEvents || lead == LeadRestoreEvents || lead == LeadFollowMe)
            {
                return;
            }
            _assistant.SetValue(lead, rowIndex, column, check);
            _assistant.StoreSubItemValue(subItem, check);
        }

        /// <summary>
        /// Reads the value behind the text shown in a drop-down cell, such as the type in column 2,
        /// by matching it against the assistant's drop-down items.
        /// </summary>
        private int GetDropDownItemValue(int lead, int row, int column)
        {
            var glListView = GetGlacialListViewByLead(lead);
            var value = glListView.Items[row].SubItems[column];
            return (int) _assistant.GetDropDownItem(value, lead, column).Value;
        }

        /// <summary>
        /// Selects header rows with a DataTable filter such as "CATEGORY=3 AND EVENT=True"; the
        /// bool formats as True or False, which the filter accepts.
        /// </summary>
        private List<DataRow> GetListViewRows(int category, bool isEvent)
        {
            var query = string.Format("CATEGORY={0} AND EVENT={1}", category, isEvent);
            return new List<DataRow>(_headerTables.Select(query));
        }

        /// <summary>
        /// Rebuilds one event grid for a category: a row per header entry with its caption, an
        /// empty ALL cell and one linked checkbox per recipient, followed by a final ALL row. Cells
        /// are read from the assistant's bank, which Populate fills.
        /// </summary>
        private void PopulateListView( int category, bool isEvent, GLListView glListview)
        {
            if (null == _device)
            {
                return;
            }
            glListview.Items.Clear();
            var rows = GetListViewRows(category, isEvent);
            var lead = GetLeadByGlacialListView(glListview);
            foreach(DataRow row in rows)
            {
                var semType = new GLVItem();
                var caption = (string) row["TEXT"];
                var rowIndex = (int) row["ROW"];
                // Below the repeater version, the battery-charge-trouble event row is skipped in
                // the events grid and its restore row in the restore grid.
                if (isEvent &&
                    _deviceVer < PanelVersionSupportRepeater &&
                    category == CategoryTroubles &&
                    rowIndex == TroublesRowBatteryChargeTrouble &&
                    lead == LeadEvents)
                {
                    continue;
                }
                if (!isEvent &&
                    _deviceVer < PanelVersionSupportRepeater &&
                    category == CategoryTroubles &&
                    rowIndex == TroublesRowBatteryChargeTroubleRestore &&
                    lead == LeadRestoreEvents)
                {
                    continue;
                }
                // Column 0 is the caption and column 1 the ALL checkbox, unlinked and unchecked;
                // recipients start at column 2.
                semType.SubItems.Add(caption);
                var subItemAll = new GLVSubItem {Checked = false};
                semType.SubItems.Add(subItemAll);
                for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                {
                    // The grid column is recipient index + 1, for example recipient 1 sits in
                    // column 2.
                    var variantName = GetFollowMeVariantName(category, rowIndex, i + 1, isEvent);
                    var item = _assistant.Bank.GetItem(variantName);
                    var subItem = Linkage(lead, rowIndex, i + 2, item);
                    semType.SubItems.Add(subItem);
                }
                glListview.Items.Add(semType);
            }

            // In the end all
            var allItem = new GLVItem();
            // The ALL row has no variant links; its checkboxes start unchecked and act only
            // through the mouse and check handlers.
            allItem.SubItems.Add(_strAll);
            var subItemAllSeperator = new GLVSubItem();
            allItem.SubItems.Add(subItemAllSeperator);
            for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
            {
                var subItem = new GLVSubItem {Checked = false};
                allItem.SubItems.Add(subItem);
            }
            glListview.Items.Add(allItem);
        }

        /// <summary>
        /// Builds the printable group for one category and direction: one field per header row and
        /// recipient, numbered from 1. For example, 2 rows and 4 recipients give fields 1 to 8
        /// captioned "(caption) 1" to "(caption) 4".
        /// </summary>
        private Group BuildEventArticleGroup(int category, bool isEvent, int gIndex, string text)
        {
            if (null == _device)
            {
                return null;
            }

            var eventGroup = new Group(gIndex, text);
            var fIndex = 1;
            var rows = this.GetListViewRows(category, isEvent);
            foreach (DataRow row in rows)
            {
                var caption = (string)row["TEXT"];
                var rowIndex = (int)row["ROW"];
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                {
                    var variantName = GetFollowMeVariantName(category, rowIndex, i + 1, isEvent);
                    var filed = new Filed(fIndex, string.Format("({0}) {1}", caption, i + 1), variantName);
                    eventGroup.Add(fIndex++, filed);
                }
            }
            return (eventGroup);
        }

        /// <summary>
        /// Rebuilds the event grid, and the restore grid where the category has restore rows, for
        /// the selected category. Categories with no restore rows hide the restore panel. Any
        /// exception is logged and the grids stay as they were when it was thrown.
        /// </summary>
        private void comboBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var category = (int) ((DropDownItem) comboBoxCategory.SelectedItem).Value;
                // Shows the wait state while the grids rebuild.
                GUI.WaitProcess();
                glacialListViewEvents.SuspendLayout();
                glacialListViewRestoreEvents.SuspendLayout();
                switch (category)
                {
                    case CategoryAlarm:
                        PopulateListView(CategoryAlarm, true, glacialListViewEvents);
                        PopulateListView(CategoryAlarm, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = (true);
                        break;
                    case CategoryArmDisarm:
                        PopulateListView(CategoryArmDisarm, true, glacialListViewEvents);
                        panelRestoreEvents.Visible = (false);
                        break;
                    case CategoryTroubles:
                        PopulateListView(CategoryTroubles, true, glacialListViewEvents);
                        PopulateListView(CategoryTroubles, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = (true);
                        break;
					case CategoryGsm:
                        PopulateListView(CategoryGsm, true, glacialListViewEvents);
                        PopulateListView(CategoryGsm, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = (true);
                        break;
                    case CategoryEnvironmental:
                        PopulateListView(CategoryEnvironmental, true, glacialListViewEvents);
                        PopulateListView(CategoryEnvironmental, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = (true);
                        break;
                    case CategoryMiscellaneouse:
                        PopulateListView(CategoryMiscellaneouse, true, glacialListViewEvents);
                        panelRestoreEvents.Visible = (false);
                        break;
                }
                glacialListViewEvents.ResumeLayout();
                glacialListViewRestoreEvents.ResumeLayout();
            }
            catch (Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp,
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }
          
           
        }

        public bool NeedReceive(BankStorage bank, bool online)
        {
            return (true);
        }

        /// <summary>
        /// True unless the assistant holds a command for the item and that command's version check
        /// rejects _deviceVer. A missing command or an exception leaves the result true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            var result = true;            
            try
            {
            var cmd = _assistant.GetCommand(vi);
            if (null != cmd)
            {
                if (!cmd.VersionValidation.IsValid(_deviceVer))
                {
                    result = false;
                }
            }
            }
            catch (Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp,
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return (result);
        }

        public VariantItem GetItemByControl(object obj)
        {
            return (null);
        }
        #endregion Events

        private void PeriodicTestTimeMinute_Click(object sender, EventArgs e)
        {

        }

        private void FMWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same storing logic as glacialListViewEvents_MouseDown for the follow-me grid, where only
        /// the checkbox columns take the bool path. It first enables the partitions button when a
        /// row is selected.
        /// </summary>
        private void glacialListViewFollowMe_MouseDown(object sender, MouseEventArgs e)
        {
            var item = glacialListViewFollowMe.SelectedItem;
            // The button depends on the current selection at the time of the click, before the
            // storing logic runs.
            if (item != null && glacialListViewFollowMe.Items.IndexOf(item) != -1)
            {
                buttonSelectPartitions.Enabled = true;
            }
            // This is so that it is only done from a main Type of Tab page
            // It still happens to all tabs so the main ALL value property will be stored.
            if (sender.GetType() != typeof(GLListView)) return;

            var glacialListView = (GLListView)sender;
            var lead = GetLeadByGlacialListView(glacialListView);

            var glvListItem = new GLVItem();
            if (lead == LeadEvents || lead == LeadRestoreEvents || lead == LeadFollowMe)
            {
                if (lead == LeadEvents)
                {
                    glvListItem = glacialListViewEvents.GetItemAt(e.X, e.Y);
                }
                else if (lead == LeadRestoreEvents)
                {
                    glvListItem = glacialListViewRestoreEvents.GetItemAt(e.X, e.Y);
                }
                else if (lead == LeadFollowMe)
                {
                    glvListItem = glacialListViewFollowMe.GetItemAt(e.X, e.Y);
                }

                if (null != glvListItem)
                {
                    var row = glacialListView.Items.IndexOf(glvListItem);
                    var column = glacialListView.GetColumnByX(e.X);
                    var subItem = glvListItem.SubItems[column];
                    if (null != subItem)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if (lead == LeadEvents || lead == LeadRestoreEvents)
                            {
                                if (column == 1 && row == glacialListView.Items.Count - 1)
                                {
                                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                                    {
                                        for (var j = 0; j < glacialListView.Items.Count - 1; ++j)
                                        {
                                            UpdateCell(glacialListView, lead, j, i + 2);
                                        }
                                    }
                                    return;
                                }
                                if (column == 1)
                                {
                                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                                    {
                                        UpdateCell(glacialListView, lead, row, i + 2);
                                    }
                                    if (row != glacialListView.Items.Count - 1)
                                    {
                                        return;
                                    }
                                }
                                if (row == glacialListView.Items.Count - 1)
                                {
                                    for (var i = 0; i < glacialListView.Items.Count - 1; ++i)
                                    {
                                        UpdateCell(glacialListView, lead, i, column);
                                    }
                                    return;
                                }
                            }

                            var value = _assistant.GetValue(lead, row, column);
                            if (null != value && value.GetType() == typeof(bool))
                            {
                                _assistant.SetValue(lead, row, column, subItem.Checked);
                                _assistant.StoreSubItemValue(subItem, subItem.Checked);
                            }
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            var value = _assistant.GetValue(lead, row, column);
                            if (null != value && value.GetType() == typeof(bool))
                            {
                                subItem.Checked = (bool)value;
                                return;
                            }
                            if (lead == LeadEvents || lead == LeadRestoreEvents)
                            {
                                if (column == 1 && row == glacialListView.Items.Count - 1)
                                {
                                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                                    {
                                        for (var j = 0; j < glacialListView.Items.Count - 1; ++j)
                                        {
                                            UpdateCell(glacialListView, lead, j, i + 2);
                                        }
                                    }
                                    return;
                                }
                                if (column == 1)
                                {
                                    for (var i = 0; i < _device.Panel.Quantities.FollowMe; ++i)
                                    {
                                        UpdateCell(glacialListView, lead, row, i + 2);
                                    }
                                    if (row != glacialListView.Items.Count - 1)
                                    {
                                        return;
                                    }
                                }
                                if (row == glacialListView.Items.Count - 1)
                                {
                                    for (var i = 0; i < glacialListView.Items.Count - 1; ++i)
                                    {
                                        UpdateCell(glacialListView, lead, i, column);
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the partition dialog for the selected recipient. On OK it validates the value,
        /// stores it, rebuilds the cell and marks the screen changed, then applies the same value
        /// to each recipient the dialog lists. Exceptions are logged.
        /// </summary>
        private void buttonSelectPartitions_Click(object sender, EventArgs e)
        {
            try
            {
                var item = glacialListViewFollowMe.SelectedItem;
                var rowIndex = glacialListViewFollowMe.Items.IndexOf(item);
                // The literal 1 is LeadFollowMe; the partition item is looked up by this row's
                // cell link.
                var itemPartition = _assistant.GetItem(1, rowIndex, FollowMeColumnIndexPartition);

                // The dialog gets the device, the current partition item, the assistant, the
                // trimmed label from _bank, the recipient count and the 1-based recipient number.
                var setPartitionWindow = new SetPartitionWindow(_device, itemPartition, _assistant, _bank.GetItem(VariantNames.FollowMe.GetLabel(rowIndex + 1)).Value.ToString().Trim(), _device.Panel.Quantities.FollowMe, rowIndex + 1);
                if (setPartitionWindow.ShowDialog() == DialogResult.OK)
                {
                    GUI.WaitProcess();
                    var partitionsVaultValue = setPartitionWindow.PartitionValue;
                    // The dialog value is validated as the partition column before anything is stored.
                    var isValid = _assistant.ValidateValue(LeadFollowMe, rowIndex, FollowMeColumnIndexPartition, partitionsVaultValue);
                    if (isValid)
                    {
                        // Stores the value, then rebuilds the cell through Linkage so the grid
                        // shows the digit form of the new value.
                        _assistant.SetValue(LeadFollowMe, rowIndex, FollowMeColumnIndexPartition, partitionsVaultValue);
                        var refreshItem = _assistant.GetItem(LeadFollowMe, rowIndex, FollowMeColumnIndexPartition);
                        var subItem = Linkage(LeadFollowMe, rowIndex, FollowMeColumnIndexPartition, refreshItem);
                        var column8 = item.SubItems[8];
                        _assistant.UpdateGLVSubItem(glacialListViewFollowMe, rowIndex, FollowMeColumnIndexPartition, subItem);
                        _assistant.StoreSubItemValue(column8, partitionsVaultValue);
                        _assistant.NeedSave();

                        // Set other Partitions
                        foreach (int item2 in setPartitionWindow.SetPartitionToFollowingDevices)
                        {
                            // The dialog returns 1-based recipient numbers, so each is turned into
                            // a 0-based row with item2 - 1.
                            _assistant.SetValue(LeadFollowMe, item2 - 1, FollowMeColumnIndexPartition, partitionsVaultValue);
                            var refreshItem2 = _assistant.GetItem(LeadFollowMe, item2 - 1, FollowMeColumnIndexPartition);
                            var subItem2 = Linkage(LeadFollowMe, item2 - 1, FollowMeColumnIndexPartition, refreshItem2);
                            var column82 = item.SubItems[FollowMeColumnIndexPartition];
                            _assistant.UpdateGLVSubItem(glacialListViewFollowMe, item2 - 1, FollowMeColumnIndexPartition, subItem2);
                            _assistant.StoreSubItemValue(column82, partitionsVaultValue);
                            _assistant.NeedSave();   
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp,
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion IScreen implementation
        #endregion Commands
    }

    #region Designer

    partial class FMWindow
   {
        /// <summary>
        /// Disposes the container that owns the context menus and the tooltip, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FMWindow));
            var columnNo = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnLabel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnType = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnChannel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnPhone = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnEmail = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnRemoteListen = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnRemoteProgram = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnPartition = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnRestoreEvent = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            var columnEvent = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            panel1 = new System.Windows.Forms.Panel();
            tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            tabPageFollowMe = new System.Windows.Forms.TabPage();
            panel21 = new System.Windows.Forms.Panel();
            panel8 = new System.Windows.Forms.Panel();
            PeriodicTestTimeMinute = new System.Windows.Forms.Label();
            panel25 = new System.Windows.Forms.Panel();
            panel26 = new System.Windows.Forms.Panel();
            panel27 = new System.Windows.Forms.Panel();
            comboBoxPeriodicDays = new System.Windows.Forms.ComboBox();
            contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(components);
            sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            labelPeriodicTestRecurrence = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            numericUpDownMinute = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            numericUpDownHour = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            labelPeriodicTestTime = new System.Windows.Forms.Label();
            panel28 = new System.Windows.Forms.Panel();
            labelPeriodicTestCaption = new System.Windows.Forms.Label();
            labelPeriodicTestTimeHour = new System.Windows.Forms.Label();
            panel15 = new System.Windows.Forms.Panel();
            panel16 = new System.Windows.Forms.Panel();
            panel17 = new System.Windows.Forms.Panel();
            numericUpDownFMRetries = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            numericUpDownVoiceMessageReccurrenc = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            labelVoiceMessageRecurrence = new System.Windows.Forms.Label();
            labelfollowMeRetries = new System.Windows.Forms.Label();
            panel18 = new System.Windows.Forms.Panel();
            labelParameters = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            checkBoxReportAtStay = new System.Windows.Forms.CheckBox();
            checkBoxDisarmStopFollowMe = new System.Windows.Forms.CheckBox();
            panel5 = new System.Windows.Forms.Panel();
            labelControls = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            panel23 = new System.Windows.Forms.Panel();
            panel24 = new System.Windows.Forms.Panel();
            glacialListViewFollowMe = new TeldaNix.Configuration.Forms.Controls.GLListView();
            contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(components);
            sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel35 = new System.Windows.Forms.Panel();
            buttonSelectPartitions = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            labelFollowMe = new System.Windows.Forms.Label();
            tabPageEvents = new System.Windows.Forms.TabPage();
            groupBoxCategoryMiscellaneous = new System.Windows.Forms.GroupBox();
            labelRemoteProgramming = new System.Windows.Forms.Label();
            labelPeriodicTest = new System.Windows.Forms.Label();
            labelZoneBypass = new System.Windows.Forms.Label();
            groupBoxCategoryTroubles = new System.Windows.Forms.GroupBox();
            labelBatteryChargeTrouble = new System.Windows.Forms.Label();
            labelSirenLowBattery = new System.Windows.Forms.Label();
            labelBusFault = new System.Windows.Forms.Label();
            labelBell = new System.Windows.Forms.Label();
            labelWirelessLost = new System.Windows.Forms.Label();
            labelJamming = new System.Windows.Forms.Label();
            labelIPNetwork = new System.Windows.Forms.Label();
            labelPSTNTroubles = new System.Windows.Forms.Label();
            labelACOff = new System.Windows.Forms.Label();
            labelWirelessLowBattery = new System.Windows.Forms.Label();
            labelMainLowBattery = new System.Windows.Forms.Label();
            labelFalseCode = new System.Windows.Forms.Label();
            groupBoxCategoryAlarm = new System.Windows.Forms.GroupBox();
            labelHeat = new System.Windows.Forms.Label();
            labelConfirmed = new System.Windows.Forms.Label();
            labelDuressAlarm = new System.Windows.Forms.Label();
            labelTamper = new System.Windows.Forms.Label();
            labelPanicAlarm = new System.Windows.Forms.Label();
            labelEmergencyAlarm = new System.Windows.Forms.Label();
            labelFireAlarm = new System.Windows.Forms.Label();
            labelIntruderAlarm = new System.Windows.Forms.Label();
            groupBoxCategoryEnvironment = new System.Windows.Forms.GroupBox();
            labelTechnical = new System.Windows.Forms.Label();
            labelLowTemperature = new System.Windows.Forms.Label();
            labelHighTemperature = new System.Windows.Forms.Label();
            labelCOAlert = new System.Windows.Forms.Label();
            labelFloodAlert = new System.Windows.Forms.Label();
            labelGasAlert = new System.Windows.Forms.Label();
            groupBoxCategoryArmDisarm = new System.Windows.Forms.GroupBox();
            labelParentControl = new System.Windows.Forms.Label();
            labelDisarm = new System.Windows.Forms.Label();
            labelArm = new System.Windows.Forms.Label();
            panelRestoreEvents = new System.Windows.Forms.Panel();
            panel33 = new System.Windows.Forms.Panel();
            panel34 = new System.Windows.Forms.Panel();
            glacialListViewRestoreEvents = new TeldaNix.Configuration.Forms.Controls.GLListView();
            panel37 = new System.Windows.Forms.Panel();
            labelRestoreEvents = new System.Windows.Forms.Label();
            groupBoxCategoryGSM = new System.Windows.Forms.GroupBox();
            labelSIMTrouble = new System.Windows.Forms.Label();
            labelSIMCredit = new System.Windows.Forms.Label();
            labelSIMExpired = new System.Windows.Forms.Label();
            labelGsmLowBattery = new System.Windows.Forms.Label();
            labelGSMTrouble = new System.Windows.Forms.Label();
            panelEvents = new System.Windows.Forms.Panel();
            panel9 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            glacialListViewEvents = new TeldaNix.Configuration.Forms.Controls.GLListView();
            panel13 = new System.Windows.Forms.Panel();
            labelEvents = new System.Windows.Forms.Label();
            panel30 = new System.Windows.Forms.Panel();
            comboBoxCategory = new System.Windows.Forms.ComboBox();
            labelCategory = new System.Windows.Forms.Label();
            toolTipHelpText = new System.Windows.Forms.ToolTip(components);
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPageFollowMe.SuspendLayout();
            panel21.SuspendLayout();
            panel8.SuspendLayout();
            panel25.SuspendLayout();
            panel26.SuspendLayout();
            panel27.SuspendLayout();
            contextMenuStripControlBased.SuspendLayout();
            panel28.SuspendLayout();
            panel15.SuspendLayout();
            panel16.SuspendLayout();
            panel17.SuspendLayout();
            panel18.SuspendLayout();
            panel12.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel2.SuspendLayout();
            panel23.SuspendLayout();
            panel24.SuspendLayout();
            contextMenuStripGridBased.SuspendLayout();
            panel35.SuspendLayout();
            tabPageEvents.SuspendLayout();
            groupBoxCategoryMiscellaneous.SuspendLayout();
            groupBoxCategoryTroubles.SuspendLayout();
            groupBoxCategoryAlarm.SuspendLayout();
            groupBoxCategoryEnvironment.SuspendLayout();
            groupBoxCategoryArmDisarm.SuspendLayout();
            panelRestoreEvents.SuspendLayout();
            panel33.SuspendLayout();
            panel34.SuspendLayout();
            panel37.SuspendLayout();
            groupBoxCategoryGSM.SuspendLayout();
            panelEvents.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel13.SuspendLayout();
            panel30.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(tabControl1);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // tabControl1
            // 
            tabControl1.BorderColor = System.Drawing.Color.FromArgb(127, 127, 127);
            tabControl1.Controls.Add(tabPageFollowMe);
            tabControl1.Controls.Add(tabPageEvents);
            tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(121, 121, 121);
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Name = "tabControl1";
            tabControl1.NormalTabColor1 = System.Drawing.Color.FromArgb(240, 240, 240);
            tabControl1.NormalTabColor2 = System.Drawing.Color.FromArgb(210, 210, 210);
            tabControl1.SelectedIndex = 0;
            tabControl1.SelectedTabColor1 = System.Drawing.Color.FromArgb(113, 170, 210);
            tabControl1.SelectedTabColor2 = System.Drawing.Color.FromArgb(15, 124, 181);
            tabControl1.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageFollowMe
            // 
            tabPageFollowMe.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            tabPageFollowMe.Controls.Add(panel21);
            resources.ApplyResources(tabPageFollowMe, "tabPageFollowMe");
            tabPageFollowMe.Name = "tabPageFollowMe";
            tabPageFollowMe.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            tabPageFollowMe.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            panel21.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            panel21.Controls.Add(panel8);
            panel21.Controls.Add(panel2);
            resources.ApplyResources(panel21, "panel21");
            panel21.Name = "panel21";
            // 
            // panel8
            // 
            panel8.Controls.Add(PeriodicTestTimeMinute);
            panel8.Controls.Add(panel25);
            panel8.Controls.Add(labelPeriodicTestTimeHour);
            panel8.Controls.Add(panel15);
            panel8.Controls.Add(panel12);
            resources.ApplyResources(panel8, "panel8");
            panel8.Name = "panel8";
            // 
            // PeriodicTestTimeMinute
            // 
            resources.ApplyResources(PeriodicTestTimeMinute, "PeriodicTestTimeMinute");
            PeriodicTestTimeMinute.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            PeriodicTestTimeMinute.Name = "PeriodicTestTimeMinute";
            PeriodicTestTimeMinute.Click += PeriodicTestTimeMinute_Click;
            // 
            // panel25
            // 
            panel25.Controls.Add(panel26);
            resources.ApplyResources(panel25, "panel25");
            panel25.Name = "panel25";
            // 
            // panel26
            // 
            panel26.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel26.Controls.Add(panel27);
            panel26.Controls.Add(panel28);
            resources.ApplyResources(panel26, "panel26");
            panel26.Name = "panel26";
            // 
            // panel27
            // 
            panel27.Controls.Add(comboBoxPeriodicDays);
            panel27.Controls.Add(labelPeriodicTestRecurrence);
            panel27.Controls.Add(label14);
            panel27.Controls.Add(numericUpDownMinute);
            panel27.Controls.Add(numericUpDownHour);
            panel27.Controls.Add(labelPeriodicTestTime);
            resources.ApplyResources(panel27, "panel27");
            panel27.Name = "panel27";
            // 
            // comboBoxPeriodicDays
            // 
            comboBoxPeriodicDays.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            comboBoxPeriodicDays.ContextMenuStrip = contextMenuStripControlBased;
            comboBoxPeriodicDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxPeriodicDays.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            comboBoxPeriodicDays.FormattingEnabled = true;
            resources.ApplyResources(comboBoxPeriodicDays, "comboBoxPeriodicDays");
            comboBoxPeriodicDays.Name = "comboBoxPeriodicDays";
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(contextMenuStripControlBased, "contextMenuStripControlBased");
            contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { sendControlBasedToolStripMenuItem, receiveControlBasedToolStripMenuItem, toolStripMenuItem1, restoreDefaultsControlBasedToolStripMenuItem, toolStripSeparator2, copyTextControlBasedToolStripMenuItem });
            contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // labelPeriodicTestRecurrence
            // 
            resources.ApplyResources(labelPeriodicTestRecurrence, "labelPeriodicTestRecurrence");
            labelPeriodicTestRecurrence.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelPeriodicTestRecurrence.Name = "labelPeriodicTestRecurrence";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            label14.Name = "label14";
            // 
            // numericUpDownMinute
            // 
            numericUpDownMinute.AutoSizeHeight = true;
            numericUpDownMinute.ContextMenuStrip = contextMenuStripControlBased;
            numericUpDownMinute.DecimalPlaces = 0;
            resources.ApplyResources(numericUpDownMinute, "numericUpDownMinute");
            numericUpDownMinute.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            numericUpDownMinute.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            numericUpDownMinute.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownMinute.Name = "numericUpDownMinute";
            numericUpDownMinute.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            numericUpDownMinute.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownHour
            // 
            numericUpDownHour.AutoSizeHeight = true;
            numericUpDownHour.ContextMenuStrip = contextMenuStripControlBased;
            numericUpDownHour.DecimalPlaces = 0;
            resources.ApplyResources(numericUpDownHour, "numericUpDownHour");
            numericUpDownHour.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            numericUpDownHour.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            numericUpDownHour.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDownHour.Name = "numericUpDownHour";
            numericUpDownHour.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            numericUpDownHour.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelPeriodicTestTime
            // 
            resources.ApplyResources(labelPeriodicTestTime, "labelPeriodicTestTime");
            labelPeriodicTestTime.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelPeriodicTestTime.Name = "labelPeriodicTestTime";
            // 
            // panel28
            // 
            panel28.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            panel28.Controls.Add(labelPeriodicTestCaption);
            resources.ApplyResources(panel28, "panel28");
            panel28.Name = "panel28";
            // 
            // labelPeriodicTestCaption
            // 
            resources.ApplyResources(labelPeriodicTestCaption, "labelPeriodicTestCaption");
            labelPeriodicTestCaption.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            labelPeriodicTestCaption.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelPeriodicTestCaption.Name = "labelPeriodicTestCaption";
            // 
            // labelPeriodicTestTimeHour
            // 
            resources.ApplyResources(labelPeriodicTestTimeHour, "labelPeriodicTestTimeHour");
            labelPeriodicTestTimeHour.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelPeriodicTestTimeHour.Name = "labelPeriodicTestTimeHour";
            // 
            // panel15
            // 
            panel15.Controls.Add(panel16);
            resources.ApplyResources(panel15, "panel15");
            panel15.Name = "panel15";
            // 
            // panel16
            // 
            panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel16.Controls.Add(panel17);
            panel16.Controls.Add(panel18);
            resources.ApplyResources(panel16, "panel16");
            panel16.Name = "panel16";
            // 
            // panel17
            // 
            panel17.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panel17.Controls.Add(numericUpDownFMRetries);
            panel17.Controls.Add(numericUpDownVoiceMessageReccurrenc);
            panel17.Controls.Add(labelVoiceMessageRecurrence);
            panel17.Controls.Add(labelfollowMeRetries);
            resources.ApplyResources(panel17, "panel17");
            panel17.Name = "panel17";
            // 
            // numericUpDownFMRetries
            // 
            numericUpDownFMRetries.AutoSizeHeight = true;
            numericUpDownFMRetries.ContextMenuStrip = contextMenuStripControlBased;
            numericUpDownFMRetries.DecimalPlaces = 0;
            resources.ApplyResources(numericUpDownFMRetries, "numericUpDownFMRetries");
            numericUpDownFMRetries.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            numericUpDownFMRetries.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            numericUpDownFMRetries.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            numericUpDownFMRetries.Name = "numericUpDownFMRetries";
            numericUpDownFMRetries.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            numericUpDownFMRetries.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numericUpDownVoiceMessageReccurrenc
            // 
            numericUpDownVoiceMessageReccurrenc.AutoSizeHeight = true;
            numericUpDownVoiceMessageReccurrenc.ContextMenuStrip = contextMenuStripControlBased;
            numericUpDownVoiceMessageReccurrenc.DecimalPlaces = 0;
            resources.ApplyResources(numericUpDownVoiceMessageReccurrenc, "numericUpDownVoiceMessageReccurrenc");
            numericUpDownVoiceMessageReccurrenc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            numericUpDownVoiceMessageReccurrenc.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            numericUpDownVoiceMessageReccurrenc.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            numericUpDownVoiceMessageReccurrenc.Name = "numericUpDownVoiceMessageReccurrenc";
            numericUpDownVoiceMessageReccurrenc.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            numericUpDownVoiceMessageReccurrenc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labelVoiceMessageRecurrence
            // 
            resources.ApplyResources(labelVoiceMessageRecurrence, "labelVoiceMessageRecurrence");
            labelVoiceMessageRecurrence.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelVoiceMessageRecurrence.Name = "labelVoiceMessageRecurrence";
            // 
            // labelfollowMeRetries
            // 
            resources.ApplyResources(labelfollowMeRetries, "labelfollowMeRetries");
            labelfollowMeRetries.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelfollowMeRetries.Name = "labelfollowMeRetries";
            // 
            // panel18
            // 
            panel18.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            panel18.Controls.Add(labelParameters);
            resources.ApplyResources(panel18, "panel18");
            panel18.Name = "panel18";
            // 
            // labelParameters
            // 
            resources.ApplyResources(labelParameters, "labelParameters");
            labelParameters.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            labelParameters.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelParameters.Name = "labelParameters";
            // 
            // panel12
            // 
            panel12.Controls.Add(panel3);
            resources.ApplyResources(panel12, "panel12");
            panel12.Name = "panel12";
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(panel4);
            panel3.Controls.Add(panel5);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panel4.Controls.Add(checkBoxReportAtStay);
            panel4.Controls.Add(checkBoxDisarmStopFollowMe);
            resources.ApplyResources(panel4, "panel4");
            panel4.Name = "panel4";
            // 
            // checkBoxReportAtStay
            // 
            resources.ApplyResources(checkBoxReportAtStay, "checkBoxReportAtStay");
            checkBoxReportAtStay.ContextMenuStrip = contextMenuStripControlBased;
            checkBoxReportAtStay.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            checkBoxReportAtStay.Name = "checkBoxReportAtStay";
            checkBoxReportAtStay.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisarmStopFollowMe
            // 
            resources.ApplyResources(checkBoxDisarmStopFollowMe, "checkBoxDisarmStopFollowMe");
            checkBoxDisarmStopFollowMe.ContextMenuStrip = contextMenuStripControlBased;
            checkBoxDisarmStopFollowMe.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            checkBoxDisarmStopFollowMe.Name = "checkBoxDisarmStopFollowMe";
            checkBoxDisarmStopFollowMe.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            panel5.Controls.Add(labelControls);
            resources.ApplyResources(panel5, "panel5");
            panel5.Name = "panel5";
            // 
            // labelControls
            // 
            resources.ApplyResources(labelControls, "labelControls");
            labelControls.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            labelControls.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelControls.Name = "labelControls";
            // 
            // panel2
            // 
            panel2.Controls.Add(panel23);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // panel23
            // 
            panel23.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel23.Controls.Add(panel24);
            panel23.Controls.Add(panel35);
            resources.ApplyResources(panel23, "panel23");
            panel23.Name = "panel23";
            // 
            // panel24
            // 
            panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel24.Controls.Add(glacialListViewFollowMe);
            resources.ApplyResources(panel24, "panel24");
            panel24.Name = "panel24";
            // 
            // glacialListViewFollowMe
            // 
            glacialListViewFollowMe.ActivateRowHeader = false;
            glacialListViewFollowMe.ActiveCellSelection = true;
            glacialListViewFollowMe.AllowReadonlyColumnSelection = false;
            glacialListViewFollowMe.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            glacialListViewFollowMe.AlternatingColors = true;
            glacialListViewFollowMe.AutoHeight = true;
            glacialListViewFollowMe.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            glacialListViewFollowMe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnNo.ImageIndex = -1;
            columnNo.Name = "ColumnNo";
            columnNo.Width = 45;
            columnLabel.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            columnLabel.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            columnLabel.ImageIndex = -1;
            columnLabel.Name = "ColumnLabel";
            columnLabel.Width = 120;
            columnType.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            columnType.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            columnType.ImageIndex = -1;
            columnType.Name = "ColumnType";
            columnType.Width = 90;
            columnChannel.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnChannel.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            columnChannel.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            columnChannel.ImageIndex = -1;
            columnChannel.Name = "ColumnChannel";
            columnPhone.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            columnPhone.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            columnPhone.ImageIndex = -1;
            columnPhone.Name = "ColumnPhone";
            columnEmail.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            columnEmail.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            columnEmail.ImageIndex = -1;
            columnEmail.Name = "ColumnEmail";
            columnEmail.Width = 120;
            columnRemoteListen.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnRemoteListen.CheckBoxes = true;
            columnRemoteListen.ImageIndex = -1;
            columnRemoteListen.Name = "ColumnRemoteListen";
            columnRemoteListen.Width = 115;
            columnRemoteProgram.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnRemoteProgram.CheckBoxes = true;
            columnRemoteProgram.ImageIndex = -1;
            columnRemoteProgram.Name = "ColumnRemoteProgram";
            columnRemoteProgram.Width = 118;
            columnPartition.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            columnPartition.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            columnPartition.ImageIndex = -1;
            columnPartition.Name = "Column Partition";
            columnPartition.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            columnPartition.Width = 234;
            glacialListViewFollowMe.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { columnNo, columnLabel, columnType, columnChannel, columnPhone, columnEmail, columnRemoteListen, columnRemoteProgram, columnPartition });
            glacialListViewFollowMe.ContextMenuStrip = contextMenuStripGridBased;
            glacialListViewFollowMe.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(glacialListViewFollowMe, "glacialListViewFollowMe");
            glacialListViewFollowMe.DrawSortArrows = false;
            glacialListViewFollowMe.DrawToEnd = true;
            glacialListViewFollowMe.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            glacialListViewFollowMe.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            glacialListViewFollowMe.HeaderHeight = 21;
            glacialListViewFollowMe.HotItemTracking = true;
            glacialListViewFollowMe.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glacialListViewFollowMe.Name = "glacialListViewFollowMe";
            glacialListViewFollowMe.ReadOnly = false;
            glacialListViewFollowMe.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            glacialListViewFollowMe.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            glacialListViewFollowMe.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            glacialListViewFollowMe.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            glacialListViewFollowMe.ShowFocusRect = false;
            glacialListViewFollowMe.SnapLastColumn = true;
            glacialListViewFollowMe.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glacialListViewFollowMe.WordWrap = true;
            glacialListViewFollowMe.AfterCellEdit += OnGlacialListViewAfterCellEdit;
            glacialListViewFollowMe.ItemCheck += OnGlacialListViewItemCheck;
            glacialListViewFollowMe.BeforeCellEdit += OnGlacialListViewBeforeCellEdit;
            glacialListViewFollowMe.MouseDown += glacialListViewFollowMe_MouseDown;
            glacialListViewFollowMe.Validating += OnGlacialListViewValidating;
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(contextMenuStripGridBased, "contextMenuStripGridBased");
            contextMenuStripGridBased.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { sendGridBasedtoolStripMenuItem, receiveGridBasedtoolStripMenuItem, toolStripSeparator1, restoreDefaultsGridBasedtoolStripMenuItem, toolStripSeparator4, copyTextGridBasedtoolStripMenuItem });
            contextMenuStripGridBased.Name = "contextMenuStripControlBased";
            // 
            // sendGridBasedtoolStripMenuItem
            // 
            sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            resources.ApplyResources(sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            resources.ApplyResources(receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // restoreDefaultsGridBasedtoolStripMenuItem
            // 
            restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            resources.ApplyResources(restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            resources.ApplyResources(copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            // 
            // panel35
            // 
            panel35.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            panel35.Controls.Add(buttonSelectPartitions);
            panel35.Controls.Add(labelFollowMe);
            resources.ApplyResources(panel35, "panel35");
            panel35.Name = "panel35";
            // 
            // buttonSelectPartitions
            // 
            resources.ApplyResources(buttonSelectPartitions, "buttonSelectPartitions");
            buttonSelectPartitions.ForeColor = System.Drawing.Color.Black;
            buttonSelectPartitions.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSelectPartitions.ImageLeft")));
            buttonSelectPartitions.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSelectPartitions.ImageMiddle")));
            buttonSelectPartitions.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSelectPartitions.ImageRight")));
            buttonSelectPartitions.Name = "buttonSelectPartitions";
            buttonSelectPartitions.Click += buttonSelectPartitions_Click;
            // 
            // labelFollowMe
            // 
            resources.ApplyResources(labelFollowMe, "labelFollowMe");
            labelFollowMe.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            labelFollowMe.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelFollowMe.Name = "labelFollowMe";
            // 
            // tabPageEvents
            // 
            tabPageEvents.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            tabPageEvents.Controls.Add(groupBoxCategoryMiscellaneous);
            tabPageEvents.Controls.Add(groupBoxCategoryTroubles);
            tabPageEvents.Controls.Add(groupBoxCategoryAlarm);
            tabPageEvents.Controls.Add(groupBoxCategoryEnvironment);
            tabPageEvents.Controls.Add(groupBoxCategoryArmDisarm);
            tabPageEvents.Controls.Add(panelRestoreEvents);
            tabPageEvents.Controls.Add(panelEvents);
            tabPageEvents.Controls.Add(panel30);
            resources.ApplyResources(tabPageEvents, "tabPageEvents");
            tabPageEvents.Name = "tabPageEvents";
            tabPageEvents.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            // 
            // groupBoxCategoryMiscellaneous
            // 
            groupBoxCategoryMiscellaneous.Controls.Add(labelRemoteProgramming);
            groupBoxCategoryMiscellaneous.Controls.Add(labelPeriodicTest);
            groupBoxCategoryMiscellaneous.Controls.Add(labelZoneBypass);
            resources.ApplyResources(groupBoxCategoryMiscellaneous, "groupBoxCategoryMiscellaneous");
            groupBoxCategoryMiscellaneous.Name = "groupBoxCategoryMiscellaneous";
            groupBoxCategoryMiscellaneous.TabStop = false;
            // 
            // labelRemoteProgramming
            // 
            resources.ApplyResources(labelRemoteProgramming, "labelRemoteProgramming");
            labelRemoteProgramming.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelRemoteProgramming.Name = "labelRemoteProgramming";
            // 
            // labelPeriodicTest
            // 
            resources.ApplyResources(labelPeriodicTest, "labelPeriodicTest");
            labelPeriodicTest.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelPeriodicTest.Name = "labelPeriodicTest";
            // 
            // labelZoneBypass
            // 
            resources.ApplyResources(labelZoneBypass, "labelZoneBypass");
            labelZoneBypass.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelZoneBypass.Name = "labelZoneBypass";
            // 
            // groupBoxCategoryTroubles
            // 
            groupBoxCategoryTroubles.Controls.Add(labelBatteryChargeTrouble);
            groupBoxCategoryTroubles.Controls.Add(labelSirenLowBattery);
            groupBoxCategoryTroubles.Controls.Add(labelBusFault);
            groupBoxCategoryTroubles.Controls.Add(labelBell);
            groupBoxCategoryTroubles.Controls.Add(labelWirelessLost);
            groupBoxCategoryTroubles.Controls.Add(labelJamming);
            groupBoxCategoryTroubles.Controls.Add(labelIPNetwork);
            groupBoxCategoryTroubles.Controls.Add(labelPSTNTroubles);
            groupBoxCategoryTroubles.Controls.Add(labelACOff);
            groupBoxCategoryTroubles.Controls.Add(labelWirelessLowBattery);
            groupBoxCategoryTroubles.Controls.Add(labelMainLowBattery);
            groupBoxCategoryTroubles.Controls.Add(labelFalseCode);
            resources.ApplyResources(groupBoxCategoryTroubles, "groupBoxCategoryTroubles");
            groupBoxCategoryTroubles.Name = "groupBoxCategoryTroubles";
            groupBoxCategoryTroubles.TabStop = false;
            // 
            // labelBatteryChargeTrouble
            // 
            resources.ApplyResources(labelBatteryChargeTrouble, "labelBatteryChargeTrouble");
            labelBatteryChargeTrouble.Name = "labelBatteryChargeTrouble";
            // 
            // labelSirenLowBattery
            // 
            resources.ApplyResources(labelSirenLowBattery, "labelSirenLowBattery");
            labelSirenLowBattery.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelSirenLowBattery.Name = "labelSirenLowBattery";
            // 
            // labelBusFault
            // 
            resources.ApplyResources(labelBusFault, "labelBusFault");
            labelBusFault.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelBusFault.Name = "labelBusFault";
            // 
            // labelBell
            // 
            resources.ApplyResources(labelBell, "labelBell");
            labelBell.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelBell.Name = "labelBell";
            // 
            // labelWirelessLost
            // 
            resources.ApplyResources(labelWirelessLost, "labelWirelessLost");
            labelWirelessLost.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelWirelessLost.Name = "labelWirelessLost";
            // 
            // labelJamming
            // 
            resources.ApplyResources(labelJamming, "labelJamming");
            labelJamming.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelJamming.Name = "labelJamming";
            // 
            // labelIPNetwork
            // 
            resources.ApplyResources(labelIPNetwork, "labelIPNetwork");
            labelIPNetwork.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelIPNetwork.Name = "labelIPNetwork";
            // 
            // labelPSTNTroubles
            // 
            resources.ApplyResources(labelPSTNTroubles, "labelPSTNTroubles");
            labelPSTNTroubles.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelPSTNTroubles.Name = "labelPSTNTroubles";
            // 
            // labelACOff
            // 
            resources.ApplyResources(labelACOff, "labelACOff");
            labelACOff.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelACOff.Name = "labelACOff";
            // 
            // labelWirelessLowBattery
            // 
            resources.ApplyResources(labelWirelessLowBattery, "labelWirelessLowBattery");
            labelWirelessLowBattery.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelWirelessLowBattery.Name = "labelWirelessLowBattery";
            // 
            // labelMainLowBattery
            // 
            resources.ApplyResources(labelMainLowBattery, "labelMainLowBattery");
            labelMainLowBattery.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelMainLowBattery.Name = "labelMainLowBattery";
            // 
            // labelFalseCode
            // 
            resources.ApplyResources(labelFalseCode, "labelFalseCode");
            labelFalseCode.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelFalseCode.Name = "labelFalseCode";
            // 
            // groupBoxCategoryAlarm
            // 
            groupBoxCategoryAlarm.Controls.Add(labelHeat);
            groupBoxCategoryAlarm.Controls.Add(labelConfirmed);
            groupBoxCategoryAlarm.Controls.Add(labelDuressAlarm);
            groupBoxCategoryAlarm.Controls.Add(labelTamper);
            groupBoxCategoryAlarm.Controls.Add(labelPanicAlarm);
            groupBoxCategoryAlarm.Controls.Add(labelEmergencyAlarm);
            groupBoxCategoryAlarm.Controls.Add(labelFireAlarm);
            groupBoxCategoryAlarm.Controls.Add(labelIntruderAlarm);
            resources.ApplyResources(groupBoxCategoryAlarm, "groupBoxCategoryAlarm");
            groupBoxCategoryAlarm.Name = "groupBoxCategoryAlarm";
            groupBoxCategoryAlarm.TabStop = false;
            // 
            // labelHeat
            // 
            resources.ApplyResources(labelHeat, "labelHeat");
            labelHeat.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelHeat.Name = "labelHeat";
            // 
            // labelConfirmed
            // 
            resources.ApplyResources(labelConfirmed, "labelConfirmed");
            labelConfirmed.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelConfirmed.Name = "labelConfirmed";
            // 
            // labelDuressAlarm
            // 
            resources.ApplyResources(labelDuressAlarm, "labelDuressAlarm");
            labelDuressAlarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelDuressAlarm.Name = "labelDuressAlarm";
            // 
            // labelTamper
            // 
            resources.ApplyResources(labelTamper, "labelTamper");
            labelTamper.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelTamper.Name = "labelTamper";
            // 
            // labelPanicAlarm
            // 
            resources.ApplyResources(labelPanicAlarm, "labelPanicAlarm");
            labelPanicAlarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelPanicAlarm.Name = "labelPanicAlarm";
            // 
            // labelEmergencyAlarm
            // 
            resources.ApplyResources(labelEmergencyAlarm, "labelEmergencyAlarm");
            labelEmergencyAlarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelEmergencyAlarm.Name = "labelEmergencyAlarm";
            // 
            // labelFireAlarm
            // 
            resources.ApplyResources(labelFireAlarm, "labelFireAlarm");
            labelFireAlarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelFireAlarm.Name = "labelFireAlarm";
            // 
            // labelIntruderAlarm
            // 
            resources.ApplyResources(labelIntruderAlarm, "labelIntruderAlarm");
            labelIntruderAlarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelIntruderAlarm.Name = "labelIntruderAlarm";
            // 
            // groupBoxCategoryEnvironment
            // 
            groupBoxCategoryEnvironment.Controls.Add(labelTechnical);
            groupBoxCategoryEnvironment.Controls.Add(labelLowTemperature);
            groupBoxCategoryEnvironment.Controls.Add(labelHighTemperature);
            groupBoxCategoryEnvironment.Controls.Add(labelCOAlert);
            groupBoxCategoryEnvironment.Controls.Add(labelFloodAlert);
            groupBoxCategoryEnvironment.Controls.Add(labelGasAlert);
            resources.ApplyResources(groupBoxCategoryEnvironment, "groupBoxCategoryEnvironment");
            groupBoxCategoryEnvironment.Name = "groupBoxCategoryEnvironment";
            groupBoxCategoryEnvironment.TabStop = false;
            // 
            // labelTechnical
            // 
            resources.ApplyResources(labelTechnical, "labelTechnical");
            labelTechnical.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelTechnical.Name = "labelTechnical";
            // 
            // labelLowTemperature
            // 
            resources.ApplyResources(labelLowTemperature, "labelLowTemperature");
            labelLowTemperature.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelLowTemperature.Name = "labelLowTemperature";
            // 
            // labelHighTemperature
            // 
            resources.ApplyResources(labelHighTemperature, "labelHighTemperature");
            labelHighTemperature.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelHighTemperature.Name = "labelHighTemperature";
            // 
            // labelCOAlert
            // 
            resources.ApplyResources(labelCOAlert, "labelCOAlert");
            labelCOAlert.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelCOAlert.Name = "labelCOAlert";
            // 
            // labelFloodAlert
            // 
            resources.ApplyResources(labelFloodAlert, "labelFloodAlert");
            labelFloodAlert.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelFloodAlert.Name = "labelFloodAlert";
            // 
            // labelGasAlert
            // 
            resources.ApplyResources(labelGasAlert, "labelGasAlert");
            labelGasAlert.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelGasAlert.Name = "labelGasAlert";
            // 
            // groupBoxCategoryArmDisarm
            // 
            groupBoxCategoryArmDisarm.Controls.Add(labelParentControl);
            groupBoxCategoryArmDisarm.Controls.Add(labelDisarm);
            groupBoxCategoryArmDisarm.Controls.Add(labelArm);
            resources.ApplyResources(groupBoxCategoryArmDisarm, "groupBoxCategoryArmDisarm");
            groupBoxCategoryArmDisarm.Name = "groupBoxCategoryArmDisarm";
            groupBoxCategoryArmDisarm.TabStop = false;
            // 
            // labelParentControl
            // 
            resources.ApplyResources(labelParentControl, "labelParentControl");
            labelParentControl.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelParentControl.Name = "labelParentControl";
            // 
            // labelDisarm
            // 
            resources.ApplyResources(labelDisarm, "labelDisarm");
            labelDisarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelDisarm.Name = "labelDisarm";
            // 
            // labelArm
            // 
            resources.ApplyResources(labelArm, "labelArm");
            labelArm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelArm.Name = "labelArm";
            // 
            // panelRestoreEvents
            // 
            panelRestoreEvents.Controls.Add(panel33);
            panelRestoreEvents.Controls.Add(groupBoxCategoryGSM);
            resources.ApplyResources(panelRestoreEvents, "panelRestoreEvents");
            panelRestoreEvents.Name = "panelRestoreEvents";
            // 
            // panel33
            // 
            panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel33.Controls.Add(panel34);
            panel33.Controls.Add(panel37);
            resources.ApplyResources(panel33, "panel33");
            panel33.Name = "panel33";
            // 
            // panel34
            // 
            panel34.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panel34.Controls.Add(glacialListViewRestoreEvents);
            resources.ApplyResources(panel34, "panel34");
            panel34.Name = "panel34";
            // 
            // glacialListViewRestoreEvents
            // 
            glacialListViewRestoreEvents.ActivateRowHeader = false;
            glacialListViewRestoreEvents.ActiveCellSelection = true;
            glacialListViewRestoreEvents.AllowReadonlyColumnSelection = false;
            glacialListViewRestoreEvents.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            glacialListViewRestoreEvents.AlternatingColors = true;
            glacialListViewRestoreEvents.AutoHeight = true;
            glacialListViewRestoreEvents.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            glacialListViewRestoreEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnRestoreEvent.ImageIndex = -1;
            columnRestoreEvent.Name = "ColumnRestoreEvent";
            columnRestoreEvent.Width = 260;
            glacialListViewRestoreEvents.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { columnRestoreEvent });
            glacialListViewRestoreEvents.ContextMenuStrip = contextMenuStripGridBased;
            glacialListViewRestoreEvents.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(glacialListViewRestoreEvents, "glacialListViewRestoreEvents");
            glacialListViewRestoreEvents.DrawSortArrows = false;
            glacialListViewRestoreEvents.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            glacialListViewRestoreEvents.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            glacialListViewRestoreEvents.HeaderHeight = 21;
            glacialListViewRestoreEvents.HotItemTracking = true;
            glacialListViewRestoreEvents.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glacialListViewRestoreEvents.Name = "glacialListViewRestoreEvents";
            glacialListViewRestoreEvents.ReadOnly = false;
            glacialListViewRestoreEvents.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            glacialListViewRestoreEvents.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            glacialListViewRestoreEvents.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            glacialListViewRestoreEvents.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            glacialListViewRestoreEvents.ShowFocusRect = false;
            glacialListViewRestoreEvents.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glacialListViewRestoreEvents.WordWrap = true;
            glacialListViewRestoreEvents.AfterCellEdit += OnGlacialListViewAfterCellEdit;
            glacialListViewRestoreEvents.ItemCheck += OnGlacialListViewItemCheck;
            glacialListViewRestoreEvents.BeforeCellEdit += OnGlacialListViewBeforeCellEdit;
            glacialListViewRestoreEvents.MouseDown += glacialListViewEvents_MouseDown;
            glacialListViewRestoreEvents.Validating += OnGlacialListViewValidating;
            // 
            // panel37
            // 
            panel37.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            panel37.Controls.Add(labelRestoreEvents);
            resources.ApplyResources(panel37, "panel37");
            panel37.Name = "panel37";
            // 
            // labelRestoreEvents
            // 
            resources.ApplyResources(labelRestoreEvents, "labelRestoreEvents");
            labelRestoreEvents.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            labelRestoreEvents.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelRestoreEvents.Name = "labelRestoreEvents";
            // 
            // groupBoxCategoryGSM
            // 
            groupBoxCategoryGSM.Controls.Add(labelSIMTrouble);
            groupBoxCategoryGSM.Controls.Add(labelSIMCredit);
            groupBoxCategoryGSM.Controls.Add(labelSIMExpired);
            groupBoxCategoryGSM.Controls.Add(labelGsmLowBattery);
            groupBoxCategoryGSM.Controls.Add(labelGSMTrouble);
            resources.ApplyResources(groupBoxCategoryGSM, "groupBoxCategoryGSM");
            groupBoxCategoryGSM.Name = "groupBoxCategoryGSM";
            groupBoxCategoryGSM.TabStop = false;
            // 
            // labelSIMTrouble
            // 
            resources.ApplyResources(labelSIMTrouble, "labelSIMTrouble");
            labelSIMTrouble.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelSIMTrouble.Name = "labelSIMTrouble";
            // 
            // labelSIMCredit
            // 
            resources.ApplyResources(labelSIMCredit, "labelSIMCredit");
            labelSIMCredit.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelSIMCredit.Name = "labelSIMCredit";
            // 
            // labelSIMExpired
            // 
            resources.ApplyResources(labelSIMExpired, "labelSIMExpired");
            labelSIMExpired.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelSIMExpired.Name = "labelSIMExpired";
            // 
            // labelGsmLowBattery
            // 
            resources.ApplyResources(labelGsmLowBattery, "labelGsmLowBattery");
            labelGsmLowBattery.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelGsmLowBattery.Name = "labelGsmLowBattery";
            // 
            // labelGSMTrouble
            // 
            resources.ApplyResources(labelGSMTrouble, "labelGSMTrouble");
            labelGSMTrouble.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelGSMTrouble.Name = "labelGSMTrouble";
            // 
            // panelEvents
            // 
            panelEvents.Controls.Add(panel9);
            resources.ApplyResources(panelEvents, "panelEvents");
            panelEvents.Name = "panelEvents";
            // 
            // panel9
            // 
            panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel9.Controls.Add(panel10);
            panel9.Controls.Add(panel13);
            resources.ApplyResources(panel9, "panel9");
            panel9.Name = "panel9";
            // 
            // panel10
            // 
            panel10.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panel10.Controls.Add(glacialListViewEvents);
            resources.ApplyResources(panel10, "panel10");
            panel10.Name = "panel10";
            // 
            // glacialListViewEvents
            // 
            glacialListViewEvents.ActivateRowHeader = false;
            glacialListViewEvents.ActiveCellSelection = true;
            glacialListViewEvents.AllowReadonlyColumnSelection = false;
            glacialListViewEvents.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            glacialListViewEvents.AlternatingColors = true;
            glacialListViewEvents.AutoHeight = true;
            glacialListViewEvents.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            glacialListViewEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnEvent.ImageIndex = -1;
            columnEvent.Name = "ColumnEvent";
            columnEvent.Width = 260;
            glacialListViewEvents.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { columnEvent });
            glacialListViewEvents.ContextMenuStrip = contextMenuStripGridBased;
            glacialListViewEvents.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(glacialListViewEvents, "glacialListViewEvents");
            glacialListViewEvents.DrawSortArrows = false;
            glacialListViewEvents.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            glacialListViewEvents.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            glacialListViewEvents.HeaderHeight = 21;
            glacialListViewEvents.HotItemTracking = true;
            glacialListViewEvents.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glacialListViewEvents.Name = "glacialListViewEvents";
            glacialListViewEvents.ReadOnly = false;
            glacialListViewEvents.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            glacialListViewEvents.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            glacialListViewEvents.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            glacialListViewEvents.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            glacialListViewEvents.ShowFocusRect = false;
            glacialListViewEvents.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glacialListViewEvents.WordWrap = true;
            glacialListViewEvents.AfterCellEdit += OnGlacialListViewAfterCellEdit;
            glacialListViewEvents.ItemCheck += OnGlacialListViewItemCheck;
            glacialListViewEvents.BeforeCellEdit += OnGlacialListViewBeforeCellEdit;
            glacialListViewEvents.MouseDown += glacialListViewEvents_MouseDown;
            glacialListViewEvents.Validating += OnGlacialListViewValidating;
            // 
            // panel13
            // 
            panel13.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            panel13.Controls.Add(labelEvents);
            resources.ApplyResources(panel13, "panel13");
            panel13.Name = "panel13";
            // 
            // labelEvents
            // 
            resources.ApplyResources(labelEvents, "labelEvents");
            labelEvents.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            labelEvents.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelEvents.Name = "labelEvents";
            // 
            // panel30
            // 
            panel30.Controls.Add(comboBoxCategory);
            panel30.Controls.Add(labelCategory);
            resources.ApplyResources(panel30, "panel30");
            panel30.Name = "panel30";
            // 
            // comboBoxCategory
            // 
            comboBoxCategory.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            comboBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCategory.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            comboBoxCategory.FormattingEnabled = true;
            resources.ApplyResources(comboBoxCategory, "comboBoxCategory");
            comboBoxCategory.Name = "comboBoxCategory";
            comboBoxCategory.SelectedIndexChanged += comboBoxCategory_SelectedIndexChanged;
            // 
            // labelCategory
            // 
            resources.ApplyResources(labelCategory, "labelCategory");
            labelCategory.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            labelCategory.Name = "labelCategory";
            // 
            // toolTipHelpText
            // 
            toolTipHelpText.IsBalloon = true;
            toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            toolTipHelpText.ToolTipTitle = "Information";
            // 
            // FMWindow
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            Controls.Add(panel1);
            ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            Name = "FMWindow";
            ShowInTaskbar = false;
            TopMost = true;
            Load += FMWindow_Load;
            panel1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPageFollowMe.ResumeLayout(false);
            panel21.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel25.ResumeLayout(false);
            panel26.ResumeLayout(false);
            panel27.ResumeLayout(false);
            panel27.PerformLayout();
            contextMenuStripControlBased.ResumeLayout(false);
            panel28.ResumeLayout(false);
            panel28.PerformLayout();
            panel15.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel12.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel2.ResumeLayout(false);
            panel23.ResumeLayout(false);
            panel24.ResumeLayout(false);
            contextMenuStripGridBased.ResumeLayout(false);
            panel35.ResumeLayout(false);
            panel35.PerformLayout();
            tabPageEvents.ResumeLayout(false);
            groupBoxCategoryMiscellaneous.ResumeLayout(false);
            groupBoxCategoryMiscellaneous.PerformLayout();
            groupBoxCategoryTroubles.ResumeLayout(false);
            groupBoxCategoryTroubles.PerformLayout();
            groupBoxCategoryAlarm.ResumeLayout(false);
            groupBoxCategoryAlarm.PerformLayout();
            groupBoxCategoryEnvironment.ResumeLayout(false);
            groupBoxCategoryEnvironment.PerformLayout();
            groupBoxCategoryArmDisarm.ResumeLayout(false);
            groupBoxCategoryArmDisarm.PerformLayout();
            panelRestoreEvents.ResumeLayout(false);
            panel33.ResumeLayout(false);
            panel34.ResumeLayout(false);
            panel37.ResumeLayout(false);
            panel37.PerformLayout();
            groupBoxCategoryGSM.ResumeLayout(false);
            groupBoxCategoryGSM.PerformLayout();
            panelEvents.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel30.ResumeLayout(false);
            panel30.PerformLayout();
            ResumeLayout(false);
        }
       

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageFollowMe;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownVoiceMessageReccurrenc;
        private System.Windows.Forms.Label labelVoiceMessageRecurrence;
        private System.Windows.Forms.Label labelfollowMeRetries;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.TabPage tabPageEvents;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Nine fixed columns from InitializeComponent; Populate adds one row per recipient.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewFollowMe;
        /// <summary>
        /// Starts with only its caption column; Populate adds the ALL column and one checkbox
        /// column per recipient on the first populate.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewEvents;
        /// <summary>
        /// Shares the column objects of glacialListViewEvents and is hidden, with its panel, for
        /// categories that have no restore rows.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewRestoreEvents;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label labelFollowMe;
        private System.Windows.Forms.CheckBox checkBoxDisarmStopFollowMe;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownFMRetries;
        private System.Windows.Forms.Panel panelRestoreEvents;
        private System.Windows.Forms.Panel panelEvents;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label labelRestoreEvents;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label labelEvents;
        /// <summary>
        /// Its item values are the Category constants; changing the selection rebuilds both event
        /// grids.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCategory;
        private System.Windows.Forms.Label labelCategory;
        private System.Windows.Forms.GroupBox groupBoxCategoryEnvironment;
        private System.Windows.Forms.GroupBox groupBoxCategoryGSM;
        private System.Windows.Forms.GroupBox groupBoxCategoryTroubles;
        private System.Windows.Forms.GroupBox groupBoxCategoryArmDisarm;
        private System.Windows.Forms.GroupBox groupBoxCategoryAlarm;
        private System.Windows.Forms.GroupBox groupBoxCategoryMiscellaneous;
        private System.Windows.Forms.Label labelDuressAlarm;
        private System.Windows.Forms.Label labelTamper;
        private System.Windows.Forms.Label labelPanicAlarm;
        private System.Windows.Forms.Label labelEmergencyAlarm;
        private System.Windows.Forms.Label labelFireAlarm;
        private System.Windows.Forms.Label labelIntruderAlarm;
        private System.Windows.Forms.Label labelWirelessLowBattery;
        private System.Windows.Forms.Label labelMainLowBattery;
        private System.Windows.Forms.Label labelFalseCode;
        private System.Windows.Forms.Label labelParentControl;
        private System.Windows.Forms.Label labelDisarm;
        private System.Windows.Forms.Label labelArm;
        private System.Windows.Forms.Label labelConfirmed;
        private System.Windows.Forms.Label labelGasAlert;
        private System.Windows.Forms.Label labelIPNetwork;
        private System.Windows.Forms.Label labelPSTNTroubles;
        private System.Windows.Forms.Label labelACOff;
        private System.Windows.Forms.Label labelRemoteProgramming;
        private System.Windows.Forms.Label labelPeriodicTest;
        private System.Windows.Forms.Label labelZoneBypass;
        private System.Windows.Forms.Label labelTechnical;
        private System.Windows.Forms.Label labelLowTemperature;
        private System.Windows.Forms.Label labelHighTemperature;
        private System.Windows.Forms.Label labelCOAlert;
        private System.Windows.Forms.Label labelFloodAlert;
        private System.Windows.Forms.Label labelGSMTrouble;
        private System.Windows.Forms.Label labelSIMCredit;
        private System.Windows.Forms.Label labelSIMExpired;
        private System.Windows.Forms.Label labelGsmLowBattery;
        private System.Windows.Forms.Label labelWirelessLost;
        private System.Windows.Forms.Label labelJamming;
        /// <summary>
        /// Attached to the three grids; ContextMenuStripGridBasedOpening enables its items per
        /// click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        /// <summary>
        /// Attached to the single parameter controls; GetControlBased resolves its SourceControl.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolTip toolTipHelpText;
        private System.Windows.Forms.CheckBox checkBoxReportAtStay;
        /// <summary>
        /// A label, used in GetScreenArticle as the caption of the periodic-test minute field.
        /// </summary>
        private System.Windows.Forms.Label PeriodicTestTimeMinute;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.ComboBox comboBoxPeriodicDays;
        private System.Windows.Forms.Label labelPeriodicTestRecurrence;
        private System.Windows.Forms.Label label14;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownMinute;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownHour;
        private System.Windows.Forms.Label labelPeriodicTestTime;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label labelPeriodicTestCaption;
        private System.Windows.Forms.Label labelPeriodicTestTimeHour;
        private System.Windows.Forms.Label labelSirenLowBattery;
        private System.Windows.Forms.Label labelBusFault;
        private System.Windows.Forms.Label labelBell;
        private System.Windows.Forms.Label labelSIMTrouble;
        /// <summary>
        /// Populate disables it and a click on a selected follow-me row enables it again.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSelectPartitions;
        private System.Windows.Forms.Label labelBatteryChargeTrouble;
        private System.Windows.Forms.Label labelHeat;
    }
    #endregion Designer
}
