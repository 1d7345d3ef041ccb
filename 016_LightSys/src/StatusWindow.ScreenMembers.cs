/*
 * Shows live panel status: partition and output rows in two list views, zone detector controls,
 * the device clock, and the screen's status and authorization members. Populate picks a load path
 * from the _editable, _posted and _online flags. posted_populate clears and rebuilds the
 * assistant's item registry, and links bank items to list cells and detector controls. Post then
 * routes each incoming item to a matching control, detector capture or list cell, and sets _posted
 * so later populates while online take the posted path. SetOnline(false) clears that flag.
 * _assistant, _bank and _device are shared by every helper here and must be set (SetDevice first)
 * before populating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using CDICommonLib;
using GlacialComponents.Controls.GlacialListView;
using LightSys.Properties;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using ProsysPlus;
using Resources = LightSys.Properties.Resources;

namespace LightSys {
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier {
        /// <summary>
        /// Rebuilds the whole status view from Bank. It clears the partition list and the
        /// assistant, then re-registers every item the screen watches and relinks partitions,
        /// zones, the clock and outputs in that order. Any exception is logged and swallowed, so
        /// the returned registration covers only what was registered before the failure.
        /// </summary>
        private Registration posted_populate(
              BankStorage Bank
            , bool      need_save
            , bool      isLoad
            )
        {
            // One converter formats every row number, e.g. i = 0 becomes the text of 1, because
            // item names and row numbers are 1-based while loop indexes are 0-based.
            SerializeTypeConvert conv = new SerializeTypeConvert();
            try
            {
                // Without a device there are no panel quantities to loop over, so nothing is
                // cleared and the registration reflects the assistant's previous content.
                if (_device != null)
                {

                    // The list and the assistant are emptied together, so each partition row index
                    // matches the index passed to Linkage for it.
                    glacialListViewPartitions.Items.Clear();
                    _assistant.Clear();
                    // Kept so SetDetectorTootTip can look up zone label, partition, status and
                    // serial later, outside a populate.
                    _bank = Bank;

                    // Set if any single partition reports that a reset is required; the remote
                    // reset button is enabled only then.
                    bool system_reset = false;
                    for (int i = 0; i < _device.Panel.Quantities.Partitions; i++) {
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Partition.GetLabel(i + 1)), TagItemBehavior.Normal
                        );
                        GLVItem item = new GLVItem();
                        GLVSubItem no = new GLVSubItem(conv.ToString(i + 1));
                        // Linkage with lead 1 ties this cell to partition row i, column 1; lead 1
                        // is also what GetGlacialViewByLead maps back to the partitions list when
                        // Post updates it.
                        GLVSubItem label = (GLVSubItem)Linkage(1, i, 1, Bank.GetItem(VariantNames.Partition.GetLabel(i + 1)));
                        GLVSubItem status = (GLVSubItem)Linkage(1, i, 2, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                        item.SubItems.Add(no);
                        item.SubItems.Add(label);
                        item.SubItems.Add(status);
                        glacialListViewPartitions.Items.Add(item);

                        // A second link with column -1 for the same status item, made after the
                        // row is already in the list.
                        Linkage(1, i, -1, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                        // The status is read again directly from the bank to decide whether this
                        // partition demands a reset.
                        VariantItem vi = Bank.GetItem(VariantNames.Status.GetPartition(i + 1));
                        StatusPartitionArgs psa = GetPartitionStatus(vi);
                        if (psa.ResetRequired) {
                            system_reset = true;
                        }
                    }

                    buttonRemoteReset.Enabled = system_reset;

                    // Zone label, partition mask and serial code are registered for every zone
                    // slot the panel has, allocated or not.
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++) {
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Normal
                        );
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Normal
                        );
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Normal
                        );
                    }
                    // The allocation string marks which zone slots are in use; IsExists(i) is
                    // tested with the 0-based loop index.
                    AllocationAccessory alloc = new AllocationAccessory();
                    VariantItem alloc_item = Bank.GetItem(VariantNames.Zone.Allocated);
                    alloc.Value = (string)alloc_item.Value;
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++) {
                        VariantItem detector_serial_item = null;
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1))
                        );
                        // The detector source is read as text and compared against the names of
                        // tagDetectorSourceType members below.
                        string detector_saurce = Bank.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)).Value.ToString();
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Zone.GetDetectorSource(i + 1))
                        );
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1))
                        );
                        // Only allocated zones get their detector tooltip refreshed here.
                        if (alloc.IsExists(i)) {
                            UpdateToolTipText(
                                Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1))
                           );
                        }

                        // Chooses which item feeds the zone's detector control: source W uses the
                        // wireless serial number item as is, while every other case uses the
                        // serial code item and overwrites its value first.
                        if (detector_saurce == tagDetectorSourceType.W.ToString()) {
                            detector_serial_item = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                        } else if (detector_saurce == tagDetectorSourceType.I.ToString()) {
                            string detector_type = Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)).Value.ToString();
                            detector_serial_item = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            Array detector_types = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));
                            for (int j = 0; j < detector_types.Length; j++) {
                                if (detector_type == detector_types.GetValue(j).ToString()) {
                                    detector_serial_item.Value = ((long)detector_types.GetValue(j)).ToString();
                                    break;
                                }
                            }                            
                        } else if (   detector_saurce == tagDetectorSourceType.N.ToString()
                                   || detector_saurce == tagDetectorSourceType.E.ToString()) {
                            detector_serial_item = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            // Sources N and E, and any other source on an allocated zone, get the
                            // same fixed serial value; unallocated zones with another source get
                            // eleven zeros.
                            detector_serial_item.Value = 12800000000L.ToString();
                        } else if (alloc.IsExists(i)) {
                            detector_serial_item = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            detector_serial_item.Value = 12800000000L.ToString();
                        } else {
                            detector_serial_item = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            detector_serial_item.Value = "00000000000";
                        }

                        // The detector control is found from the chosen serial item and zone
                        // number; zones with no matching control get no status link.
                        Control capture = GetCDIControl(detector_serial_item, i + 1);
                        if (capture != null) {
                            Linkage(capture, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                        }
                    } // for(... _device.Panel.Zones ...)

                    Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode));

                    // Registered with Normal behaviour; SetDetectorTootTip reads this allocation
                    // item, not the Zone.Allocated one used above.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Normal);

                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++) {
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Normal
                        );
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Normal
                        );
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Keypad.GetType(i + 1)), TagItemBehavior.Normal
                        );
                    }

                    // Outputs use their own allocation string from Output.Allocated; the alloc
                    // object is replaced rather than reused.
                    glacialListViewOutputsStatus.Items.Clear();
                    alloc = new AllocationAccessory();
                    alloc_item = Bank.GetItem(VariantNames.Output.Allocated);
                    alloc.Value = (string)alloc_item.Value;
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; i++) {
                        bool isExists = alloc.IsExists(i);
                        _assistant.Bank.Add(
                            Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Normal
                        );
                        GLVItem item = new GLVItem();
                        GLVSubItem no = new GLVSubItem(conv.ToString(i + 1));
                        GLVSubItem label = (GLVSubItem)Linkage(3, i, 1, Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                        // Unallocated outputs get an empty status cell and no status link, so Post
                        // never finds a status element for them.
                        GLVSubItem status = new GLVSubItem();
                        if (isExists) {
                            status = (GLVSubItem)Linkage(
                                3, i, 2, Bank.GetItem(VariantNames.Status.GetOutput(i + 1))
                            );
                        }
                        item.SubItems.Add(no);
                        item.SubItems.Add(label);
                        item.SubItems.Add(status);
                        glacialListViewOutputsStatus.Items.Add(item);
                        if (isExists) {
                            Linkage(3, i, -1, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                        }
                    }
                    // Troubles and button text run only after all items above are registered,
                    // since they read from the assistant's bank.
                    TroublesPopulate(Bank);
                    UpdateBtnText();
                }
            }
            catch(Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            // Returned even after a caught exception.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Shortcut that passes need_save false and the Unknown dispatcher; when the screen is
        /// posted and online this makes posted_populate receive isLoad true.
        /// </summary>
        public Registration Populate(BankStorage Bank) {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher) {
            // Detector visibility is set before any population path, including the non-editable
            // one.
            VisibleDetecorsAccordingToPanelType();
            // The non-editable path returns here, before layout is suspended, so PopulateFinished
            // is not raised and need_save is not applied.
            if (!_editable) {
                return bank_populate(Bank, need_save);
            }
            // Layout is suspended around the chosen path and resumed before NeedSave and
            // PopulateFinished run.
            _assistant.SuspendLayout(this);
            Registration registration = null;
            // Not yet posted, or posted but offline, uses default_populate; only posted and online
            // uses posted_populate. isLoad is true exactly when the dispatcher is Unknown.
            if (!_posted) {
                registration = default_populate(Bank, need_save);
            } else if (_online) {
                registration = posted_populate(Bank, need_save, dispatcher == tagPopulationDispatch.Unknown);
            } else {
                registration = default_populate(Bank, need_save);
            }
            _assistant.ResumeLayout(this);
            if (need_save) {
                _assistant.NeedSave();
            }

            if (PopulateFinished != null) {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }
            return registration;
        }
        public void Populate(TeldaNix.Configuration.Data.Device.Bundle Bundle, bool need_save) {
			Populate(Bundle);
        }
        /// <summary>
        /// Bundle population has no effect on this screen; the overload taking need_save only
        /// forwards here.
        /// </summary>
        public void Populate(TeldaNix.Configuration.Data.Device.Bundle Bundle) {
        }

        /// <summary>
        /// Applies one updated item to whatever the screen linked it to. Lookups are tried in
        /// order: a direct control, a detector capture, then a list cell by lead, index and column.
        /// Unmatched items are stored in the assistant's bank, which the trouble and button text
        /// updates read. PostFinished is raised in all four cases.
        /// </summary>
        public void Post(VariantItem Item) {
            // Set first, so the next Populate while online rebuilds through posted_populate.
            _posted = true;
            Control ctrl = null;
            object capture = null;
            int lead = 0;
            int index = 0;
            int column = 0;
            if (_assistant.SearchElement(Item, ref ctrl)) 
            {
                Linkage(ctrl, Item);
            } else if (_assistant.SearchElement(Item, ref capture)) {
                ctrl = GetCDIControl(capture);
                if (ctrl != null) {
                    Linkage(ctrl, Item);
                    // A detector change rechecks detector status; the item is added to the bank
                    // and troubles recomputed only when it is not null.
                    CheckSystemStatus_Detectors();
                    if (Item != null) {
                        _assistant.Bank.Add(Item);
                        SetTroublesOnly();
                    }
                }
            } else if (_assistant.SearchElement(Item, ref lead, ref index, ref column)) { // Any Glacial element
                // Partition status items, whose names start with PSTT, get a debug log with their
                // 1-based partition number and value.
                if (Item.VariantName.StartsWith("PSTT"))
                {
                    _ralnotixLoggingClass.DrvLog.Debug("partition (from post)" + (index + 1)+": "+Item.Value, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
                // The refreshed cell is written back into the list view for this lead, 1 for
                // partitions and 3 for outputs.
                GLVSubItem element = (GLVSubItem)Linkage(lead, index, column, Item);
                GLListView glv = (GLListView)GetGlacialViewByLead(lead);
                _assistant.UpdateGLVSubItem(glv, index, column, element);
                SetTroubleStatus(lead, index, Item);
                // Detector status changes only when the partition check returns true; buttons are
                // re-enabled after every cell update.
                if (CheckSystemStatus_Partitions())
                {
                    ChangeSystemStatus_Detectors();
                }
                EnableButtons();
            } else {
                _assistant.Bank.Add(Item);
                SetTroublesOnly();
                UpdateBtnText();
            }
            if (PostFinished != null) {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// Rights are kept for the context menus. The per-screen authorization is found by this
        /// class's full type name and stays unchanged if the device has no entry. The set-clock
        /// button follows the user right either way.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights) {
            _access_rights = AccessRights;
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(this._device.Signature);
            if (device != null) {
                String screensignature = this.GetType().FullName;
                _authorize_screen = device.GetScreen(screensignature);
            }
            buttonSetClock.Enabled = AccessRights.User.SetClock;
        }
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization {
            get { return _authorize_screen; }
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device) {
            _device = Device;
            _legend_win = new LegendWindow(Device);
            _assistant.SetDevice(Device);
        }

        public bool IsValidate() {
            return IsValidate(false);
        }
        /// <summary>
        /// The ignore-save override holds only during ValidateChildren and is always reset to false
        /// afterwards, even when ForceIgnoreSave was false.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave) {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool val = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return val;
        }

        public bool IsSaved() {
            return _assistant.Saved;
        }
        public void NeedSave() {
            _assistant.NeedSave();
        }
        public void ResetSave() {
            _assistant.ResetSave();
        }

        public tagWindowStatus Status {
            get { return tagWindowStatus.Operational; }
        }

        /// <summary>
        /// Builds the log location as class name, a dot, then the method name; either being null
        /// gives an empty string.
        /// </summary>
        private string FunctionName(string funcNameIn) {
            string strFunctionName = String.Empty;
            
            if (_className != null && funcNameIn != null) {
               strFunctionName = String.Format("{0}.{1}", _className, funcNameIn);
            }
            
            return strFunctionName;
        }

        /// <summary>
        /// Handles results of executed operations. Arm and Disarm both set the partition status
        /// label (lead 1) to the OK text when LastError is null and to the error text otherwise.
        /// Any other operation is ignored. Arguments[0] must be an ArmDisarmArgs; a missing or
        /// wrong argument is caught and logged.
        /// </summary>
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            try
            {
                switch (Operation)
                {
                
                case tagOperationType.Arm:
                    {
                        ArmDisarmArgs args = (ArmDisarmArgs)Arguments[0];
                        int partition = args.Partition;
                        string statusText = (args.LastError == null) ?
                            Resources.ITEM_STATUS_OK_TEXT : Resources.ITEM_STATUS_ERROR_TEXT;
                        SetStatusText(1, statusText);
                    }
                    break;

                case tagOperationType.Disarm:
                    {
                        ArmDisarmArgs args = (ArmDisarmArgs)Arguments[0];
                        int partition = args.Partition;
                        string statusText = (args.LastError == null) ?
                            Resources.ITEM_STATUS_OK_TEXT : Resources.ITEM_STATUS_ERROR_TEXT;
                        SetStatusText(1, statusText);
                    }
                    break;

                default: break;
                }
            }
            catch(Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Setting this locks every control when false and unlocks when true; Populate also takes
        /// the bank_populate path while it is false.
        /// </summary>
        public bool Editable {
            get {
                return _editable;
            }
            set {
                _editable = value;
                _assistant.LockControls(!_editable, this);
            }
        }

        public string Signature {
            get { return (GetType().FullName); }
        }

        public tagAutoReceive AutoReceive {
            // Tells the caller to receive data on every populate.
            get { return tagAutoReceive.EveryPopulate; }
        }
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem) {
        }
        public bool Printable {
            get { return false; }
        }
        public bool Verified {
            get { return false; }
        }
        public bool Hidden {
            get { return false; }
        }
        public void Popup(ScreenPopupParameters Parameters) {
        }
        public void SetSecurityOverride(tagSecurityOverride SecurityMode) {
        }
        /// <summary>
        /// A new object is built on each read, with every send and receive option off.
        /// </summary>
        public ScreenTraffic Traffic {
            get
            {
                return new ScreenTraffic()
                {
                    MultipleReceive = false
                    , MultipleSend = false
                    , SingleSend = false
                    , SaveAsCopyClient = false
                };
            }
        }
        /// <summary>
        /// Reports Zone.Allocated as the allocation item this screen depends on; a new instance is
        /// built on each read.
        /// </summary>
        public Specific Specific {
            get
            {
                Specific retVal = new Specific();
                retVal.AllocatedNames.Add(VariantNames.Zone.Allocated);

                return retVal;
            }
        }
        public bool CanCapture {
            get { return true; }
        }
        public void SetResourceProvider(ResourceManager resource_provider) {
        }
        /// <summary>
        /// Describes the screen for articles. It holds one group, titled by the actions label, with
        /// one field: the main unit tamper bypass button bound to BoxTamper. article_index is read
        /// twice before the post-increment takes effect, so both key and field use 1.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle() {
            Assistant asist = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, asist.TrimLabelText(this.Text));

            int group_index = 1;
            Group group;
            int article_index = 1;

            group = new Group(group_index, labelActions.Text);
            group.Add(article_index, new Filed(article_index++, this.buttonBypassMainUnitTamper, VariantNames.Status.BoxTamper));
            screen.Add(group.Index, group);

            return screen;
        }
        public void SetAudio(List<Glossary> audio_glossaries) {
        }

		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager) {
			_cdi_manager = cdi_manager;
		}

        /// <summary>
        /// The version reaches the legend window only if SetDevice has already created it; it is
        /// always stored in _deviceVer.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
            if (_legend_win != null) {
                _legend_win.SetDeviceVersion(_deviceVer);
            }
        }

        /// <summary>
        /// Going offline clears the posted flag and both captured status flags, so the next
        /// Populate falls back to default_populate until Post runs again.
        /// </summary>
        public void SetOnline(bool Online)
        {
            _online = Online;
            if (!_online)
            {
                _bFirstRequest = false;
                _posted = false;
                _captured_system_status_detectors = false;
                _captured_system_status_partitions = false;
            }
        }

        public tagWindowIdentifier Identifier {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }
    
        /// <summary>
        /// Builds the hover text for one zone detector. The zone is the command offset minus 1,
        /// e.g. offset 5 gives num 4 and reads the items of zone 5. Zones beyond the panel's zone
        /// count, or a missing _bank, give no tooltip.
        /// </summary>
        void SetDetectorTootTip(Control control, VariantItem item) {
            int num = _assistant.GetCommand(item).Offset - 1;

            if (num < _device.Panel.Quantities.Zones) {
                if (_bank == null) {
                    return;
                }
                VariantItem label = _bank.GetItem(VariantNames.Zone.GetLabel(num + 1));
                VariantItem parts = _bank.GetItem(VariantNames.Zone.GetPartition(num + 1));
                VariantItem status = _bank.GetItem(VariantNames.Status.GetZone(num + 1));
                VariantItem serial = _bank.GetItem(VariantNames.Zone.GetSerialCode(num + 1));

                AllocationAccessory alloc = new AllocationAccessory();
                VariantItem allocated = _bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation);
                // Allocation here comes from the trimmed WirelessDetectorsAllocation value; only
                // allocated zones show a wireless serial line.
                alloc.Value = allocated.Value.ToString().Trim();
                VariantItem serialw = null;
                string textw = string.Empty;
                if (alloc.IsExists(num)) {
                    serialw = _bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(num + 1));
                    textw = serialw.Value.ToString().Trim();
                }
                string text = string.Empty;
                // If any of the four zone items is missing, the tooltip and its title are left
                // unchanged.
                if (label != null && parts != null && status != null && serial != null) {
                    if (serialw != null) {
                        // Four lines with the wireless serial for allocated zones, otherwise three
                        // lines without it.
                        text = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n", 
                            Resources.TOOL_TIP_NAME_TEXT, label.Value,
                            Resources.TOOL_TIP_STATUS_TEXT, GetZoneStatusText(status),
                            Resources.TOOL_TIP_SERIAL_TEXT, textw,
                            Resources.TOOL_TIP_PARTITION_TEXT, GetZonePartitionsRelationText(parts)
                            );
                    } else {
                        text = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                            Resources.TOOL_TIP_NAME_TEXT, label.Value,
                            Resources.TOOL_TIP_STATUS_TEXT, GetZoneStatusText(status),
                            Resources.TOOL_TIP_PARTITION_TEXT, GetZonePartitionsRelationText(parts)
                        );
                    }

                    toolTipDetectors.ToolTipTitle = Resources.TOOL_TIP_TITLE_NAME_TEXT;
                    Assistant.SetTextTootTip(toolTipDetectors, control, text);
                }  
            }
        }
        
        /// <summary>
        /// Here the offset is used as the 1-based zone number for the control lookup, while
        /// SetDetectorTootTip subtracts 1 from the same offset.
        /// </summary>
        void UpdateToolTipText(VariantItem item) {
            try
            {
                int zone = _assistant.GetCommand(item).Offset;
                Control detector_capture = GetCDIControl(item, zone);
                if (detector_capture != null)
                {
                    // Only controls implementing ICDI get a tooltip; failures are logged and not
                    // rethrown.
                    if (_assistant.InboundInterface(detector_capture, typeof(ICDI)))
                    {
                        SetDetectorTootTip(detector_capture, item);
                    }
                }
            }
            catch(Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Public entry so code outside this class can raise RequestExecute with this screen's id.
        /// </summary>
        public void FireRequestExecuteEventPublic(tagOperationType opp, List<object> args) {
            FireRequestExecuteEvent(opp, args);
        }
        void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null) {
                RequestExecute(this, new RequestExecuteArgs(this.ScreenId, opp, args));
            }
        }
        /// <summary>
        /// Public entry so code outside this class can raise RequestAudit with a new entry.
        /// </summary>
        public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional) {
            FireRequestAuditEvent(action, additional);
        }
        void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            if (RequestAudit != null) {
                RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
            }
        }
        
        /// <summary>
        /// Maps a Linkage lead to its list view: 1 is partitions, 3 is outputs, any other lead
        /// gives null.
        /// </summary>
        object GetGlacialViewByLead(int lead) {
            object glv = null;
            try
            {
                if (lead == 1) {
                    glv = (GLListView)glacialListViewPartitions;
                } else if (lead == 3) {
                    glv = (GLListView)glacialListViewOutputsStatus;
                }
            }
            catch (Exception exc)
            {
                glv = null;
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return glv;
        }
        
        /// <summary>
        /// Lead 1 writes the partition status label and lead 4 the actions status label; other
        /// leads are ignored.
        /// </summary>
        void SetStatusText(int lead, string text) {
            if (lead == 1) {
                labelPartitionStatus.Text = text;
                return;
            } else if (lead == 4) {
                labelActionsStatus.Text = text;
            }
        }

        /// <summary>
        /// Depth-first search returning the first control whose exact type is Label, checking the
        /// control itself before its children; a subclass of Label does not match. Returns null
        /// when none is found.
        /// </summary>
        private Control GetLabelControl(Control parent)
        {
            if (parent.GetType() == typeof(Label))
            {
                return parent;
            }
            Control ctrl = null;
            foreach (Control control in parent.Controls)
            {
                ctrl = GetLabelControl(control);
                if (ctrl != null)
                {
                    break;
                }
            }
            return ctrl;
        }
        /// <summary>
        /// The label is searched from the capture's grandparent, which holds the capture together
        /// with its index label.
        /// </summary>
        private Label GetRelatedIndexLabelControl(Control control)
        {
            Control capture_panel = control.Parent.Parent;
            Label label = (Label)GetLabelControl(capture_panel);
            return label;
        }

        /// <summary>
        /// Colours each visible detector's index label by whether its zone belongs to the given
        /// 1-based partition.
        /// </summary>
        private void MarkPartitionRelatedDetectors(int partition)
        {
            List<Control> detectors = GetCDIControls();
            
            // Subtraction binds tighter than the shift, so this is 1 << (partition - 1); partition
            // 3 gives mask 4.
            int mask = 1 << partition - 1;
            foreach (Control capture in detectors)
            {
                if (capture.Visible == false) {
                    continue;
                }
                // Captures not linked to a zone index are skipped.
                int detectorIndex = _assistant.IndexOfLink(capture.Tag);
                
                if(detectorIndex != Assistant.NoneIndex)
                {
                    // The zone partition value is parsed as hex; e.g. "05" is 5, and 5 & 4 = 4, so
                    // that zone is in partition 3.
                    bool attached 
                        = ( int.Parse(Convert.ToString(_assistant.GetItem(VariantNames.Zone.GetPartition(detectorIndex + 1)).Value), NumberStyles.HexNumber)
                            & mask) > 0;
                    Label capture_panel_label = GetRelatedIndexLabelControl(capture);
                
                    int panelDetectorQuantity = _device.Panel.Quantities.Zones;
                    // Unattached zones below the panel's zone count get one back colour and higher
                    // indexes another; attached zones use the selected colours instead.
                    Color backColor = (detectorIndex < panelDetectorQuantity) ? DETECTOR_1_TO_32_BACKCOLOR : DETECTOR_33_TO_36_BACKCOLOR;
                    Color foreColor = DETECTOR_NORMAL_FORECOLOR;
                    
                    if (attached)
                    {
                        backColor = DETECTOR_SELECTED_BACKCOLOR;
                        foreColor = DETECTOR_SELECTED_FORECOLOR;
                    }

                    if (capture_panel_label != null) {
                        capture_panel_label.BackColor = backColor;
                        capture_panel_label.ForeColor = foreColor;
                    }
                }
            }
        }

        /// <summary>
        /// Prepares and shows the partition menu. A clicked row that does not exist disables the
        /// single arm/disarm item; this handler never enables it. Each row's Tag must hold
        /// StatusPartitionArgs.
        /// </summary>
        private void glacialListViewPartitions_MouseDown(
            object sender
            , MouseEventArgs e
            )
        {
            GLVItem item = glacialListViewPartitions.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                StatusPartitionArgs args = (StatusPartitionArgs)item.Tag;
                if (args.Exists == false)
                {
                    toolStripMenuItemPartitionArmDisarm.Enabled = false;
                }
            }
            
            // Among existing partitions, those neither armed nor home-stay count as arm candidates
            // and all others as disarm candidates.
            int numCanArmedCandidates = 0, numCanDisarmedCandidates = 0;
            
            foreach (GLVItem glvItem in glacialListViewPartitions.Items)
            {
                StatusPartitionArgs args = (StatusPartitionArgs)glvItem.Tag;
                if (args.Exists)
                {
                    if (!args.Armed && !args.HomeStay)
                    {
                        ++numCanArmedCandidates;
                    }
                    else
                    {
                        ++numCanDisarmedCandidates;
                    }
                }
            }

            // The all-partitions items need more than one candidate plus the user right; e.g.
            // exactly one disarmed partition leaves Arm All disabled.
            toolStripMenuItemArmAll.Enabled = numCanArmedCandidates > 1 ? _access_rights.User.Arm : false;
            toolStripMenuItemDisarmAll.Enabled = numCanDisarmedCandidates > 1 ? _access_rights.User.Disarm : false;

            // The enable states are updated on any button, but the menu opens only on a right
            // click.
            if(e.Button == MouseButtons.Right)
            {
                contextMenuStripPartitionArmDisarm
                    .Show(glacialListViewPartitions, new Point(e.X, e.Y));
            }
        }

        private void glacialListViewUO_AfterSelect(
            object source
            , GlacialComponents.Controls.GlacialListView.GLVItemSelectionEventArgs args
            )
        {
        }

        /// <summary>
        /// Both output items start disabled. On a right click over a row with StatusUOArgs, only
        /// the action opposite to the current state is enabled, and only with the UO right. The
        /// menu opens on any right click, even off a row.
        /// </summary>
        private void glacialListViewUO_MouseDown(
            object sender
            , MouseEventArgs e
            )
        {
            GLVItem item = glacialListViewOutputsStatus.GetItemAt(e.X, e.Y);

            toolStripMenuItemUOActive.Enabled = false;
            toolStripMenuItemUODeactive.Enabled = false;
            
            if (e.Button == MouseButtons.Right)
            {
                if (item != null)
                {
                    StatusUOArgs args = (StatusUOArgs)item.Tag;
                    if (args != null)
                    {
                        toolStripMenuItemUOActive.Enabled = !(args.Active) && _access_rights.User.UO;
                        toolStripMenuItemUODeactive.Enabled = (args.Active) && _access_rights.User.UO;
                    }
                }
                contextMenuStripUOActivate.Show(glacialListViewOutputsStatus, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// The legend shows while the button is held: it is placed 30 pixels right of the button
        /// and below it by its height plus top padding, in screen coordinates.
        /// </summary>
        void buttonLegend_MouseDown(object sender, MouseEventArgs e) {
            if (_legend_win != null) {
                Point ptn = buttonLegend.Location;
                ptn.X += buttonLegend.Width + 30;
                ptn.Y += buttonLegend.Height + buttonLegend.Padding.Top;
                _legend_win.Location = PointToScreen(ptn);

                _legend_win.Show();
            }
        }

        /// <summary>
        /// Releasing the button hides the legend; it is not disposed, so the next press shows it
        /// again.
        /// </summary>
        void buttonLegend_MouseUp(object sender, MouseEventArgs e) {
            if (_legend_win != null) {
                _legend_win.Hide();
            }
        }
    }
}
