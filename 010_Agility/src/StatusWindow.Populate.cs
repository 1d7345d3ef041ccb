/*
 * Fills the status screen from a variant bank and keeps it current as single items arrive
 * afterwards. Populate picks a route: a non-editable screen goes to bank_populate, otherwise
 * default_populate runs until Post has set _posted while online, after which posted_populate reads
 * live status through the assistant. Both routes copy label, partition and serial items into the
 * assistant's bank, build partition and output rows in the two list views, bind zone controls
 * through Linkage, and return a registration from the assistant. Post then sends each incoming
 * item to a bound control, a list view cell or the assistant bank, and SetOnline(false) clears
 * _posted so the next Populate falls back to defaults.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;

namespace Agility
{
    //cdi section
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        //cdi section
        private TeldaNix.Configuration.Data.Registration default_populate(BankStorage Bank, bool need_save)
        {
            // Builds the screen from the bank's defaults and plain items: partition status, clock,
            // keypad beep and expander zone statuses come from Bank.GetDefault, while zone and
            // output statuses use Bank.GetItem. With no device set nothing is bound, but a
            // registration is still returned.
            SerializeTypeConvert convert = new SerializeTypeConvert();

            if (_device != null)
            {
                _bank = Bank; // for further debug
                // Rows are cleared before being added again, so calling Populate more than once
                // does not duplicate partition rows.
                glacialListViewPartitions.Items.Clear();
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    // The label goes into the assistant bank first because the label cell below
                    // reads it back from there with the Stored behavior.
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Partition.GetLabel((i + 1))), TagItemBehavior.Stored));
                    //
                    GLVItem item = new GLVItem();
                    // Each row has three cells: the 1-based number, the label and the status; for
                    // i = 0 the row shows "1" and binds partition label 1 and partition status 1.
                    GLVSubItem sub_item0 = new GLVSubItem(convert.ToString(i + 1));
                    GLVSubItem sub_item1 = (GLVSubItem)Linkage(LEAD_PARTITION, i, 1, _assistant.Bank.GetItem((VariantNames.Partition.GetLabel((i + 1))), TagItemBehavior.Stored));
                    GLVSubItem sub_item2 = (GLVSubItem)Linkage(LEAD_PARTITION, i, 2, Bank.GetDefault(VariantNames.Status.GetPartition(i + 1)));
                    item.SubItems.Add(sub_item0);
                    item.SubItems.Add(sub_item1);
                    item.SubItems.Add(sub_item2);
                    glacialListViewPartitions.Items.Add(item);
                    // A further Linkage with index -1 is made for the same status item after the
                    // row is in the list; its return value is not used.
                    Linkage(LEAD_PARTITION, i, -1, Bank.GetDefault(VariantNames.Status.GetPartition(i + 1)));
                }

                // For each panel zone the label, partition and serial code items are registered,
                // numbered from 1.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetLabel((i + 1)))), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetPartition((i + 1)))), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetSerialCode((i + 1)))));
                }

                // Expander zones continue the numbering after the panel zones: with 32 zones and 4
                // expanders, i runs from 32 to 35 and items 33 to 36 are registered.
                for (int i = _device.Panel.Quantities.Zones; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetLabel((i + 1)))), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetPartition((i + 1)))), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetSerialCode((i + 1)))));
                }

                // Each zone control is located from its serial-code item and 1-based number, then
                // bound to that zone's status item.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    Control c = GetCDIControl(Bank.GetItem((VariantNames.Zone.GetSerialCode((i + 1)))), i + 1);
                    Linkage(c, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                }

                Linkage(labelDeviceClock, Bank.GetDefault(VariantNames.Status.Clock));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.Buzzer));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ChimeOff));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.SirenTamperMute));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetPanelRestart), TagItemBehavior.Stored);

                // Keypad beep, label and serial items are registered for every keypad the panel
                // reports.
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(i + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)));
                }

                // Exactly three keypad checkboxes exist and are bound, whatever the keypad count
                // above.
                Linkage(checkBoxKeypadExEn01, Bank.GetDefault(VariantNames.Status.GetKeypadExEnBeep(1)));
                Linkage(checkBoxKeypadExEn02, Bank.GetDefault(VariantNames.Status.GetKeypadExEnBeep(2)));
                Linkage(checkBoxKeypadExEn03, Bank.GetDefault(VariantNames.Status.GetKeypadExEnBeep(3)));

                for (int i = _device.Panel.Quantities.Zones; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders; i++)
                {
                    Linkage(GetCDIControl(Bank.GetItem((VariantNames.Zone.GetSerialCode((i + 1)))), i + 1), Bank.GetDefault(VariantNames.Status.GetZone(i + 1)));
                }

                glacialListViewOutputsStatus.Items.Clear();
                // Wired and X10 outputs share one list, X10 rows following the wired ones; with 4
                // wired and 2 X10 outputs, rows 1 to 6 are built.
                for (int i = 0; i < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.UO.GetLabel((i + 1)))), TagItemBehavior.Stored);
                    //
                    GLVItem item = new GLVItem();
                    GLVSubItem sub_item0 = new GLVSubItem(convert.ToString(i + 1));
                    GLVSubItem sub_item1 = (GLVSubItem)Linkage(LEAD_UO, i, 1, _assistant.Bank.GetItem((VariantNames.UO.GetLabel((i + 1))), TagItemBehavior.Stored));
                    GLVSubItem sub_item2 = (GLVSubItem)Linkage(LEAD_UO, i, 2, Bank.GetItem(VariantNames.Status.GetUO(i + 1)));
                    item.SubItems.Add(sub_item0);
                    item.SubItems.Add(sub_item1);
                    item.SubItems.Add(sub_item2);
                    glacialListViewOutputsStatus.Items.Add(item);
                    Linkage(LEAD_UO, i, -1, Bank.GetItem(VariantNames.Status.GetUO(i + 1)));
                }

                // Button text and the troubles view are refreshed only while online.
                if (_online)
                {
                    UpdateBtnText();
                    TroublesPopulate(Bank);
                }
            }

            // Unlike posted_populate, this registration also carries the trouble variant names.
            return _assistant.GenerateRegistration(ScreenId, Hidden, GetTroublesVariantNames());

        }
        //cdi section

        //cdi section
        private TeldaNix.Configuration.Data.Registration posted_populate(BankStorage Bank, bool need_save)
        {
            // Posted-state counterpart of default_populate: partition, clock and keypad beep
            // statuses are read from _assistant.GetItem, the remote reset button follows partition
            // state, some zone statuses are replaced with a dash placeholder, and expander zones
            // are bound only according to the IOExpander.Allocated item.
            SerializeTypeConvert convert = new SerializeTypeConvert();

            if (_device != null)
            {
                _bank = Bank; // for further debug
                
                glacialListViewPartitions.Items.Clear(); 

                // Accumulates over all partitions: one partition whose status reports
                // ResetRequired is enough to enable the remote reset button.
                bool reset_required = false;

                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Partition.GetLabel((i + 1)))), TagItemBehavior.Stored);
                    //
                    GLVItem item = new GLVItem();
                    GLVSubItem sub_item0 = new GLVSubItem(convert.ToString(i + 1));
                    GLVSubItem sub_item1 = (GLVSubItem)Linkage(LEAD_PARTITION, i, 1, _assistant.Bank.GetItem((VariantNames.Partition.GetLabel((i + 1))), TagItemBehavior.Stored));
                    GLVSubItem sub_item2 = (GLVSubItem)Linkage(LEAD_PARTITION, i, 2, _assistant.GetItem(VariantNames.Status.GetPartition(i + 1)));
                    item.SubItems.Add(sub_item0);
                    item.SubItems.Add(sub_item1);
                    item.SubItems.Add(sub_item2);
                    //
                    glacialListViewPartitions.Items.Add(item);
                    Linkage(LEAD_PARTITION, i, -1, _assistant.GetItem(VariantNames.Status.GetPartition(i + 1)));

                    VariantItem partition_status = _assistant.GetItem(VariantNames.Status.GetPartition(i + 1));
                    if (GetPartitionStatus(partition_status).ResetRequired)
                    {
                        reset_required = true;
                    }
                }

                // Set after the loop, so the button is disabled again when no partition needs a
                // reset.
                buttonRemoteReset.Enabled = reset_required;

                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetLabel((i + 1)))), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetPartition((i + 1)))), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetSerialCode((i + 1)))));
                }

                for (int i = _device.Panel.Quantities.Zones; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetLabel((i + 1)))), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetPartition((i + 1)))), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.Zone.GetSerialCode((i + 1)))));
                }

                // When a zone's serial-code value equals the literal below, the status item's
                // value is overwritten with the dash placeholder before binding, so the bank item
                // itself is changed.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    VariantItem sn = Bank.GetItem((VariantNames.Zone.GetSerialCode((i + 1))));
                    VariantItem si = Bank.GetItem(VariantNames.Status.GetZone(i + 1));
                    if (sn.Value.Equals("00000000000"))
                    {
                        si.Value = "-------";
                    }

                    Control c = GetCDIControl(sn, i + 1);
                    Linkage(c, si);
                }

                Linkage(labelDeviceClock, _assistant.GetItem(VariantNames.Status.Clock));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.Buzzer));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ChimeOff));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
                // Unlike default_populate, PanelVersion, ServiceMode and GetPanelRestart are added
                // here without the Stored behavior.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.SirenTamperMute));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetPanelRestart));

                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(i + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)));
                }

                Linkage(checkBoxKeypadExEn01, _assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(1)));
                Linkage(checkBoxKeypadExEn02, _assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(2)));
                Linkage(checkBoxKeypadExEn03, _assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(3)));

                // Panel zone count, which is also the first 0-based index of the expander zones.
                int all = _device.Panel.Quantities.Zones;
                VariantItem allocated = Bank.GetItem(VariantNames.IOExpander.Allocated);


                // When the allocated item or its value is missing, no expander zone control is
                // bound in this route.
                if ((allocated != null) && (allocated.Value != null))
                {
                    // The value is compared as trimmed text, so " 1 " counts as allocated, while
                    // "0" or any other value takes the else branch.
                    if (allocated.Value.ToString().Trim() == "1")
                    {
                        //CDI-31 exists and allocated, allows zones over there.
                        for (int i = all; i < all + _device.Panel.Quantities.Expanders; i++)
                        {
                            Linkage(GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode((i + 1))), i + 1), Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                        }
                    }
                    else
                    {
                        //CDI-31  exists but unallocated, doesn't allow none zones over there.
                        for (int i = all; i < all + _device.Panel.Quantities.Expanders; i++)
                        {
                            // The status comes from the assistant and its value is overwritten
                            // with the dash placeholder before the control is bound.
                            VariantItem si = _assistant.GetItem(VariantNames.Status.GetZone(i + 1));
                            si.Value = "-------";
                            Linkage(GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode((i + 1))), i + 1), si);
                        }
                    }
                }
                glacialListViewOutputsStatus.Items.Clear();

                for (int i = 0; i < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem((VariantNames.UO.GetLabel((i + 1)))), TagItemBehavior.Stored);
                    //
                    GLVItem item = new GLVItem();
                    GLVSubItem sub_item0 = new GLVSubItem(convert.ToString(i + 1));
                    GLVSubItem sub_item1 = (GLVSubItem)Linkage(LEAD_UO, i, 1, _assistant.Bank.GetItem((VariantNames.UO.GetLabel((i + 1))), TagItemBehavior.Stored));
                    GLVSubItem sub_item2 = (GLVSubItem)Linkage(LEAD_UO, i, 2, Bank.GetItem(VariantNames.Status.GetUO(i + 1)));
                    item.SubItems.Add(sub_item0);
                    item.SubItems.Add(sub_item1);
                    item.SubItems.Add(sub_item2);
                    //
                    glacialListViewOutputsStatus.Items.Add(item);
                    Linkage(LEAD_UO, i, -1, Bank.GetItem(VariantNames.Status.GetUO(i + 1)));
                }

                // Runs without checking _online; Populate reaches this method only when _online is
                // true.
                UpdateBtnText();
                TroublesPopulate(Bank);

            }
            // The registration is built without the trouble variant names that default_populate
            // passes.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }
        
        public Registration Populate(BankStorage Bank)
        {
            // Shorthand for a populate that does not mark the screen as needing save and uses the
            // Unknown dispatcher.
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }
        
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // A non-editable screen leaves straight away through bank_populate: no layout
            // suspension, no NeedSave and no PopulateFinished event.
            if (!_editable)
            {
                return bank_populate(Bank, need_save);
            }
            
            _assistant.SuspendLayout(this);
            
            Registration reg = null;
            // Route: not yet posted goes to defaults, posted and online to posted_populate, posted
            // but offline back to defaults.
            if (!_posted)
            {
                reg = default_populate(Bank, need_save);
            }
            else if (_online)
            {
                reg = posted_populate(Bank, need_save);

            }
            else
            {
                reg = default_populate(Bank, need_save);
            }

            // Layout is resumed only after the chosen route has bound every control, so it is
            // redrawn once.
            _assistant.ResumeLayout(this);

            // The save flag is set after binding and after layout resumes.
            if (need_save)
            {
                _assistant.NeedSave();
            }

            // Subscribers get the bank that was used, after binding and any NeedSave.
            if (PopulateFinished != null)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }
            return reg;
            
        }
        
        
        /// <summary>
        /// need_save is dropped and the single-argument overload has an empty body, so bundles
        /// change nothing on this screen.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }
        
        
        public void Populate(Bundle Bundle)
        {
        }
        //cdi section

        //cdi section
        public void Post(VariantItem Item)
        {
            // Set before any lookup, so the next Populate while online takes the posted_populate
            // route.
            _posted = true;
            // c and o are filled by the first two SearchElement overloads; lead, map and index
            // locate a list view cell for the third.
            Control c = null;
            object o = null;
            int lead = 0;
            int map = 0;
            int index = 0;

            /*
             any item placed into _assistant.Bank
             instead of this is taken in use on Populate()
             it is a reason for not to add here
             so BEWARE!!!
             */
            if (_assistant.SearchElement(Item, ref c))
            {
                // First match: the item is bound to a control, which is linked again with the new
                // value.
                Linkage(c, Item);
            }
            else if (_assistant.SearchElement(Item, ref o))
            {
                // Second match: a control is derived from the found object only when
                // GetCDIControlZonesOnIoExpander returns false; otherwise c stays null and nothing
                // is rebound, but the detector check below still runs.
                if (!GetCDIControlZonesOnIoExpander(Item))
                {
                    c = GetCDIControl(o);
                }
                if (c != null)
                {
                    Linkage(c, Item);
                }
                
                CheckSystemStatus_Detectors();

                /*
                 Due it could be options 
                 main window GL list view 
                 and control panel
                 it shoud be duplitace here for saving
                 */
                if (Item != null)
                {
                    _assistant.Bank.Add(Item);
                    SetTroublesOnly();
                }
            }
            else if (_assistant.SearchElement(Item, ref lead, ref map, ref index))
            {
                // Third match: lead picks the list view through GetGlacialViewByLead, map the row
                // and index the cell, which is then updated in place.
                GLVSubItem subitem = (GLVSubItem)Linkage(lead, map, index, Item);
                GLListView gl_view = (GLListView)GetGlacialViewByLead(lead);
                _assistant.UpdateGLVSubItem(gl_view, map, index, subitem);
                SetTroubleStatus(lead, map, Item);
                // Detector status is changed only when the partition check returns true; buttons
                // are re-enabled either way.
                if (CheckSystemStatus_Partitions())
                {
                    ChangeSystemStatus_Detectors();
                }
                EnableButtons();
            }
            else
            {
                // An item no lookup recognises is kept in the assistant bank and the troubles and
                // button text are refreshed.
                _assistant.Bank.Add(Item);
                SetTroublesOnly();
                UpdateBtnText();
            }

            // PostFinished is raised for every posted item, whichever branch handled it, before
            // the keypad beep check.
            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }

            if (IsKeypadBeepItem(Item))
            {
                // Keypad beep items also update the beep button text after the event.
                SetKpExEnBeepBtnText(true);
            }
        }
        //cdi section

        public void SetAutorization(AccessRights AccessRights)
        {
            // Reads _device.Signature, so SetDevice must have been called first. The screen rights
            // are looked up by this type's full name and stay unchanged when the device is not in
            // the access rights.
            _access_rights = AccessRights;
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                _authorize_screen = device.GetScreen(GetType().FullName);
            }
            // The clock button follows the user's SetClock right whether or not the device was
            // found.
            buttonSetClock.Enabled = AccessRights.User.SetClock;
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            // A new LegendWindow is created for each device; it receives a version only when
            // SetDeviceVersion is called after this.
            _device = Device;
            _legend_win = new LegendWindow(Device);
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        public bool IsValidate(bool ForceIgnoreSave)
        {
            // The ignore-save flag applies only while ValidateChildren runs and is switched off
            // again afterwards.
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool valid = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return valid;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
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

        private string FunctionName(string funcNameIn)
        {
            // Returns an empty string when either part is null; otherwise "Class.Method", used as
            // the log context below.
            string name = string.Empty;
            if (_className != null && funcNameIn != null)
            {
                name = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return name;
        }

        //cdi section
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            // Only Bypass and ServiceMode results are handled; other operations are ignored, and
            // exceptions, such as a missing or wrong first argument, are logged instead of thrown.
            try
            { 
                switch (Operation)
                {
                   case tagOperationType.Bypass:                        
                        // The first argument must be an ArmDisarmArgs; an empty list or another
                        // type lands in the catch block.
                        ArmDisarmArgs arg = (ArmDisarmArgs)Arguments[0];
                        int partition = arg.Partition;

                        String status;

                        // A null LastError means success and shows the OK text; any error object
                        // shows the error text.
                        if (arg.LastError == null)
                        {
                            status = Properties.Resources.ITEM_STATUS_OK_TEXT;
                        }
                        else
                        {
                            status = Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                        }
                        // Bypass and cancel-bypass both come back as Bypass and report into status slot 1.
                        SetStatusText(LEAD_PARTITION, status);

                        break;

                case tagOperationType.ServiceMode:

                    // Done shows OK and Error shows the error text; any other status leaves the
                    // actions status text as it was.
                    if (Status == tagPanelStatus.Done)
                    {
                        SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_OK_TEXT);
                    }
                    else if (Status == tagPanelStatus.Error || Status == tagPanelStatus.Error)
                    {
                        SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_ERROR_TEXT);

                    }

                    break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        //cdi section

        public bool Editable
        {
            get { return _editable; }
            set
            {
                // Locking starts from the form itself, so every control under it follows the flag;
                // Populate also checks _editable to choose bank_populate.
                _editable = value;
                Control[] controls = new Control[] { this };
                _assistant.LockControls(!_editable, controls);
            }
        }

        public string Signature
        {
            // The full type name, the same key SetAutorization uses to find this screen's rights.
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return false; }
        }

        public bool Verified
        {
            get { return false; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        public ScreenTraffic Traffic
        {
            get
            {
                // A new object with every traffic option off is returned on each read.
                return new ScreenTraffic
                {
                    MultipleReceive = false,
                    MultipleSend = false,
                    SingleSend = false,
                    SaveAsCopyClient = false
                };
            }
        }

        public Specific Specific
        {
            get
            {
                // Declares Zone.Allocated as the allocated name for this screen, built anew on
                // each read.
                return new Specific
                {
                    AllocatedNames = { VariantNames.Zone.Allocated }
                };
            }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A fresh Assistant is used only to trim the window text for the article title.
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text));
            int group_index = 1;
            int field_index = 1;

            Group group = new Group(group_index, labelActions.Text);
            // field_index is read as the key before the post-increment in the Filed argument, so
            // the three fields get key and index 1, 2 and 3.
            group.Add(field_index, new Filed(field_index++, buttonBuzzer, VariantNames.Status.Buzzer));
            group.Add(field_index, new Filed(field_index++, buttonDoorChime, VariantNames.Status.ChimeOff));
            group.Add(field_index, new Filed(field_index++, buttonBypassMainUnitTamper, VariantNames.Status.BoxTamper));
            screen.Add(group.Index, group);

            return screen;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
            _cdi_manager = cdi_manager;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
            // Forwarded only when a legend window exists, that is after SetDevice.
            if (_legend_win != null)
            {
                _legend_win.SetDeviceVersion(_deviceVer);
            }
        }

        public void SetOnline(bool Online)
        {
            _online = Online;
            // Going offline clears _posted and both captured-status flags, so the next Populate
            // uses default_populate; going online changes nothing else here.
            if (!_online)
            {
                _posted = false;
                _captured_system_status_detectors = false;
                _captured_system_status_partitions = false;
            }
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /*
         it just for posted item - a trouble typed
         this routine is its processing
         so it had to be protected inside a new class
         */
        private void SetDetectorTootTip(Control control)
        {
            // The detector number is the 0-based index of the control's tag in the assistant's
            // links; NoneIndex means the control is not a linked detector and no tooltip is set.
            int detector_num = _assistant.IndexOfLink(control.Tag);

            if (detector_num != TeldaNix.Configuration.Forms.Assistant.NoneIndex)
            {
                VariantItem nv = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(detector_num + 1),TagItemBehavior.Stored);
                VariantItem pv = _assistant.Bank.GetItem(VariantNames.Zone.GetPartition(detector_num + 1), TagItemBehavior.Stored);
                VariantItem sv = _assistant.GetItem(VariantNames.Status.GetZone(detector_num + 1));
                VariantItem vv = _assistant.Bank.GetItem(VariantNames.Zone.GetSerialCode(detector_num + 1));

                string tooltip = string.Empty;
                
                // Label, partition and status items are required; with a serial item the tooltip
                // has four lines, without one only the four listed tags get a three-line tooltip,
                // and any other control is given an empty tooltip.
                if ((nv != null) && (pv != null) && (sv != null))
                {
                    if (vv != null)
                    {
                        tooltip = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                                    Agility.Properties.Resources.TOOL_TIP_NAME_TEXT, nv.Value,
                                    Agility.Properties.Resources.TOOL_TIP_STATUS_TEXT, GetZoneStatusText(sv),
                                    Agility.Properties.Resources.TOOL_TIP_SERIAL_TEXT, GetZoneSerialText(vv),
                                    Agility.Properties.Resources.TOOL_TIP_PARTITION_TEXT, GetZonePartitionsRelationText(pv));
                    }
                    else if ((control.Tag.ToString() == "ZCDID33")
                        || (control.Tag.ToString() == "ZCDID34")
                        || (control.Tag.ToString() == "ZCDID35")
                        || (control.Tag.ToString() == "ZCDID36"))
                    {
                        tooltip = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                                    Agility.Properties.Resources.TOOL_TIP_NAME_TEXT, nv.Value,
                                    Agility.Properties.Resources.TOOL_TIP_STATUS_TEXT, GetZoneStatusText(sv),
                                    Agility.Properties.Resources.TOOL_TIP_PARTITION_TEXT, GetZonePartitionsRelationText(pv));
                    }

                    // The shared tooltip title is set on every call before the text is applied to
                    // this control.
                    toolTipDetectors.ToolTipTitle = Agility.Properties.Resources.TOOL_TIP_TITLE_NAME_TEXT;
                    Assistant.SetTextTootTip(toolTipDetectors, control, tooltip);
                }
            }
        }
        //cdi section

        public void FireRequestExecuteEventPublic(tagOperationType opp, List<object> args)
        {
            // Public entry point for other classes; the event is raised only when there are
            // subscribers.
            FireRequestExecuteEvent(opp, args);
        }

        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                // The screen id is sent with the operation so the receiver knows which screen
                // asked.
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }

        public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
        {
            // Public entry point that forwards to the private audit raiser.
            FireRequestAuditEvent(action, additional);
        }

        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            if (RequestAudit != null)
            {
                // The action and its additional XML are wrapped in an audit Entry; nothing happens
                // without subscribers.
                RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
            }
        }
    }
    //cdi section
}
