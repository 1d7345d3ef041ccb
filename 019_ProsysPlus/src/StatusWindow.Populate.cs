/*
 * Fills the status window from a BankStorage in three variants: bank_populate uses current bank
 * values, default_populate takes partition status and clock from bank defaults, and
 * posted_populate runs after the panel memory has been read. When _device is set, each variant
 * clears the partition and output lists and walks partitions, zones, keypads and outputs by the
 * counts in _device.Panel.Quantities. Each 0-based loop index i becomes the 1-based item index i +
 * 1. Items are registered with _assistant, and cells and controls are tied to bank items through
 * Linkage. posted_populate also rebuilds _assistantFirstItems and logs any exception instead of
 * throwing it. Every variant ends by asking _assistant for a Registration for ScreenId, and the
 * public Populate delegates to an overload with default options.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using GlacialComponents.Controls.GlacialListView;

namespace ProsysPlus
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Метод заполнения переменных для текущего окна.
        /// </summary>
        private Registration bank_populate(BankStorage Bank, bool need_save)
        {
            // stc only formats row numbers; for i = 0 the Number cell holds stc.ToString(1), so
            // rows are numbered from 1 like the bank items.
            SerializeTypeConvert stc = new SerializeTypeConvert();
            // The cast to object makes this a reference comparison that bypasses any overloaded ==
            // on the device type. With no device nothing is cleared or filled, and the
            // registration is built from whatever _assistant already holds.
            if ((object)_device != null)
            {
                // Clearing first keeps a repeated call from appending a second set of partition
                // rows.
                glacialListViewPartitions.Items.Clear();
                // Clear dictionary 3 - Status
                _assistant.Clear3dArrayDic();

                // Managing partitions.
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    // Partition labels are looked up 1-based: loop index 0 asks for the label of
                    // partition 1.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));

                    // A row gets its subitems in the order Number, Label, Status, so the order of
                    // the Add calls below must follow the column order of the list.
                    GLVItem listViewItem = new GLVItem();
                    GLVSubItem NumberItem = new GLVSubItem(stc.ToString(i + 1));
                    // Linkage returns the cell object for table 1, row i and the given column, and
                    // it is cast to GLVSubItem before going into the row; a non-GLVSubItem result
                    // would throw InvalidCastException.
                    GLVSubItem LabelItem = (GLVSubItem)Linkage(1, i, PARTITION_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));
                    GLVSubItem StatusItem = (GLVSubItem)Linkage(1, i, PARTITION_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                    listViewItem.SubItems.Add(NumberItem);
                    listViewItem.SubItems.Add(LabelItem);
                    listViewItem.SubItems.Add(StatusItem);

                    glacialListViewPartitions.Items.Add(listViewItem);
                    // The status item is linked once more for the same row with column index -1,
                    // besides its link in the status column.
                    Linkage(1, i, -1, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                }
                // Called after the loop, so it sees every partition row.
                EnabledParirion();
                // Managing zones.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    // Label, partition and serial code of every zone are registered, whether or
                    // not the zone is allocated.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                }

                //Получение массива значений о наличии расширителей
                var allocatedValue = new AllocationAccessory();

                // The cast to string throws InvalidCastException if the stored value is of another
                // type; a null value passes through.
                allocatedValue.Value = (string)Bank.GetItem(VariantNames.Zone.Allocated).Value;
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Stored);
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    VariantItem serialNumber = null;
                    // Wireless serial, channel and detector type are added before the source is
                    // looked up, because the channel is read back through _assistant right after.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                    var channelItem = _assistant.GetItem(VariantNames.Zone.GetChannel(i + 1));


                    // The source is a string compared against tagDetectorSourceType member names,
                    // so a value that matches none of W, I, N or E falls through to the last else
                    // branch.
                    var detectorSource = _assistant.GetDetectorSource(channelItem);

                    if (detectorSource == tagDetectorSourceType.W.ToString())
                    {
                        // For a wireless source the wireless serial item is used as it stands, and
                        // nothing is written into it.
                        serialNumber = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                    }

                    else if (detectorSource == tagDetectorSourceType.I.ToString())
                    {
                        // A null Value on the detector type item throws NullReferenceException
                        // here, and this method has no try block to catch it.
                        string type = Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)).Value.ToString();
                        var index = type.IndexOf(',');

                        if (index != -1)
                        {
                            // The type text is cut at its first comma: for "ABC , text" IndexOf
                            // returns 4 and the trimmed result is "ABC". Text without a comma is
                            // kept whole and is not trimmed.
                            type = type.Substring(0, index).Trim();
                        }

                        serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        // The cut type is matched against enum member names. The first match
                        // writes the member's numeric value into the serial code item; with no
                        // match the serial code keeps its stored value.
                        var allValues = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));

                        for (int ii = 0; ii < allValues.Length; ii++)
                        {
                            if (type == allValues.GetValue(ii).ToString())
                            {
                                // Unboxing straight to long succeeds only while
                                // tagDetectorTypeSerialNumber has long as its underlying type;
                                // otherwise InvalidCastException is thrown.
                                serialNumber.Value = ((long)allValues.GetValue(ii)).ToString();
                                break;
                            }
                        }
                    }
                    else if (detectorSource == tagDetectorSourceType.N.ToString() ||
                             detectorSource == tagDetectorSourceType.E.ToString())
                    {
                        // Sources N and E both overwrite the zone's serial code with the same
                        // fixed number, written as decimal text.
                        serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        serialNumber.Value = 12800000000.ToString();
                    }
                    else
                    {
                        // Any other source writes a string of eleven zeros into the serial code
                        // item.
                        serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        serialNumber.Value = "00000000000";
                    }

                    // GetCDIControl picks a control from the chosen serial item and the 1-based
                    // zone number. When it returns null, that zone's status is left unlinked.
                    Control control = GetCDIControl(serialNumber, i + 1);
                    if (control != null)
                        Linkage(control, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                }
                // Clock, box tamper, panel version and service mode are handled once per pass,
                // after all zones.
                Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);
                // Keypads register only their label and serial code in this variant.
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                }
                // Managing outputs.
                glacialListViewOutputsStatus.Items.Clear();
                // A fresh AllocationAccessory is loaded from the output allocation value. IsExists
                // takes the 0-based index, so output 1 is checked with i = 0.
                allocatedValue = new AllocationAccessory();

                allocatedValue.Value = (string)Bank.GetItem(VariantNames.Output.Allocated).Value;
                for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                {
                    bool existed = allocatedValue.IsExists(i);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);

                    GLVItem listViewItem = new GLVItem();
                    GLVSubItem NumberItem = new GLVSubItem(stc.ToString(i + 1));
                    GLVSubItem LabelItem = (GLVSubItem)Linkage(3, i, UO_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                    // An unallocated output keeps an empty subitem, so each row still has three
                    // cells and the label stays in its column.
                    GLVSubItem StatusItem = new GLVSubItem();
                    if (existed)
                    {
                        StatusItem = (GLVSubItem)Linkage(3, i, UO_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                    }

                    listViewItem.SubItems.Add(NumberItem);
                    listViewItem.SubItems.Add(LabelItem);
                    listViewItem.SubItems.Add(StatusItem);

                    glacialListViewOutputsStatus.Items.Add(listViewItem);
                    // The extra -1 link is made only for allocated outputs, matching the status
                    // cell above.
                    if (existed)
                    {
                        Linkage(3, i, -1, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                    }
                }
                // Button text and the trouble list are refreshed after all rows are in place.
                UpdateBtnText();
                TroublesPopulate(Bank);
            }
            // Reached whether or not a device is set.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Метод заполнения начальных значений
        /// </summary>
        private Registration default_populate(BankStorage Bank, bool need_save)
        {
            // Same layout as bank_populate, but partition status and the clock come from
            // Bank.GetDefault.
            SerializeTypeConvert stc = new SerializeTypeConvert();
            if ((object)_device != null)
            {
                // Only this variant and posted_populate keep the passed bank in _bank;
                // bank_populate leaves _bank unchanged.
                _bank = Bank;
                glacialListViewPartitions.Items.Clear();
                // Clear dictionary 3 - Status
                _assistant.Clear3dArrayDic();

                // Managing partitions.
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));
                    GLVItem listViewItem = new GLVItem();
                    GLVSubItem NumberItem = new GLVSubItem(stc.ToString(i + 1));
                    GLVSubItem LabelItem = (GLVSubItem)Linkage(1, i, PARTITION_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));
                    // The partition status cell is linked to the default value, while the label
                    // still comes from GetItem.
                    GLVSubItem StatusItem = (GLVSubItem)Linkage(1, i, PARTITION_COLUMN_INDEX_STATUS, Bank.GetDefault(VariantNames.Status.GetPartition(i + 1)));
                    listViewItem.SubItems.Add(NumberItem);
                    listViewItem.SubItems.Add(LabelItem);
                    listViewItem.SubItems.Add(StatusItem);
                    glacialListViewPartitions.Items.Add(listViewItem);
                    // The -1 link also uses the default status item, so it refers to the same
                    // object as the status cell only if GetDefault returns the same instance each
                    // time.
                    Linkage(1, i, -1, Bank.GetDefault(VariantNames.Status.GetPartition(i + 1)));

                }
                EnabledParirion();
                // Managing zones.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                }
                //Получение массива значений о наличии расширителей
                var allocatedValue = new AllocationAccessory();

                allocatedValue.Value = (string)Bank.GetItem(VariantNames.Zone.Allocated).Value;
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Stored);
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    VariantItem serialNumber = null;

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                    // Here the channel is read directly from Bank rather than back through
                    // _assistant.
                    var detectorSource = _assistant.GetDetectorSource(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)));

                    if (detectorSource == tagDetectorSourceType.W.ToString())
                    {
                        serialNumber = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                    }

                    else if (detectorSource == tagDetectorSourceType.I.ToString())
                    {
                        string type = Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)).Value.ToString();
                        var index = type.IndexOf(',');

                        if (index != -1)
                        {
                            // Same cut as in bank_populate: "ABC , text" becomes "ABC".
                            type = type.Substring(0, index).Trim();
                        }

                        serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        var allValues = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));

                        for (int ii = 0; ii < allValues.Length; ii++)
                        {
                            if (type == allValues.GetValue(ii).ToString())
                            {
                                // Same unboxing rule as above: the enum's underlying type must be
                                // long.
                                serialNumber.Value = ((long)allValues.GetValue(ii)).ToString();
                                break;
                            }
                        }
                    }

                    else if (detectorSource == tagDetectorSourceType.N.ToString() ||
                             detectorSource == tagDetectorSourceType.E.ToString())
                    {
                        serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        // N and E sources get the same fixed decimal serial text as in
                        // bank_populate.
                        serialNumber.Value = 12800000000.ToString();
                    }
                    else
                    {
                        serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        serialNumber.Value = "00000000000";
                    }

                    // Zone status is linked to the current bank item, not to a default.
                    Control control = GetCDIControl(serialNumber, i + 1);
                    if (control != null)
                        Linkage(control, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                }
                // The clock label is linked to the default clock value.
                Linkage(labelDeviceClock, Bank.GetDefault(VariantNames.Status.Clock));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                }
                // Managing outputs.
                glacialListViewOutputsStatus.Items.Clear();
                allocatedValue = new AllocationAccessory();

                allocatedValue.Value = (string)Bank.GetItem(VariantNames.Output.Allocated).Value;
                for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                {
                    allocatedValue.IsExists(i);
                    bool existed = true;
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);

                    GLVItem listViewItem = new GLVItem();
                    GLVSubItem NumberItem = new GLVSubItem(stc.ToString(i + 1));
                    GLVSubItem LabelItem = (GLVSubItem)Linkage(3, i, UO_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                    GLVSubItem StatusItem = new GLVSubItem();
                    if (existed)
                    {
                        StatusItem = (GLVSubItem)Linkage(3, i, UO_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                    }
                    listViewItem.SubItems.Add(NumberItem);
                    listViewItem.SubItems.Add(LabelItem);
                    listViewItem.SubItems.Add(StatusItem);

                    glacialListViewOutputsStatus.Items.Add(listViewItem);
                    if (existed)
                    {
                        Linkage(3, i, -1, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                    }

                }
                // Button text is refreshed only while _online is set; the trouble list is
                // refreshed in every case.
                if (_online)
                {
                    UpdateBtnText();
                }
                TroublesPopulate(Bank);
            }
            // Unlike the other two variants, the registration also receives the trouble variant
            // names from GetTroublesVariantNames.
            return _assistant.GenerateRegistration(ScreenId, Hidden, GetTroublesVariantNames(Bank));
        }

        /// <summary>
        /// Метод, который заполняет графические компоненты переменными, после прочитанного из памяти панели банка.
        /// </summary>
        private Registration posted_populate(BankStorage Bank, bool need_save, bool isLoad)
        {
            // The try block covers the whole population.
            SerializeTypeConvert stc = new SerializeTypeConvert();
            // Any exception is logged and swallowed, so the method still returns a registration
            // built from what was added before the failure. Lists and _assistantFirstItems may be
            // left partly filled.
            try
            {
                if ((object)_device != null)
                {
                    glacialListViewPartitions.Items.Clear();
                    /*-- Assistant - Clear --*/
                    _assistant.Clear();
                    _assistantFirstItems.Clear();
                    _bank = Bank;
                    /*- Managing partitions. -*/
                    bool resetRequired = false;
                    for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                    {
                        /*-- Assistant - Add --*/
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1)), TagItemBehavior.Stored);

                        /*-- Assistant - Add First Item --*/
                        _assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));

                        GLVItem listViewItem = new GLVItem();
                        GLVSubItem NumberItem = new GLVSubItem(stc.ToString(i + 1));
                        GLVSubItem LabelItem = (GLVSubItem)Linkage(1, i, PARTITION_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(i + 1)));
                        GLVSubItem StatusItem = (GLVSubItem)Linkage(1, i, PARTITION_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                        listViewItem.SubItems.Add(NumberItem);
                        listViewItem.SubItems.Add(LabelItem);
                        listViewItem.SubItems.Add(StatusItem);
                        glacialListViewPartitions.Items.Add(listViewItem);
                        Linkage(1, i, -1, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));

                        /* Enable remote reset button */
                        var partitionStatusItem = Bank.GetItem(VariantNames.Status.GetPartition(i + 1));
                        // The status item is fetched again from the bank and tested for a required
                        // reset.
                        if (GetPartitionStatus(partitionStatusItem).ResetRequired)
                        {
                            resetRequired = true;
                        }
                    }
                    // Set once after the loop, so a single partition needing a reset is enough.
                    buttonRemoteReset.Enabled = resetRequired;
                    EnabledParirion();
                    /*- Managing zones. -*/
                    AllocationAccessory allocatedValue = new AllocationAccessory();
                    // Value is reused below to hold the keypad and output allocation items.
                    VariantItem Value = Bank.GetItem(VariantNames.Zone.Allocated);

                    allocatedValue.Value = (string)Value.Value;
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        /*-- Assistant - Add --*/
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                        // Only allocated zones put their serial code and detector type into
                        // _assistantFirstItems; unallocated zones are still registered with
                        // _assistant.
                        if (allocatedValue.IsExists(i))
                        {
                            /*-- Assistant - Add First Item --*/
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)));
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                        }
                    }
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Stored);
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        VariantItem serialNumber = null;

                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                        var channelItem = _assistant.GetItem(VariantNames.Zone.GetChannel(i + 1));


                        var detectorSource = _assistant.GetDetectorSource(channelItem);

                        if (detectorSource == tagDetectorSourceType.W.ToString())
                        {
                            serialNumber = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                        }

                        else if (detectorSource == tagDetectorSourceType.I.ToString())
                        {
                            // The bus device type is taken from _assistant.GetBusDeviceType here,
                            // instead of cutting the type text at a comma.
                            var type = _assistant.GetBusDeviceType(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));

                            serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            var allValues = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));

                            for (int ii = 0; ii < allValues.Length; ii++)
                            {
                                if (type == allValues.GetValue(ii).ToString())
                                {
                                    // Unboxing to long needs long as the enum's underlying type.
                                    serialNumber.Value = ((long) allValues.GetValue(ii)).ToString();
                                    break;
                                }
                            }
                        }

                        else if (detectorSource == tagDetectorSourceType.N.ToString() ||
                             detectorSource == tagDetectorSourceType.E.ToString())
                        {
                            serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            serialNumber.Value = 12800000000.ToString();
                        }
                        else if (allocatedValue.IsExists(i))
                        {
                            // An allocated zone whose source is none of W, I, N or E gets the same
                            // fixed serial text as N and E. Only unallocated zones get the string
                            // of zeros.
                            serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            serialNumber.Value = 12800000000.ToString();
                        }
                        else
                        {
                            serialNumber = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                            serialNumber.Value = "00000000000";
                        }

                        Control control = GetCDIControl(serialNumber, i + 1);
                        if (control != null)
                            Linkage(control, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));

                        // Wireless serial and channel join _assistantFirstItems only for allocated
                        // zones, and only those zones get their tooltip refreshed from the chosen
                        // serial item.
                        if (allocatedValue.IsExists(i))
                        {
                            /*-- Assistant - Add First Item --*/
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)));
                            if ((object)serialNumber != null)
                            {
                                UpdateToolTipText(serialNumber);
                            }
                        }
                    }
                    // Clock, box tamper, panel version and service mode go into both _assistant
                    // and _assistantFirstItems.
                    Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));
                    /*-- Assistant - Add First Item --*/
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.Clock));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
                    /*-- Assistant - Add First Item --*/
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
                    // Panel version and service mode are added without TagItemBehavior.Stored
                    // here, unlike in the other two variants.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
                    /*-- Assistant - Add First Item --*/
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode));
                    /*-- Assistant - Add First Item --*/
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.ServiceMode));

                    allocatedValue = new AllocationAccessory();
                    // Keypad allocation is read from its own allocation item; index i = 0 is
                    // keypad 1.
                    Value = Bank.GetItem(VariantNames.Keypad.Allocated);

                    allocatedValue.Value = (string)Value.Value;
                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                        // Only this variant also registers the keypad type with _assistant;
                        // allocated keypads add serial code and type to the first items.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetType(i + 1)), TagItemBehavior.Stored);
                        if (allocatedValue.IsExists(i))
                        {
                            /*-- Assistant - Add First Item --*/
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)));
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Keypad.GetType(i + 1)));
                        }
                    }
                    /*- Managing outputs. -*/
                    glacialListViewOutputsStatus.Items.Clear();
                    // A new AllocationAccessory is loaded from the output allocation value, so
                    // zone and keypad allocation do not leak into the output checks.
                    allocatedValue = new AllocationAccessory();
                    Value = Bank.GetItem(VariantNames.Output.Allocated);

                    allocatedValue.Value = (string)Value.Value;

                    for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                    {
                        bool existed = allocatedValue.IsExists(i);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);

                        GLVItem listViewItem = new GLVItem();
                        GLVSubItem NumberItem = new GLVSubItem(stc.ToString(i + 1));
                        GLVSubItem LabelItem = (GLVSubItem)Linkage(3, i, UO_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                        GLVSubItem StatusItem = new GLVSubItem();
                        // As in bank_populate, an unallocated output keeps an empty status cell
                        // and gets no -1 link.
                        if (existed)
                        {
                            StatusItem = (GLVSubItem)Linkage(3, i, UO_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                        }
                        listViewItem.SubItems.Add(NumberItem);
                        listViewItem.SubItems.Add(LabelItem);
                        listViewItem.SubItems.Add(StatusItem);

                        glacialListViewOutputsStatus.Items.Add(listViewItem);
                        if (existed)
                        {
                            Linkage(3, i, -1, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                        }

                    }
                    // Only expander 1's type and the first output number on that expander are
                    // added to the first items.
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.OutputExpender.GetOutputExpanderType(1)));
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(1)));

                    //Add partition of allocation to second dictionary for show this changes when the proccess of onine have finished (onlin update when the proccess of allocation have changed)
                    _assistant.Bank.Add(Bank.GetItem(CommandsText.PartitionAllocation));
                    //Add partition of allocation to first dictionary (to edit this setting in status window when the user allocation change in assistant tools)
                    _assistantFirstItems.Add(Bank.GetItem(CommandsText.PartitionAllocation));
                    // Troubles are filled before the button text here, the reverse of
                    // bank_populate.
                    TroublesPopulate(Bank);
                    UpdateBtnText();
                }
            }
            catch (Exception e)
            {
                // The log entry carries the exception and the current method's name passed through
                // FunctionName.
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            // Reached after success, after a logged exception, or with no device.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Метод заполнения графических компонентов переменными
        /// </summary>
        /// <param name="Bank">Банк памяти с содержимым переменных.</param>
        /// <returns>Реестр для формирования команд на чтение банка.</returns>
        public Registration Populate(BankStorage Bank)
        {
            // Passes need_save as false and default(tagPopulationDispatch), the enum's zero value,
            // to the three-argument overload.
            return Populate(Bank, false, default(tagPopulationDispatch));
        }
    }
}
