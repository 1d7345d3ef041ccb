/*
 * Fills the device status screen from a BankStorage and keeps it current as single items arrive.
 * Populate picks default_populate or posted_populate from the _editable, _posted and _online
 * flags. Both build numbered rows in the partition and output list views, link each zone's CDI
 * control to its zone status item, link the clock label, and register the items they read with
 * _assistant. Post routes one incoming VariantItem to a linked control, a list-view cell or the
 * assistant's bank, and sets _posted so the next online Populate takes the posted path.
 * SetOnline(false) clears _posted again. SetDevice must run before Populate fills anything and
 * before SetAutorization, which reads _device.Signature.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using GlacialComponents;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using LightSysAir.Properties;
using Resources = LightSysAir.Properties.Resources;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSysAir
{
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
    {
        #region IScreen Member

        /// <summary>
        /// Builds the screen when no values have been posted yet. Partition status cells come from
        /// Bank.GetDefault, while output status cells read the current item. The registration it
        /// returns also lists the trouble variant names.
        /// </summary>
        private Registration default_populate(BankStorage Bank, bool need_save)
        {
            // Turns the zero-based loop index into the one-based row number text shown in the
            // first column.
            SerializeTypeConvert xSerializeTypeConvert = new SerializeTypeConvert();

            // With no device set, nothing is rebuilt and only the registration is generated from
            // what _assistant already holds.
            if (_device != null)
            {
                // Old rows and Clear3dArrayDic are cleared before the Linkage calls below register
                // cells again, so repeated populates do not stack up rows.
                glacialListViewPartitions.Items.Clear();
                _assistant.Clear3dArrayDic();
                // Row index i is zero-based and variant names are one-based: i = 0 gives row text
                // "1" and GetLabel(1).
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Normal));
                    GLVItem item = new GLVItem();

                    GLVSubItem subItemNumber = new GLVSubItem(xSerializeTypeConvert.ToString(i + 1));
                    // Column 1 holds the partition name and column 2 its status; each Linkage
                    // returns the sub item for that cell.
                    GLVSubItem subItemName = (GLVSubItem)this.Linkage(StatusViewType.Partition, i, 1, Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Normal));
                    GLVSubItem subItemStatus = (GLVSubItem)this.Linkage(StatusViewType.Partition, i, 2, Bank.GetDefault(VariantNames.Status.GetPartition(i + 1)));    // empty label

                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemName);
                    item.SubItems.Add(subItemStatus);

                    glacialListViewPartitions.Items.Add(item);

                    // A further Linkage with column -1 for the same status item; its return value
                    // is not used.
                    this.Linkage(StatusViewType.Partition, i, -1, Bank.GetDefault(VariantNames.Status.GetPartition(i + 1)));
                }
                // Runs only after every partition row exists.
                EnabledParirion();

                // Registers label, partition and serial code items for every zone, whether or not
                // it is allocated.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Normal);
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Normal);
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Normal);
                }
           
                AllocationAccessory allocatedZones = new AllocationAccessory();
                VariantItem zoneAalocatet = Bank.GetItem(VariantNames.Zone.Allocated);
                // The cast requires Value to be a string or null; any other type throws
                // InvalidCastException, and this method has no catch.
                allocatedZones.Value = (string)zoneAalocatet.Value;

                this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Normal);

                // Second zone pass: chooses the item whose value the zone's CDI control shows,
                // based on the detector source read from the channel item.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    VariantItem variantLink = null;

                    // ---------------------------------------------------------
                    // получаем данные по беспроводным датчикам 
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechType(i + 1)));

                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TagItemBehavior.Normal);

                    // The returned text is compared with the names of tagDetectorSourceType.W, E
                    // and I.
                    string TypeSens = _assistant.GetDetectorSource(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1))); // проверка на тип (проводной, беспроводной, многотехнологичный)            
                    
                    if (TypeSens == tagDetectorSourceType.W.ToString())
                    {
                        // For W the wireless serial number item is the link and its value is left
                        // as is.
                        variantLink = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                    }
                    else if (TypeSens == tagDetectorSourceType.E.ToString())
                    {
                        variantLink = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        // For E the bank's serial code item gets the fixed value 12800000000
                        // written into it before linking.
                        variantLink.Value = 12800000000L.ToString();
                    }
                    else if (TypeSens == tagDetectorSourceType.I.ToString())
                    {
                        variantLink = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        variantLink.Value = "00000000000";
                    }
                    else
                    {
                        // Any other source is logged with the one-based zone number and the raw
                        // channel value, then treated like I.
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("Incorrect detector source - {0} on zone no. {1}, VariantItemValue = {2}",
                            TypeSens, i + 1, Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)).Value.ToString()),
                            FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                        variantLink = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        variantLink.Value = "00000000000";
                    }

                    // ---------------------------------------------------------
                    // получили данные по беспроводным датчикам  

                    // линкуем информацию по зонам
                    Control control = GetCDIControl(variantLink, i + 1);

                    // GetCDIControl can return null; the zone status item is linked only when a
                    // control is found.
                    if (control != null)
                    {
                        this.Linkage(control, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                    }
                }

                // The clock label is linked to the default clock item; the debug line below logs
                // the current value only when both the item and its value are non-null.
                this.Linkage(labelDeviceClock, Bank.GetDefault(VariantNames.Status.Clock));
                if (Bank.GetItem(VariantNames.Status.Clock) != null && Bank.GetItem(VariantNames.Status.Clock).Value != null)
                {
                    _ralnotixLoggingClass.DrvLog.Debug(string.Format("CLOCK command value = {0}, labelDeviceClock.Text = {1}",
                        Bank.GetItem(VariantNames.Status.Clock).Value.ToString(), labelDeviceClock.Text)
                        , FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                }

                // Panel version and service mode are registered so the assistant holds them.
                this._assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Normal);
              
                this._assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Normal);

                // KeyPad
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    // Keypad label and serial code are registered for every keypad slot; this path
                    // does not register the keypad type.
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Normal);
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Normal);
                }

                // outputs
                glacialListViewOutputsStatus.Items.Clear();
                allocatedZones = new AllocationAccessory();
                VariantItem outputAalocatet = Bank.GetItem(VariantNames.Output.Allocated);
                // Output allocation is parsed into the reused variable, but in this path bExist
                // below is fixed to true.
                allocatedZones.Value = (string)outputAalocatet.Value;
                for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                {
                    // With bExist always true here, every output row gets a linked status cell
                    // whatever the allocation says.
                    bool bExist = true;

                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Normal);
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemNumber = new GLVSubItem(xSerializeTypeConvert.ToString(i + 1));
                    GLVSubItem subItemName = (GLVSubItem)this.Linkage(StatusViewType.Output, i, 1, Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                    // An empty sub item is created first so each row always has three cells.
                    GLVSubItem subItemStatus = new GLVSubItem();
                    if (bExist)
                    {
                        subItemStatus = (GLVSubItem)this.Linkage(StatusViewType.Output, i, 2, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));  // empty label
                    }
                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemName);
                    item.SubItems.Add(subItemStatus);

                    glacialListViewOutputsStatus.Items.Add(item);
                    if (bExist)
                    {
                        this.Linkage(StatusViewType.Output, i, -1, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));  // empty label
                    }
                }
                // Button text is refreshed only when online.
                if (_online)
                {
                    UpdateBtnText();
                }
                this.TroublesPopulate(Bank);

            }

            // Unlike posted_populate, this registration also carries the trouble variant names.
            return this._assistant.GenerateRegistration(this.ScreenId, Hidden, this.GetTroublesVariantNames(Bank));

        }

        /// <summary>
        /// Builds the screen from current bank values after items have been posted. It also fills
        /// _assistantFirstItems with partition status, allocated zone, keypad and output items,
        /// clock, panel version, service mode and partition allocation. Any exception is logged and
        /// a registration is still returned.
        /// </summary>
        private Registration posted_populate(BankStorage Bank, bool need_save, bool isLoad)
        {
            SerializeTypeConvert xSerializeTypeConvert = new SerializeTypeConvert();
            try
            {
                if (_device != null)
                {
                    glacialListViewPartitions.Items.Clear();
                    // Here the whole assistant is cleared, not only its array dictionary as in
                    // default_populate.
                    this._assistant.Clear();
                    this._assistantFirstItems.Clear();

                    // Becomes true if any partition status reports ResetRequired. With four
                    // partitions where only partition 3 needs a reset, the remote reset button is
                    // enabled.
                    bool isNeedReset = false;

                    for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                    {
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1)), TagItemBehavior.Normal);
                        // Each partition's status item is added to the first items, allocated or
                        // not.
                        this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));

                        GLVItem item = new GLVItem();

                        GLVSubItem subItemNumber = new GLVSubItem(xSerializeTypeConvert.ToString(i + 1));
                        GLVSubItem subItemName = (GLVSubItem)this.Linkage(StatusViewType.Partition, i, 1, Bank.GetItem(VariantNames.Partition.GetLabel(i + 1)));
                        GLVSubItem subItemStatus = (GLVSubItem)this.Linkage(StatusViewType.Partition, i, 2, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));

                        item.SubItems.Add(subItemNumber);
                        item.SubItems.Add(subItemName);
                        item.SubItems.Add(subItemStatus);

                        glacialListViewPartitions.Items.Add(item);

                        this.Linkage(StatusViewType.Partition, i, -1, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));

                        var variantItem = Bank.GetItem(VariantNames.Status.GetPartition(i + 1));
                        if (GetPartitionStatus(variantItem).ResetRequired)
                        {
                            isNeedReset = true;
                        }
                    }

                    this.buttonRemoteReset.Enabled = isNeedReset;

                    EnabledParirion();

                    AllocationAccessory allocatedZones = new AllocationAccessory();
                    VariantItem zoneAalocatet = Bank.GetItem(VariantNames.Zone.Allocated);
                    allocatedZones.Value = (string)zoneAalocatet.Value;

                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Normal);
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Normal);
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Normal);
                        // The allocation is checked with the zero-based index, so zone 5 is tested
                        // as IsExists(4).
                        if (allocatedZones.IsExists(i))
                        {
                            this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)));
                        }
                    }

                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Normal);

                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        VariantItem variantLink = null;

                        // ---------------------------------------------------------
                        // получаем данные по беспроводным датчикам 
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechType(i + 1)));

                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TagItemBehavior.Normal);

                        // The channel item is read back from _assistant, where the line above has
                        // just added it, rather than from Bank.
                        VariantItem item = _assistant.GetItem(VariantNames.Zone.GetChannel(i + 1));

                        string TypeSens = _assistant.GetDetectorSource(item); // проверка на тип (проводной, беспроводной, многотехнологичный)
                        if (TypeSens == tagDetectorSourceType.W.ToString())
                        {
                            variantLink = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                        }
                        else if (TypeSens == tagDetectorSourceType.E.ToString())
                        {
                            variantLink = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            variantLink.Value = 12800000000L.ToString();
                        }
                        else if (TypeSens == tagDetectorSourceType.I.ToString())
                        {
                            variantLink = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            variantLink.Value = "00000000000";
                        }
                        else
                        {
                            // Unknown sources are logged with the channel item's value; if that
                            // throws, the outer catch logs it and the rest of the population is
                            // skipped.
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Incorrect detector source - {0} on zone no. {1}, VariantItemValue = {2}",
                                TypeSens, i + 1, item.Value.ToString()), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                            variantLink = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            variantLink.Value = "00000000000";
                        }

                        // ---------------------------------------------------------
                        // получили данные по беспроводным датчикам 

                        Control control = GetCDIControl(variantLink, i + 1);

                        if (control != null)
                        {
                            this.Linkage(control, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                        }

                        // Only allocated zones add their wireless serial, channel and multitech
                        // items to the first items and refresh the tooltip of the linked value.
                        if (allocatedZones.IsExists(i))
                        {
                            this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                            this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)));
                            this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechType(i + 1)));

                            if (variantLink != null)
                            {
                                UpdateToolTipText(variantLink);
                            }
                        }
                    }
                    // Unlike default_populate, the clock label is linked to the current clock
                    // item, not the default.
                    this.Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));

                    if (Bank.GetItem(VariantNames.Status.Clock) != null)
                        if (Bank.GetItem(VariantNames.Status.Clock).Value != null)
                        {
                            _ralnotixLoggingClass.DrvLog.Debug(string.Format("CLOCK command value = {0}, labelDeviceClock.Text = {1}",
                                Bank.GetItem(VariantNames.Status.Clock).Value.ToString(), labelDeviceClock.Text)
                                , FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                    // Clock, panel version and service mode are both registered with the bank and
                    // added to the first items.
                    this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.Clock));
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
                    this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
            
                    this._assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode));
                    this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.ServiceMode));

                    allocatedZones = new AllocationAccessory();
                    VariantItem keypadAlocatet = Bank.GetItem(VariantNames.Keypad.Allocated);
                    // The allocation variable is reused for keypads; keypad type is registered
                    // here as well, and only allocated keypads add serial and type to the first
                    // items.
                    allocatedZones.Value = (string)keypadAlocatet.Value;
                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    {
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Normal);
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Normal);
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetType(i + 1)), TagItemBehavior.Normal);
                        if (allocatedZones.IsExists(i))
                        {
                            this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)));
                            this._assistantFirstItems.Add(Bank.GetItem(VariantNames.Keypad.GetType(i + 1)));
                        }
                    }

                    // outputs
                    glacialListViewOutputsStatus.Items.Clear();
                    allocatedZones = new AllocationAccessory();
                    VariantItem outputAalocatet = Bank.GetItem(VariantNames.Output.Allocated);
                    allocatedZones.Value = (string)outputAalocatet.Value;
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                    {
                        // An unallocated output keeps its empty status cell and gets neither
                        // status linkage.
                        bool bExist = allocatedZones.IsExists(i);
                        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Normal);
                        GLVItem item = new GLVItem();
                        GLVSubItem subItemNumber = new GLVSubItem(xSerializeTypeConvert.ToString(i + 1));
                        GLVSubItem subItemName = (GLVSubItem)this.Linkage(StatusViewType.Output, i, 1, Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                        GLVSubItem subItemStatus = new GLVSubItem();
                        if (bExist)
                        {
                            subItemStatus = (GLVSubItem)this.Linkage(StatusViewType.Output, i, 2, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                        }

                        item.SubItems.Add(subItemNumber);
                        item.SubItems.Add(subItemName);
                        item.SubItems.Add(subItemStatus);

                        glacialListViewOutputsStatus.Items.Add(item);
                        if (bExist)
                        {
                            this.Linkage(StatusViewType.Output, i, -1, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                        }
                    }

                    // Partition allocation is looked up by a CommandsText name rather than a
                    // VariantNames entry.
                    _assistant.Bank.Add(Bank.GetItem(CommandsText.PartitionAllocation));
                    _assistantFirstItems.Add(Bank.GetItem(CommandsText.PartitionAllocation));

                    TroublesPopulate(Bank);

                    // Called without an online check because Populate reaches this method only
                    // when _online is true.
                    UpdateBtnText();
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so the screen may be left partly filled while a
                // registration is still returned.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return this._assistant.GenerateRegistration(this.ScreenId, Hidden);
        }

        public Registration Populate(BankStorage Bank)
        {
            // Delegates with need_save false and dispatcher 0, which is never equal to Load unless
            // Load is 0.
            return Populate(Bank, false, 0);
        }

        public Registration Populate(BankStorage Bank, bool need_save, TeldaNix.Configuration.Common.tagPopulationDispatch dispatcher)
        {
            // Runs before the _editable check, so detector visibility is set on every call.
            VisibleDetecorsAccordingToPanelType();

            this._bank = Bank;

            // A non-editable screen is filled from the bank alone and returns before layout is
            // suspended, before NeedSave, and before PopulateFinished is raised.
            if (!_editable)
            {
                return this.bank_populate(Bank, need_save);
            }

            // SuspendLayout and ResumeLayout bracket the rebuild. An exception from
            // default_populate leaves Populate before ResumeLayout, NeedSave and PopulateFinished
            // run; posted_populate catches its own exceptions.
            this._assistant.SuspendLayout(this);

            Registration registration = null;
            // Not posted uses the default path, posted and online uses the posted path, and posted
            // but offline falls back to the default path. SetOnline(false) clears _posted, so that
            // last case needs a Post after going offline.
            if (!_posted)
            {
                registration = default_populate(Bank, need_save);
            }
            else if (_online)
            {
                // isLoad is true only when the dispatcher is Load.
                bool isLoad = (dispatcher == (TeldaNix.Configuration.Common.tagPopulationDispatch.Load));
                registration = posted_populate(Bank, need_save, isLoad);
            }
            else
            {
                registration = default_populate(Bank, need_save);
            }

            this._assistant.ResumeLayout(this);

            // NeedSave marks the assistant as changed after filling, so IsSaved reflects it.
            if (need_save)
            {
                this._assistant.NeedSave();
            }

            // Raised after layout resumes, with the same bank that was passed in.
            if (PopulateFinished != null)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }

            return registration;
        }

        /// <summary>
        /// Both Bundle overloads end in an empty body, so populating from a Bundle changes nothing.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {

        }

        /// <summary>
        /// Handles one incoming item. Lookups are tried in order: a linked control, a generic
        /// destination object, a list-view cell given by lead, column and row, then the bank. The
        /// first match wins, and PostFinished is raised in every case.
        /// </summary>
        public void Post(VariantItem Item)
        {
            // Set before any lookup, so the next online Populate takes the posted path even if
            // this item is unknown.
            this._posted = true;

            Control control = null;
            object dest = null;
            int lead = 0;
            int column = 0;
            int row = 0;


            if (_assistant.SearchElement(Item, ref control))
            {
                Linkage(control, Item);
            }
            else if (_assistant.SearchElement(Item, ref dest))
            {
                // A non-null dest that is not a Control makes this cast throw; a null dest skips
                // the block.
                control = (Control)dest;
                if (control != null)
                {
                    this.Linkage(control, Item);
                    CheckSystemStatus_Detectors();

                    // Only this branch adds the item to the bank and refreshes the troubles.
                    if (Item != null)
                    {
                        _assistant.Bank.Add(Item);
                        SetTroublesOnly();
                    }
                }
            }
            else if (_assistant.SearchElement(Item, ref lead, ref column, ref row))
            {
                // Items whose name starts with "PSTT" are logged with column + 1 as the partition
                // number; Item.Value may be null here.
                if (Item.VariantName.StartsWith("PSTT"))
                    _ralnotixLoggingClass.DrvLog.Debug("partition (from post)" + (column + 1).ToString() + ": " + Item.Value?.ToString(),
                        FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                // Linkage returns the refreshed sub item, which is then written into the list view
                // found from lead at the same column and row.
                GLVSubItem sub_item = (GLVSubItem)this.Linkage(lead, column, row, Item);
                GLListView glist_view = (GLListView)GetGlacialViewByLead(lead);
                this._assistant.UpdateGLVSubItem(glist_view, column, row, sub_item);

                SetTroubleStatus(lead, column, Item);

                // Detector status is recomputed only when the partition check returns true; the
                // buttons are re-enabled after every cell update.
                if (CheckSystemStatus_Partitions())
                {
                    ChangeSystemStatus_Detectors();
                }
                EnableButtons();
            }
            else  //   неопознанный параметр
            {
                // Unrecognized items are still kept in the bank so troubles and button text can
                // use them.
                this._assistant.Bank.Add(Item);
                SetTroublesOnly();
                UpdateBtnText();
            }

            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }


        /// <summary>
        /// _device must already be set, because its Signature is read unconditionally. The screen
        /// rights are looked up by the full type name, the same string Signature returns.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights)
        {
            this._access_rights = AccessRights;

            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string signature = this.GetType().FullName;
                this._authorize_screen = device.GetScreen(signature);
            }

            // The clock button follows the user's SetClock right even when no device entry is
            // found.
            this.buttonSetClock.Enabled = AccessRights.User.SetClock;

        }
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return this._authorize_screen;
            }
        }

        /// <summary>
        /// Creates a new LegendWindow on each call. Call SetDeviceVersion afterwards, because a
        /// version stored earlier is not passed to the new window here.
        /// </summary>
        public void SetDevice(Device Device)
        {
            this._device = Device;
            this._legend_win = new LegendWindow(Device);
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// The ignore-save flag is forced only around ValidateChildren and then set back to false,
        /// not to its earlier value.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool result = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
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

        /// <summary>
        /// Always reports Operational, whatever the online or posted state.
        /// </summary>
        public TeldaNix.Configuration.Common.tagWindowStatus Status
        {
            get
            {
                return tagWindowStatus.Operational;
            }
        }

        /// <summary>
        /// Builds "class.method" text for log entries, for example "Name.Post", and returns an
        /// empty string if either part is null.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            string classFuncName = string.Empty;
            if (_className != null && funcNameIn != null)
            {
                classFuncName = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return classFuncName;
        }
        /// <summary>
        /// Only Arm and HandleProgOperation are handled; other operations do nothing. Any
        /// exception, such as an empty Arguments list or a first argument that is not
        /// ArmDisarmArgs, is logged and swallowed.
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
                    int iPartition = args.Partition;     // Don't use! 

                    // A null LastError shows the OK text in status slot 1; anything else shows the
                    // error text.
                    string text = (args.LastError) == null ? Resources.ITEM_STATUS_OK_TEXT : Resources.ITEM_STATUS_ERROR_TEXT;
                    SetStatusText(1, text);
                        break;
                }
                case tagOperationType.HandleProgOperation:

                        // Slot 4 shows OK in programming mode and error when the panel is Ready or
                        // Armed; any other status leaves it unchanged.
                        if (Status == tagPanelStatus.InProgMode)
                        {
                            this.SetStatusText(4, Resources.ITEM_STATUS_OK_TEXT);
                        }
                        else if (Status == tagPanelStatus.Ready || Status == tagPanelStatus.Armed)
                        {
                            this.SetStatusText(4, Resources.ITEM_STATUS_ERROR_TEXT);
                        }

                    break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public bool Editable
        {
            // Clearing Editable locks the controls, and Populate then takes the non-editable
            // branch.
            set
            {
                _editable = value;
                this._assistant.LockControls(!_editable, this);
            }
            get
            {
                return _editable;
            }
        }

        public string Signature
        {
            get { return this.GetType().FullName; }
        }

        public TeldaNix.Configuration.Common.tagAutoReceive AutoReceive
        {
            // Asks for data to be received on every populate.
            get { return tagAutoReceive.EveryPopulate; }
        }

        public void SetConnectivity(Manager communication_manager, TeldaNix.Configuration.Common.ClientItem clientItem)
        {

        }

        #endregion

        // -------------------------------------------------------------------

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

        public void Popup(TeldaNix.Configuration.Common.ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        public ScreenTraffic Traffic
        {
            // A new object with all four flags false is built on each get.
            get
            {
                return new ScreenTraffic { MultipleReceive = false, MultipleSend = false, SingleSend = false, SaveAsCopyClient = false };
            }
        }

        public Specific Specific
        {
            get
            {
                // A new Specific is built on each get and lists only the zone allocation name.
                Specific specific = new Specific();

                specific.AllocatedNames.Add(VariantNames.Zone.Allocated);

                return specific;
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
            return new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));
        }

        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
            _cdi_manager = cdi_manager;
        }

        #region IWindowIdentifier Member

        public TeldaNix.Configuration.Common.tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #endregion

        // -------------------------------------------------------------------


        public void SetDeviceVersion(decimal deviceVersion)
        {
            // The version is stored and forwarded to the legend window only if SetDevice has
            // already created one.
            _deviceVer = deviceVersion;
            if (_legend_win != null)
                _legend_win.SetDeviceVersion(_deviceVer);
        }

        /// <summary>
        /// Going offline clears _bFirstRequest, _posted and both captured-status flags, so the next
        /// Populate uses the default path. Going online changes only _online.
        /// </summary>
        public void SetOnline(bool Online)
        {
            this._online = Online;
            if (!_online)
            {
                _bFirstRequest = false;
                _posted = false;

                _captured_system_status_detectors = false; // обратная связь при опрошеного состояния детекторов
                _captured_system_status_partitions = false;//  
            }
        }
    }
}
