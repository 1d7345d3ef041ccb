/*
 * Shows and edits the monitoring-station report codes of a panel in a set of grid lists, each tied
 * to a "lead" number: 1 to 7 for the fixed lists and 10 plus the category value for the shared
 * accessories list. Populate reads settings from a bank and builds each cell through Linkage,
 * which registers the setting with _assistant under its lead, row and column. Cell edits come back
 * through the after-edit handler, which validates and stores the value through the same assistant,
 * and a post from the parent screen finds the linked cell again and redraws it. SetDevice must
 * come before Populate, since Populate does nothing without a device and SetDevice replaces the
 * assistant. GetGroupsArticle turns the same lists into numbered groups, one per list and
 * accessory category.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using ProsysPlus.Globals;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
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

namespace ProsysPlus
{
    /// <summary>
    /// Report codes window.
    /// </summary>
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region Constants

        /// <summary>
        /// Prefix that FunctionName puts before a method name in log entries.
        /// </summary>
        private const string ClassName = "ReportCodesWindow";

        /// <summary>
        /// The lead of an accessory category is 10 plus the category number.
        /// </summary>
        private const int LeadOutputExpenderCategory = 13;
        /// <summary>
        /// Sounder is combo category 4, so its lead is 10 + 4 = 14; the leads below follow the same
        /// rule up to 19 for category 9.
        /// </summary>
        private const int LeadSounderCategory = 14;
        private const int LeadReceiverCategory = 15;
        private const int LeadRemoteControlCategory = 16;
        private const int LeadPowerSupplyCategory = 17;
        private const int LeadVoiceModuleCategory = 18;
        private const int LeadBusExpanderCategory = 19;
        private const int LeadProximityKeyReaderCategory = 20;
        /// <summary>
        /// COB is offered in the combo as category 11, which gives lead 10 + 11 = 21.
        /// </summary>
        private const int LeadCobCategory = 21;

        /// <summary>
        /// Columns and rows of the accessories grid, counted from 1 as PopulateAccessoriesListView passes them.
        /// </summary>
        private enum SecondLabelCol { Report = 1, Restore = 2 }
        private enum KeypadRow { Keypad = 1 }
        private enum ExpanderRow { Tamper = 1 }
        /// <summary>
        /// Rows count up from Tamper = 1, so LowBattery is 2, BellTrouble 3, AuxTrouble 4 and
        /// LostTrouble 5.
        /// </summary>
        private enum SirenRow { Tamper = 1, LowBattery, BellTrouble, AuxTrouble, LostTrouble }
        private enum ReceiverRow { Tamper = 1, Jamming }
        private enum RemoteControlRow { ArmDisarm = 1, LowBattery }
        /// <summary>
        /// As above, PowerSupply runs from Tamper = 1 to Overload = 6.
        /// </summary>
        private enum PowerSupplyRow { Tamper = 1, LowBattery, BellTrouble, AcLoss, AuxFail, Overload }
        private enum VoiceModuleRow { Tamper = 1 }
        private enum ProximityReaderRow { Tamper = 1 }
        private enum CobRow { Tamper = 1, AcTrouble, LowBattery }

        #endregion

        #region Fields

        /// <summary>
        /// Static, so one logger is shared by every instance; the first constructor reads it from
        /// the app domain data and later ones reuse it.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Chooses the bracketed suffix added to the window title and to group titles; in the shown
        /// switches only CID and SIA produce one.
        /// </summary>
        private readonly TagReportCodesCommunicationFormat _format;
        /// <summary>
        /// Parent screen whose populate and post events drive this window's refresh.
        /// </summary>
        private readonly IScreen _parentUi;
        /// <summary>
        /// Holds the lead, row and column map built by Linkage and the saved flag read by IsSaved;
        /// SetDevice swaps in a new instance, dropping what the old one held.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Created in the constructor just before PopulateHeaderTable runs, so that method sees an
        /// empty list.
        /// </summary>
        private readonly List<AccessoryItem> _headerTable;
        private Screen _authorizeScreen;
        /// <summary>
        /// Stays null until SetDevice; while null, Populate leaves the grids unchanged. Its panel
        /// quantities set the row counts of the users and detectors lists.
        /// </summary>
        private Device _device;
        /// <summary>
        /// The bank from the last Populate that ran with a device set.
        /// </summary>
        private TeldaNix.Configuration.Data.BankStorage _bank;
        /// <summary>
        /// Backing value of Editable; starts true.
        /// </summary>
        private bool _editable;
        private bool _online;
        /// <summary>
        /// Zero until SetDeviceVersion; compared against version validation and the COB thresholds,
        /// so with 0 GetGroupsArticle adds no COB group.
        /// </summary>
        private decimal _deviceVer;

        #endregion

        /// <summary>
        /// The constructor of the report codes window.
        /// </summary>
        /// <param name="parentUi">The parent window, whose populate and post events refresh this one.</param>
        /// <param name="format">The monitoring station format the codes are shown for.</param>
        public ReportCodesWindow(IScreen parentUi, TagReportCodesCommunicationFormat format)
        {
            // The parent is kept so its events can be hooked at the end of construction.
            _parentUi = parentUi;
            _assistant = new Assistant();
            _format = format;
            // The window starts editable, but the Editable setter is not run here, so no control
            // is locked at this point.
            _editable = true;
            _deviceVer = 0;
            // GetData returns null when the key is absent, and the cast then leaves the logger
            // null.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            // Designer controls are created first, because InitializeGui and
            // InitializeContextMenus both set properties on them.
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();

            // Created before PopulateHeaderTable so the method has a list to fill.
            _headerTable = new List<AccessoryItem>();
            PopulateHeaderTable();

            // From here on a parent populate reruns Populate with the parent's bank, and a parent
            // post redraws one linked cell.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        /// <summary>
        /// Fills the grids from the bank: the designer rows of the fixed lists get their event and
        /// restore cells, the users and detectors lists get one row per panel user and zone.
        /// </summary>
        /// <param name="bank">The bank holding the report codes.</param>
        public void Populate(TeldaNix.Configuration.Data.BankStorage bank)
        {
            // Layout is suspended for the whole fill and resumed below even when no device is set,
            // since ResumeLayout sits outside the device check.
            _assistant.SuspendLayout(this);
            if (_device != null)
            {
                _bank = bank;
                // Used to turn the one-based row numbers into the text of the first cell.
                var conv = new SerializeTypeConvert();

                // Emergency is lead 1 and main troubles lead 2; these lists keep their designer
                // rows and only get their data cells rebuilt.
                PopulateFixedRows(1, glacialListViewEmergency, bank);
                PopulateFixedRows(2, glacialListViewMainTroubles, bank);

                // Unlike the fixed lists, this one is cleared and rebuilt with one row per panel
                // user. For Users = 3, rows show 1, 2 and 3 while Linkage receives row indexes 0,
                // 1 and 2.
                glacialListViewArmDisarmUsers.Items.Clear();
                for (var i = 0; i < _device.Panel.Quantities.Users; i++)
                {
                    var item = new GLVItem();
                    item.SubItems.Add(new GLVSubItem(conv.ToString(i + 1)));
                    // Column 1 holds the user's stored code and is made read-only in
                    // InitializeGui; columns 2 and 3 are the event and restore report codes.
                    item.SubItems.Add(Linkage(3, i, 1, bank.GetItem(VariantNames.Codes.GetFullName(i + 1), TeldaNix.Configuration.Data.TagItemBehavior.Stored)));
                    item.SubItems.Add(Linkage(3, i, 2, bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1))));
                    item.SubItems.Add(Linkage(3, i, 3, bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1))));
                    glacialListViewArmDisarmUsers.Items.Add(item);
                }

                PopulateFixedRows(4, glacialListViewArmDisarmOther, bank);

                glacialListViewDetectors.Items.Clear();
                // One row per zone; after the zone number come the zone label (read-only column 1)
                // and nine report-code columns, numbered 2 to 10 for Linkage in the order of the
                // calls below.
                for (var i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    // Bank names use the one-based zone number, while Linkage gets the zero-based
                    // row i.
                    var zone = i + 1;
                    var item = new GLVItem();
                    item.SubItems.Add(new GLVSubItem(conv.ToString(zone)));
                    item.SubItems.Add(Linkage(5, i, 1, bank.GetItem(VariantNames.Zone.GetLabel(zone), TeldaNix.Configuration.Data.TagItemBehavior.Stored)));
                    item.SubItems.Add(Linkage(5, i, 2, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(zone))));
                    item.SubItems.Add(Linkage(5, i, 3, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(zone))));
                    item.SubItems.Add(Linkage(5, i, 4, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(zone))));
                    item.SubItems.Add(Linkage(5, i, 5, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(zone))));
                    item.SubItems.Add(Linkage(5, i, 6, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(zone))));
                    item.SubItems.Add(Linkage(5, i, 7, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(zone))));
                    item.SubItems.Add(Linkage(5, i, 8, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(zone))));
                    item.SubItems.Add(Linkage(5, i, 9, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(zone))));
                    item.SubItems.Add(Linkage(5, i, 10, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(zone))));
                    glacialListViewDetectors.Items.Add(item);
                }

                // Leads 6 and 7 follow the same fixed-row rule as leads 1, 2 and 4.
                PopulateFixedRows(6, glacialListViewDetectorsOther, bank);
                PopulateFixedRows(7, glacialListViewMiscellanaeous, bank);

                // The item values are category numbers, so GetLeadByGlacialListView turns them
                // into leads 11 to 19 by adding 10.
                var datasource = new List<DropDownItem>
                {
                    new DropDownItem(1, Properties.Resources.ACCESSORY_KEYPAD_CATEGORY),
                    new DropDownItem(2, Properties.Resources.ACCESSORY_ZONEEXPENDER_CATEGORY),
                    new DropDownItem(3, Properties.Resources.ACCESSORY_OUTPUTEXPENDER_CATEGORY),
                    new DropDownItem(4, Properties.Resources.ACCESSORY_SOUNDER_CATEGORY),
                    new DropDownItem(5, Properties.Resources.ACCESSORY_RECEIVER_CATEGORY),
                    new DropDownItem(6, Properties.Resources.ACCESSORY_REMOTECONTROL_CATEGORY),
                    new DropDownItem(7, Properties.Resources.ACCESSORY_POWERSUPPLY_CATEGORY),
                    new DropDownItem(8, Properties.Resources.ACCESSORY_VOICEMODULE_CATEGORY),
                    new DropDownItem(9, Properties.Resources.ACCESSORY_BUS_EXPANDER_CATEGORY)
                };
                // COB (category 11, lead 21) is listed only once the device version reaches
                // SupportCobVersion.
                if (_deviceVer >= SupportCobVersion)
                {
                    datasource.Add(new DropDownItem(11, Properties.Resources.ACCESSORY_COB_CATEGORY));
                }
                // Clearing first keeps a repeated Populate from listing the categories twice.
                comboBoxAccessoriesCategory.Items.Clear();
                Collector.Populate(comboBoxAccessoriesCategory, datasource, true);
            }

            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Inserts the event (column 1) and restore (column 2) cells into each designer row of a
        /// fixed list, after dropping those an earlier call inserted, where the lead maps the row
        /// and column to a setting for this version.
        /// </summary>
        private void PopulateFixedRows(int lead, GLListView listView, TeldaNix.Configuration.Data.BankStorage bank)
        {
            // The first subitem of each designer row is kept; every later one is removed, so a
            // repeated call rebuilds the data cells rather than appending a second set.
            foreach (GLVItem item in listView.Items)
            {
                while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                // Zero-based position of the designer row, used as the row index for both the name
                // lookup and Linkage.
                var idx = listView.Items.IndexOf(item);
                // Column 1 is the event code and column 2 the restore code of the row.
                for (var column = 1; column <= 2; column++)
                {
                    // An empty name means the lookup gave no setting for this row and column at
                    // the current version, and the cell is left out.
                    var name = GetVariantNameWithVersionValidation(lead, idx, column);
                    if (name.Length > 0)
                    {
                        var subItem = Linkage(lead, idx, column, bank.GetItem(name));
                        if (subItem != null)
                        {
                            // Inserting at the column number keeps the event cell at position 1
                            // and the restore cell at position 2, after the row label.
                            item.SubItems.Insert(column, subItem);
                        }
                    }
                }
            }
        }

        #region Methods

        /// <summary>
        /// Initializes the GUI of the window.
        /// </summary>
        private void InitializeGui()
        {
            // The right-aligned button panel takes its width from the shared GUI setting.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            // The seven fixed, users and detectors lists get the same setup; the users and
            // detectors lists also lock column 1, their code and label column.
            glacialListViewEmergency.WordWrap = false;
            glacialListViewEmergency.AutoHeight = false;
            glacialListViewEmergency.AlternatingColors = false;
            glacialListViewEmergency.ActivateRowHeader = true;
            glacialListViewEmergency.ActivateTransparentSelection();
            glacialListViewEmergency.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            glacialListViewMainTroubles.WordWrap = false;
            glacialListViewMainTroubles.AutoHeight = false;
            glacialListViewMainTroubles.AlternatingColors = false;
            glacialListViewMainTroubles.ActivateRowHeader = true;
            glacialListViewMainTroubles.ActivateTransparentSelection();
            glacialListViewMainTroubles.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            glacialListViewArmDisarmUsers.WordWrap = false;
            glacialListViewArmDisarmUsers.AutoHeight = false;
            glacialListViewArmDisarmUsers.AlternatingColors = false;
            glacialListViewArmDisarmUsers.ActivateRowHeader = true;
            glacialListViewArmDisarmUsers.AddReadOnlyColumn(1);
            glacialListViewArmDisarmUsers.ActivateTransparentSelection();
            glacialListViewArmDisarmUsers.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            glacialListViewArmDisarmOther.WordWrap = false;
            glacialListViewArmDisarmOther.AutoHeight = false;
            glacialListViewArmDisarmOther.AlternatingColors = false;
            glacialListViewArmDisarmOther.ActivateRowHeader = true;
            glacialListViewArmDisarmOther.ActivateTransparentSelection();
            glacialListViewArmDisarmOther.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            glacialListViewDetectors.WordWrap = false;
            glacialListViewDetectors.AutoHeight = false;
            glacialListViewDetectors.AlternatingColors = false;
            glacialListViewDetectors.ActivateRowHeader = true;
            glacialListViewDetectors.AddReadOnlyColumn(1);
            glacialListViewDetectors.ActivateTransparentSelection();
            glacialListViewDetectors.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            glacialListViewDetectorsOther.WordWrap = false;
            glacialListViewDetectorsOther.AutoHeight = false;
            glacialListViewDetectorsOther.AlternatingColors = false;
            glacialListViewDetectorsOther.ActivateRowHeader = true;
            glacialListViewDetectorsOther.ActivateTransparentSelection();
            glacialListViewDetectorsOther.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            glacialListViewMiscellanaeous.WordWrap = false;
            glacialListViewMiscellanaeous.AutoHeight = false;
            glacialListViewMiscellanaeous.AlternatingColors = false;
            glacialListViewMiscellanaeous.ActivateRowHeader = true;
            glacialListViewMiscellanaeous.ActivateTransparentSelection();
            glacialListViewMiscellanaeous.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // The accessories list gets a shorter setup: AutoHeight and the resource extension are
            // not set for it here.
            glacialListViewAccessories.WordWrap = false;
            glacialListViewAccessories.AlternatingColors = false;
            glacialListViewAccessories.ActivateRowHeader = true;
            glacialListViewAccessories.ActivateTransparentSelection();

            // Index into the list from GetMsFormat: 0 for CID, 1 for SIA, and -1 for any other
            // format, which leaves the title as it is.
            int resIndex = -1;
            switch (_format)
            {
                case TagReportCodesCommunicationFormat.CID:
                    resIndex = 0;
                    break;

                case TagReportCodesCommunicationFormat.SIA:
                    resIndex = 1;
                    break;
            }

            if (resIndex > -1)
            {
                List<DropDownItem> msFormat = DropDownResourceManager.GetMsFormat();
                // The suffix starts with a space and the format below adds another, so a title
                // "Report codes" with format text "X" becomes "Report codes  [X]" with two spaces.
                string txtFormat = string.Format(" [{0}]", msFormat[resIndex].Text);
                Text = string.Format("{0} {1}", Text, txtFormat);
            }
        }

        /// <summary>
        /// Hooks the grid context menu opening and its send, receive, restore-defaults and
        /// copy-text items; running this twice would subscribe every handler twice.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Runs when the parent has posted an item; cells are redrawn only for items this window
        /// linked.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // Guards the handler; _assistant is set in the constructor and replaced by SetDevice.
            if (_assistant == null)
            {
                return;
            }

            int leadIndex = 0;
            int rowIndex = 0;
            int columnIndex = 0;

            // SearchElement looks up the lead, row and column under which Linkage registered the
            // posted item; an item not linked here is ignored.
            if (!_assistant.SearchElement(e.Item, ref leadIndex, ref rowIndex, ref columnIndex))
            {
                return;
            }

            // The cell is rebuilt from the posted item, which also registers it with the assistant
            // again under the same position.
            GLVSubItem subItem = Linkage(leadIndex, rowIndex, columnIndex, e.Item);
            GLListView listView = GetGlacialListViewByLead(leadIndex);
            // The lead picks the list, and the rebuilt cell replaces the one at the found row and
            // column.
            _assistant.UpdateGLVSubItem(listView, rowIndex, columnIndex, subItem);
            // A posted change marks the window's data as needing a save.
            _assistant.NeedSave();
        }

        /// <summary>
        /// Function name format.
        /// </summary>
        /// <param name="name">The name of the calling function.</param>
        /// <returns>Class, method name.</returns>
        private static string FunctionName(string name)
        {
            // For example, FunctionName("Linkage") gives "ReportCodesWindow.Linkage".
            return string.Format("{0}.{1}", ClassName, name);
        }

        /// <summary>
        /// Wraps the name in a VariantItem and defers to the overload below; if building it throws,
        /// the error is logged and the setting counts as enabled.
        /// </summary>
        private bool VersionEnable(string variantItemName)
        {
            bool result = true;
            try
            {
                VariantItem vi = new VariantItem(variantItemName);
                result = VersionEnable(vi);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// A setting counts as disabled only when the assistant has a command for it whose version
        /// validation rejects _deviceVer; no command, or an exception, leaves it enabled.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool result = true;
            try
            {
                Command command = _assistant.GetCommand(vi);
                if (command != null)
                {
                    // With _deviceVer still 0, the outcome depends on whether the command's
                    // validation accepts version 0.
                    if (!command.VersionValidation.IsValid(_deviceVer))
                    {
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// The parent finished loading a bank; the same guard as the post handler, then a full
        /// refill of the grids.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }

            Populate(e.Bank);
        }

        /// <summary>
        /// Builds the display cell for one setting and registers the setting with the assistant
        /// under lead, row and column, which is how the edit and post handlers find it later.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();

            bool needConvert = true;

            try
            {
                // A missing setting gives an empty cell colored as invalid, and nothing is
                // registered for that position.
                if (item == null)
                {
                    Validator.SetColor(subItem, false);
                    return subItem;
                }

                // The value is cast to string; a non-string value throws, the error is logged and
                // a cell without text or registration is returned.
                subItem.Text = (string)item.Value;
                _assistant.Linkage(lead, row, column, item);

                // Colors the cell for its lead and column, then stores the item's value on the
                // cell.
                _assistant.SetColor(lead, column, subItem, item, needConvert);
                _assistant.StoreSubItemValue(subItem, item);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so this method returns a cell in every shown
                // path.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return subItem;
        }

        /// <summary>
        /// Inverse of GetGlacialListViewByLead; a list matching none of the tests gives lead 0.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            int lead = 0;

            if (glListview.Equals(glacialListViewMiscellanaeous))
            {
                lead = 7;
            }
            else if (glListview.Equals(glacialListViewEmergency))
            {
                lead = 1;
            }
            else if (glListview.Equals(glacialListViewMainTroubles))
            {
                lead = 2;
            }
            else if (glListview.Equals(glacialListViewArmDisarmUsers))
            {
                lead = 3;
            }
            else if (glListview.Equals(glacialListViewArmDisarmOther))
            {
                lead = 4;
            }
            else if (glListview.Equals(glacialListViewDetectors))
            {
                lead = 5;
            }
            else if (glListview.Equals(glacialListViewDetectorsOther))
            {
                lead = 6;
            }
            else if (glListview.Equals(glacialListViewAccessories))
            {
                // The accessories list has one lead per category, taken from the combo: with the
                // Receivers item (value 5) selected, the lead is 10 + 5 = 15.
                int selIndex = (int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value;
                lead = 10 + selIndex;
            }

            return lead;
        }

        /// <summary>
        /// Maps a lead back to its list; leads 11 to 19 and 21 share the accessories list, and any
        /// other value, 20 and 0 included, gives null.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView listView = null;

            if (lead == 7)
            {
                listView = glacialListViewMiscellanaeous;
            }
            else if (lead == 1)
            {
                listView = glacialListViewEmergency;
            }
            else if (lead == 2)
            {
                listView = glacialListViewMainTroubles;
            }
            else if (lead == 3)
            {
                listView = glacialListViewArmDisarmUsers;
            }
            else if (lead == 4)
            {
                listView = glacialListViewArmDisarmOther;
            }
            else if (lead == 5)
            {
                listView = glacialListViewDetectors;
            }
            else if (lead == 6)
            {
                listView = glacialListViewDetectorsOther;
            }
            else if (lead == 11 ||
                     lead == 12 ||
                     lead == LeadOutputExpenderCategory ||
                     lead == LeadSounderCategory ||
                     lead == LeadReceiverCategory ||
                     lead == LeadRemoteControlCategory ||
                     lead == LeadPowerSupplyCategory ||
                     lead == LeadVoiceModuleCategory ||
                     lead == LeadBusExpanderCategory ||
                     lead == LeadCobCategory)
            {
                listView = glacialListViewAccessories;
            }

            return listView;
        }

        // ReSharper disable InconsistentNaming

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ValidateChildren runs the Validating events of the child controls; the window closes
            // with OK only when they all pass, otherwise a warning is shown and it stays open.
            if (ValidateChildren())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
                    Properties.Resources.APP_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        // ReSharper restore InconsistentNaming

        // ReSharper disable InconsistentNaming

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without validating; this handler makes no call to the assistant, so values
            // already set by cell edits are left as they are.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        //ReSharper restore InconsistentNaming

        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            // The lead is derived from the list that raised the event, so for accessories it
            // follows the current combo selection.
            GLListView listView = (GLListView)source;
            int lead = GetLeadByGlacialListView(listView);

            args.Control.Font = Font;

            listView.Items.IndexOf(args.Item);
            // The edit control is cast to TextBox, so this handler expects a text editor in every
            // editable column.
            TextBox textBox = (TextBox)args.Control;
            textBox.BackColor = ColorStylePicker.BackColor;
            textBox.ForeColor = ColorStylePicker.ForeColor;
            // Typed text is forced to upper case.
            textBox.CharacterCasing = CharacterCasing.Upper;
            // The range for the editor comes from the command of this lead and column, the same
            // for every row of the list.
            Command command = _assistant.GetColumnCommand(lead, args.Column);
            Collector.SetControlRange(textBox, command);
        }

        /// <summary>
        /// Validates the edited text and passes it to the assistant under the cell's lead,
        /// zero-based row and column.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView listView = (GLListView)source;
            int lead = GetLeadByGlacialListView(listView);
            int curRow = listView.Items.IndexOf(args.Item);
            int curCol = args.Column;

            object value = null;
            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[curCol];

            // Every lead branch below does the same thing: the text is taken only when the
            // editor's exact type is GTextBox, so a derived type or another control leaves value
            // null.
            if (lead == 7)
            {
                // ReSharper disable PossibleNullReferenceException
                // ReSharper disable UseIsOperator
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
                // ReSharper restore UseIsOperator
                // ReSharper restore PossibleNullReferenceException
            }
            else if (lead == 1)
            {
                // ReSharper disable PossibleNullReferenceException
                // ReSharper disable UseIsOperator
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
                // ReSharper restore UseIsOperator
                // ReSharper restore PossibleNullReferenceException
            }
            else if (lead == 2)
            {
                // ReSharper disable PossibleNullReferenceException
                // ReSharper disable UseIsOperator
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
                // ReSharper restore UseIsOperator
                // ReSharper restore PossibleNullReferenceException
            }
            else if (lead == 3)
            {
                // ReSharper disable PossibleNullReferenceException
                // ReSharper disable UseIsOperator
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
                // ReSharper restore UseIsOperator
                // ReSharper restore PossibleNullReferenceException
            }
            else if (lead == 4)
            {
                // ReSharper disable PossibleNullReferenceException
                // ReSharper disable UseIsOperator
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
                // ReSharper restore UseIsOperator
                // ReSharper restore PossibleNullReferenceException
            }
            else if (lead == 5)
            {
                // ReSharper disable PossibleNullReferenceException
                // ReSharper disable UseIsOperator
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
                // ReSharper restore UseIsOperator
                // ReSharper restore PossibleNullReferenceException
            }
            else if (lead == 6)
            {
                // ReSharper disable PossibleNullReferenceException
                // ReSharper disable UseIsOperator
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
                // ReSharper restore UseIsOperator
                // ReSharper restore PossibleNullReferenceException
            }
            else if (lead == 11 ||
                     lead == 12 ||
                     lead == LeadOutputExpenderCategory ||
                     lead == LeadSounderCategory ||
                     lead == LeadReceiverCategory ||
                     lead == LeadRemoteControlCategory ||
                     lead == LeadPowerSupplyCategory ||
                     lead == LeadVoiceModuleCategory ||
                     lead == LeadBusExpanderCategory ||
                     lead == LeadCobCategory)
            {
                // ReSharper disable PossibleNullReferenceException
                // ReSharper disable UseIsOperator
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
                // ReSharper restore UseIsOperator
                // ReSharper restore PossibleNullReferenceException
            }

            // Validation runs even when value is null; the assistant decides whether null is
            // acceptable.
            bool isValid = _assistant.ValidateValue(lead, curRow, curCol, value);

            if (isValid)
            {
                // The setting changes only for a valid value, so a rejected entry never reaches
                // the assistant's items.
                _assistant.SetValue(lead, curRow, curCol, value);
            }

            // The cell is colored by the result and keeps the entered value either way, so an
            // invalid entry stays visible and marked.
            Validator.SetColor(subItem, isValid);
            _assistant.StoreSubItemValue(subItem, value);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the group article.
        /// </summary>
        /// <returns>The group article.</returns>
        public List<Group> GetGroupsArticle()
        {
            // Numbering starts at 1 for callers that do not chain groups from other windows.
            int startGroupIndex = 1;
            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Gets the group article.
        /// </summary>
        /// <param name="startGroupIndex">Starting index.</param>
        /// <returns>The group article.</returns>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            // A separate assistant is used just for trimming titles; variant names come from the
            // window's own _assistant, which holds the linked cells.
            Assistant assistant = new Assistant();
            List<Group> groupArticles = new List<Group>();

            // Same suffix rule as the window title: CID uses entry 0, SIA entry 1, and other
            // formats get an empty suffix.
            int resIndex = -1;
            string txtFormat = string.Empty;
            switch (_format)
            {
                case TagReportCodesCommunicationFormat.CID:
                    resIndex = 0;
                    break;

                case TagReportCodesCommunicationFormat.SIA:
                    resIndex = 1;
                    break;
            }

            if (resIndex > -1)
            {
                List<DropDownItem> msFormat = DropDownResourceManager.GetMsFormat();
                txtFormat = string.Format(" [{0}]", msFormat[resIndex].Text);
            }

            // ***** Emergency

            int colIndex = 1;

            // Each group takes the next number, so starting at 1 gives 16 groups numbered 1 to 16,
            // and the caller's index ends at 17, or 18 when the COB group is added.
            Group groupEmergency = new Group(startGroupIndex++, assistant.TrimLabelText(label5.Text + txtFormat));
            groupEmergency.Add(colIndex, new Grid(colIndex, glacialListViewEmergency, _assistant.GetVariantNames(1, glacialListViewEmergency)));
            
            // ***** Main Troubles

            colIndex = 1;

            Group groupMainTroubles = new Group(startGroupIndex++, assistant.TrimLabelText(label1.Text + txtFormat));
            groupMainTroubles.Add(colIndex, new Grid(colIndex, glacialListViewMainTroubles, _assistant.GetVariantNames(2, glacialListViewMainTroubles)));

            // ***** Arm-Disarm Users

            colIndex = 1;

            Group groupUserCodes = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", tabPageArmDisarm.Text, label11.Text + txtFormat)));
            groupUserCodes.Add(colIndex, new Grid(colIndex, glacialListViewArmDisarmUsers, _assistant.GetVariantNames(3, glacialListViewArmDisarmUsers)));

            // ***** Arm-Disarm Other

            colIndex = 1;

            Group groupWarningOther = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", tabPageArmDisarm.Text, label12.Text + txtFormat)));
            groupWarningOther.Add(colIndex, new Grid(colIndex, glacialListViewArmDisarmOther, _assistant.GetVariantNames(4, glacialListViewArmDisarmOther)));

            // ***** Detectors

            colIndex = 1;

            Group groupDetectors = new Group(startGroupIndex++, assistant.TrimLabelText(tabPageDetectors.Text + txtFormat));
            groupDetectors.Add(colIndex, new Grid(colIndex, glacialListViewDetectors, _assistant.GetVariantNames(5, glacialListViewDetectors)));

            // ***** Detectors Other

            colIndex = 1;

            Group groupTamperOther = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", tabPageDetectors.Text, label13.Text + txtFormat)));
            groupTamperOther.Add(colIndex, new Grid(colIndex, glacialListViewDetectorsOther, _assistant.GetVariantNames(6, glacialListViewDetectorsOther)));
            
            // ***** Miscellaneous

            colIndex = 1;

            // The format adds a space between the tab text and a suffix that already starts with
            // one.
            Group groupMiscellaneaous = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", tabPageMisc.Text, txtFormat)));
            groupMiscellaneaous.Add(colIndex, new Grid(colIndex, glacialListViewMiscellanaeous, _assistant.GetVariantNames(7, glacialListViewMiscellanaeous)));

            // ***** Accessories

            // ***** Keypads & Touchscreens

            colIndex = 1;
            // The shared accessories list is refilled for a category just before the names for the
            // matching lead are read; category 1 pairs with lead 11, 2 with 12, and so on.
            PopulateAccessoriesListView(1);

            Group groupKeypadsTouchscreens = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_KEYPAD_CATEGORY, txtFormat)));
            groupKeypadsTouchscreens.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(11, glacialListViewAccessories)));

            // ***** Zone Expanders

            colIndex = 1;
            PopulateAccessoriesListView(2);

            Group groupZoneExpanders = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_ZONEEXPENDER_CATEGORY, txtFormat)));
            groupZoneExpanders.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(12, glacialListViewAccessories)));

            // ***** Output Expanders

            colIndex = 1;
            PopulateAccessoriesListView(3);

            Group groupOutputExpanders = new Group(
                startGroupIndex++,
                assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_OUTPUTEXPENDER_CATEGORY, txtFormat)));
            // From output expanders on, the lead constants are used instead of literals, matching
            // categories 3 to 9.
            groupOutputExpanders.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadOutputExpenderCategory, glacialListViewAccessories)));

            // ***** Sounders

            colIndex = 1;
            PopulateAccessoriesListView(4);

            Group groupSounders = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_SOUNDER_CATEGORY, txtFormat)));
            groupSounders.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadSounderCategory, glacialListViewAccessories)));

            // ***** 2-Way Audio Receivers

            colIndex = 1;
            PopulateAccessoriesListView(5);

            Group groupReceivers = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_RECEIVER_CATEGORY, txtFormat)));
            groupReceivers.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadReceiverCategory, glacialListViewAccessories)));

            // ***** 2-Way Audio Remote Controls

            colIndex = 1;
            PopulateAccessoriesListView(6);

            Group groupRemoteControls = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_REMOTECONTROL_CATEGORY, txtFormat)));
            groupRemoteControls.Add(
                colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadRemoteControlCategory, glacialListViewAccessories)));

            // ***** Power Supply

            colIndex = 1;
            PopulateAccessoriesListView(7);

            Group groupPowerSupplies = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_POWERSUPPLY_CATEGORY, txtFormat)));
            groupPowerSupplies.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadPowerSupplyCategory, glacialListViewAccessories)));

            // ***** Voice Module

            colIndex = 1;
            PopulateAccessoriesListView(8);

            Group groupVoiceModule = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_VOICEMODULE_CATEGORY, txtFormat)));
            groupVoiceModule.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadVoiceModuleCategory, glacialListViewAccessories)));

            // ***** Bus Expander

            colIndex = 1;
            PopulateAccessoriesListView(9);

            Group groupBusExpander = new Group(
                startGroupIndex++,
                assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_BUS_EXPANDER_CATEGORY, txtFormat)));
            groupBusExpander.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadBusExpanderCategory, glacialListViewAccessories)));

            Group groupCob = null;
            // The COB group is built only for a device version of at least 1.02010002; below that
            // groupCob stays null.
            if (_deviceVer >= 1.02010002M)
            {
                colIndex = 1;
                PopulateAccessoriesListView(11);

                groupCob = new Group(
                    startGroupIndex++,
                    assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_COB_CATEGORY, txtFormat)));
                groupCob.Add(colIndex, new Grid(colIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadCobCategory, glacialListViewAccessories)));
            }

            // Groups are added in a fixed order: the seven list groups, then the nine accessory
            // categories.
            groupArticles.Add(groupEmergency);
            groupArticles.Add(groupMainTroubles);
            groupArticles.Add(groupUserCodes);
            groupArticles.Add(groupWarningOther);
            groupArticles.Add(groupDetectors);
            groupArticles.Add(groupTamperOther);
            groupArticles.Add(groupMiscellaneaous);
            

            groupArticles.Add(groupKeypadsTouchscreens);
            groupArticles.Add(groupZoneExpanders);
            groupArticles.Add(groupOutputExpanders);
            groupArticles.Add(groupSounders);
            groupArticles.Add(groupReceivers);
            groupArticles.Add(groupRemoteControls);
            groupArticles.Add(groupPowerSupplies);
            groupArticles.Add(groupVoiceModule);
            groupArticles.Add(groupBusExpander);

            // Same version test as above, so a null groupCob is never added.
            if (_deviceVer >= 1.02010002M)
            {
                groupArticles.Add(groupCob);
            }

            return groupArticles;
        }

        /// <summary>
        /// Gets the items to be saved.
        /// </summary>
        /// <returns>The items to be saved.</returns>
        public List<VariantItem> GetItems()
        {
            // Returns what the current assistant holds; after SetDevice this is the new
            // assistant's set.
            return _assistant.GetItems();
        }

        /// <summary>
        /// Gets if validation is OK.
        /// </summary>
        /// <returns>True if validation is OK.</returns>
        public bool IsValidate()
        {
            // Returns true without checking any cell; invalid entries are kept out of the
            // assistant by the after-edit validation instead.
            return true;
        }

        /// <summary>
        /// Gets if the data is up to date.
        /// </summary>
        /// <returns>True if the data is up to date.</returns>
        public bool IsSaved()
        {
            // Reads the saved flag of the current assistant, which a parent post affects through
            // NeedSave.
            return _assistant.Saved;
        }

        /// <summary>
        /// Gets or sets the editable state.
        /// </summary>
        public bool Editable
        {
            get
            {
                return _editable;
            }

            set
            {
                _editable = value;

                // The seven fixed, users and detectors lists are locked or unlocked; the
                // accessories list and its category combo are not in this set.
                Control[] controlsRange = { glacialListViewEmergency, glacialListViewMainTroubles, glacialListViewArmDisarmOther, 
                    glacialListViewArmDisarmUsers, glacialListViewDetectors, glacialListViewMiscellanaeous, glacialListViewDetectorsOther };
                _assistant.LockControls(!_editable, controlsRange);

                // Without edit rights the OK button is hidden, leaving Cancel to close the window.
                buttonOK.Visible = _editable;
            }
        }

        /// <summary>
        /// Sets autorization of the window.
        /// </summary>
        /// <param name="authorizeScreen">The autorization.</param>
        public void SetAutorization(Screen authorizeScreen)
        {
            // Only stores the screen authorization.
            _authorizeScreen = authorizeScreen;
        }

        /// <summary>
        /// Sets the device.
        /// </summary>
        /// <param name="device">The connected device.</param>
        public void SetDevice(Device device)
        {
            // A new assistant replaces the old one, dropping its linked cells, so Populate must
            // run again for edits and posts to find their cells.
            _device = device;
            _assistant = new Assistant(device);
        }

        /// <summary>
        /// Sets the devices's version.
        /// </summary>
        /// <param name="deviceVersion">The connected device's version.</param>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Read by version validation, the COB checks in Populate and GetGroupsArticle; set it
            // before Populate so the COB category matches the device.
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Sets if the device is online.
        /// </summary>
        /// <param name="online">True if the connected is online.</param>
        public void SetOnline(bool online)
        {
            // Only stores the flag.
            _online = online;
        }

        /// <summary>
        /// Sets the connectivity of the window.
        /// </summary>
        /// <param name="communicationManager">Connection mechanism.</param>
        /// <param name="clientItem">Connected client.</param>
        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
        }

        #endregion
    }
}
