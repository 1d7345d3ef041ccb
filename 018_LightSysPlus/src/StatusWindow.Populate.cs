/*
 * Fills an alarm panel status screen from a BankStorage. It builds the partition and output rows
 * in two Glacial list views, binds the detector controls and the device clock label, and registers
 * items with the shared _assistant, which then generates the Registration that is returned.
 * Populate chooses the path. Non-editable screens go to bank_populate. Otherwise default_populate
 * runs until something has been posted, and posted_populate runs once the screen is posted and
 * online. Post sets _posted and sends single updates to a control, a detector control or a
 * list-view cell. The remaining members answer the screen interface: authorization, validation,
 * save tracking and the results of arm, disarm and remote reset.
 */
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LightSysPlus.Properties;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using ProsysPlus;
using Resources = LightSysPlus.Properties.Resources;
namespace LightSysPlus
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Builds the screen from default and stored bank items. Populate uses it when nothing has
        /// been posted yet, or when the screen is offline. If _device is null, nothing is filled
        /// in, and the registration is generated from whatever _assistant already holds. The
        /// returned registration also carries the trouble variant names taken from the bank.
        /// </summary>
        private Registration default_populate(BankStorage Bank, bool need_save)
        {
            // Turns the 1-based partition or output number into the text of the first cell of each
            // row.
            SerializeTypeConvert ser = new SerializeTypeConvert();

            if (_device != null)
            {
                // for not operational mode ONLY -----------------------------------------------------------------------------------

                // partitions
                glacialListViewPartitions.Items.Clear();
                // Resets the assistant's lookup tables before the rows are rebuilt, so rows from
                // an earlier populate are not found again by Post.
                _assistant.Clear3dArrayDic();
                // Variant names are 1-based and rows are 0-based. For example, i = 0 reads the
                // label of partition 1 and fills row 0.
                for (int i = 0; i < _device.Panel.Quantities.Partitions; ++i)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));

                    GLVItem Item = new GLVItem();
                    GLVSubItem subLabel = new GLVSubItem(ser.ToString(i + 1));
                    // The object returned by Linkage for this lead, row and column is cast to
                    // GLVSubItem and used as the cell. The cast throws if Linkage returns anything
                    // else.
                    GLVSubItem subValue = (GLVSubItem)Linkage(LEAD_PARTITION, i, PARTITION_COLUMN_INDEX_LABEL,
                     Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));
                    // In this path the status cell is bound to the bank default for the partition
                    // status, not to a current value as in posted_populate.
                    GLVSubItem subDefaultStatus = (GLVSubItem)Linkage(LEAD_PARTITION, i, PARTITION_COLUMN_INDEX_STATUS,
                     Bank.GetDefault(VariantNames.Status.GetPartition(i + 1)));
                    // Cells are added in the order number, label, status. This order must match
                    // PARTITION_COLUMN_INDEX_LABEL and PARTITION_COLUMN_INDEX_STATUS.
                    Item.SubItems.Add(subLabel);
                    Item.SubItems.Add(subValue);
                    Item.SubItems.Add(subDefaultStatus);
                    glacialListViewPartitions.Items.Add(Item);
                    // After the row is in the list, the same partition status item is linked
                    // again, this time with NO_COLUMN_INDEX.
                    Linkage(LEAD_PARTITION, i, NO_COLUMN_INDEX,
                     Bank.GetDefault(VariantNames.Status.GetPartition(i + 1)));
                }
                // Runs only after every partition row exists.
                EnabledParirion();

                // detectors
                for (int i = 0; i < _device.Panel.Quantities.Zones; ++i)
                {
                    // Registers the label, partition and serial-code items of each zone as Stored,
                    // so the assistant can find them in the second zone loop and in Post.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                }
                AllocationAccessory zoneAllocation = new AllocationAccessory();
                VariantItem zoneValue = Bank.GetItem(VariantNames.Zone.Allocated);
                // The cast throws InvalidCastException if the allocation value is not a string. A
                // null value passes through.
                zoneAllocation.Value = (string)zoneValue.Value;
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Stored);

                // For each zone, picks the item that holds the serial code from the detector
                // source read from the zone's channel. That serial item is then used to find the
                // detector control for the zone.
                for (int i = 0; i < _device.Panel.Quantities.Zones; ++i)
                {
                    VariantItem serial_code = null;

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechType(i + 1)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TagItemBehavior.Stored);

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));

                    // The source is compared with the names of the tagDetectorSourceType members
                    // W, I, N and E, so any other string falls through to the last branch.
                    string detectorSource = _assistant.GetDetectorSource(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)));

                    if (detectorSource == tagDetectorSourceType.W.ToString())
                    {
                        // For source W the wireless serial number item is used as it is; its value
                        // is not rewritten.
                        serial_code = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                    }
                    else if (detectorSource == tagDetectorSourceType.I.ToString())
                    {
                        // Uses only the text before the first comma, trimmed. For example "ABC ,
                        // 2" becomes "ABC", and text with no comma is kept whole. A null Value
                        // throws here.
                        string detectorType = Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)).Value.ToString();
                        int commaIndex = detectorType.IndexOf(',');
                        if (commaIndex != -1)
                        {
                            detectorType = detectorType.Substring(0, commaIndex).Trim();
                        }
                        serial_code = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        // Looks for an enum member whose name equals the detector type. On the
                        // first match, the serial item gets that member's numeric value as text.
                        // If nothing matches, the serial item keeps its stored value.
                        Array serialValues = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));
                        for (int j = 0; j < serialValues.Length; j++)
                        {
                            if (detectorType == serialValues.GetValue(j).ToString())
                            {
                                // This cast unboxes the enum value, which works only when the
                                // underlying type of tagDetectorTypeSerialNumber is long.
                                serial_code.Value = ((long)serialValues.GetValue(j)).ToString();
                                break;
                            }
                        }
                    }
                    else if (detectorSource == tagDetectorSourceType.N.ToString() ||
                        detectorSource == tagDetectorSourceType.E.ToString())
                    {
                        // Sources N and E both get the same fixed serial value.
                        serial_code = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        serial_code.Value = 12800000000.ToString();
                    }
                    else
                    {
                        serial_code = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        // Any other source gets a serial of eleven zeros.
                        serial_code.Value = "00000000000";
                    }

                    // Finds the detector control from the chosen serial item and the 1-based zone
                    // number. Zones with no matching control are skipped, so their status stays
                    // unbound.
                    Control ctrl = GetCDIControl(serial_code, i + 1);
                    if (ctrl != null)
                    {
                        Linkage(ctrl, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                    }
                }

                // device clock
                Linkage(labelDeviceClock, Bank.GetDefault(VariantNames.Status.Clock));
                // GetItem is called again for each check, and the debug line is written only when
                // both the clock item and its value are non-null.
                if (Bank.GetItem(VariantNames.Status.Clock) != null && Bank.GetItem(VariantNames.Status.Clock).Value != null)
                {
                    _ralnotixLoggingClass.DrvLog.Debug(string.Format("CLOCK command value = {0}, labelDeviceClock.Text = {1}",
                        Bank.GetItem(VariantNames.Status.Clock).Value.ToString(), labelDeviceClock.Text), FunctionName(MethodInfo.GetCurrentMethod().Name));
                }

                // panel version 
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);

                // service mode 
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);

                // keypad
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; ++i)
                {
                    // Keypads register only the label and serial code here. posted_populate also
                    // registers the type.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                }

                // outputs
                glacialListViewOutputsStatus.Items.Clear();
                AllocationAccessory outputAllocation = new AllocationAccessory();
                VariantItem outputValue = Bank.GetItem(VariantNames.Output.Allocated);
                // Throws InvalidCastException if the output allocation value is not a string.
                outputAllocation.Value = (string)outputValue.Value;
                for (int i = 0; i < _device.Panel.Quantities.Outputs; ++i)
                {
                    bool isOutputExists = outputAllocation.IsExists(i);
                    // isVisible is fixed at 1 in this path, so every output row gets a linked
                    // status cell whatever its allocation.
                    int isVisible = 1;
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);

                    GLVItem Item = new GLVItem();
                    GLVSubItem subLabel = new GLVSubItem(ser.ToString(i + 1));
                    GLVSubItem subValue = (GLVSubItem)Linkage(LEAD_UO, i, UO_COLUMN_INDEX_LABEL,
                     Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                    // An empty cell is created first, so the row always has three cells even when
                    // the status is not linked.
                    GLVSubItem subStatus = new GLVSubItem();
                    if (0 != isVisible)
                    {
                        subStatus = (GLVSubItem)Linkage(LEAD_UO, i, UO_COLUMN_INDEX_STATUS,
                            Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                    }

                    Item.SubItems.Add(subLabel);
                    Item.SubItems.Add(subValue);
                    Item.SubItems.Add(subStatus);
                    // The row is added before the second Linkage call, which matches the order
                    // used for partitions.
                    glacialListViewOutputsStatus.Items.Add(Item);

                    if (0 != isVisible)
                    {
                        Linkage(LEAD_UO, i, NO_COLUMN_INDEX,
                            Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                    }
                }

                // Button texts are refreshed here only when online. posted_populate always
                // refreshes them, since it is reached only when online.
                if (_online)
                {
                    UpdateBtnText();
                }

                // Runs last, after every item this screen needs has been registered.
                TroublesPopulate(Bank);
            }

            // Runs even when _device is null, so a registration is always returned.
            return _assistant.GenerateRegistration(ScreenId, Hidden, GetTroublesVariantNames(Bank));
        }

        /// <summary>
        /// Rebuilds the screen from current bank values after a post while online. It also collects
        /// the items that go into _assistantFirstItems, taking zones, keypads and outputs only when
        /// their allocation entry exists. Any exception is logged and swallowed, and the
        /// registration is still generated from what was added before the failure.
        /// </summary>
        private Registration posted_populate(BankStorage Bank, bool need_save, bool isLoad)
        {
            SerializeTypeConvert ser = new SerializeTypeConvert();

            try
            {
                if (_device != null)
                {
                    // partitions
                    glacialListViewPartitions.Items.Clear();
                    // Clears both the assistant and the first-items list, so items registered by
                    // an earlier populate do not pile up.
                    _assistant.Clear();
                    _assistantFirstItems.Clear();
                    // The remote reset button is enabled if any partition status reports
                    // ResetRequired. For example, with three partitions where only partition 2
                    // flags it, the button is enabled.
                    bool isResetRequired = false;
                    for (int i = 0; i < _device.Panel.Quantities.Partitions; ++i)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1)), TagItemBehavior.Stored);

                        // special
                        _assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));

                        GLVItem Item = new GLVItem();
                        GLVSubItem subLabel = new GLVSubItem(ser.ToString(i + 1));
                        GLVSubItem subValue = (GLVSubItem)Linkage(LEAD_PARTITION, i, PARTITION_COLUMN_INDEX_LABEL,
                         Bank.GetItem(VariantNames.Partition.GetLabel(i + 1)));
                        // Unlike default_populate, the status cell is bound to the current status
                        // item rather than the bank default.
                        GLVSubItem subStatus = (GLVSubItem)Linkage(LEAD_PARTITION, i, PARTITION_COLUMN_INDEX_STATUS,
                         Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                        Item.SubItems.Add(subLabel);
                        Item.SubItems.Add(subValue);
                        Item.SubItems.Add(subStatus);
                        glacialListViewPartitions.Items.Add(Item);

                        Linkage(LEAD_PARTITION, i, NO_COLUMN_INDEX,
                         Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                        VariantItem vi = Bank.GetItem(VariantNames.Status.GetPartition(i + 1));
                        // GetPartitionStatus decodes the status item so that its ResetRequired
                        // flag can be read.
                        StatusPartitionArgs parStatus = GetPartitionStatus(vi);
                        if (parStatus.ResetRequired)
                        {
                            isResetRequired = true;
                        }
                    }
                    buttonRemoteReset.Enabled = isResetRequired;
                    EnabledParirion();

                    // detectors
                    AllocationAccessory zoneAllocation = new AllocationAccessory();
                    VariantItem zoneValue = Bank.GetItem(VariantNames.Zone.Allocated);
                    // Throws InvalidCastException if the allocation value is not a string.
                    zoneAllocation.Value = (string)zoneValue.Value;
                    for (int i = 0; i < _device.Panel.Quantities.Zones; ++i)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);

                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                        // IsExists takes the 0-based zone index, while the variant names use i +
                        // 1.
                        if (zoneAllocation.IsExists(i))
                        {
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)));
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));

                        }
                    }
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Stored);

                    for (int i = 0; i < _device.Panel.Quantities.Zones; ++i)
                    {
                        VariantItem serial_code = null;

                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));

                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechType(i + 1)));

                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TagItemBehavior.Stored);

                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));

                        // The channel is read back from the assistant, so the Add just above must
                        // come first.
                        VariantItem chanel = _assistant.GetItem(VariantNames.Zone.GetChannel(i + 1));

                        string detectorSource = _assistant.GetDetectorSource(chanel);

                        if (detectorSource == tagDetectorSourceType.W.ToString())
                        {
                            serial_code = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                        }
                        else
                            if (detectorSource == tagDetectorSourceType.I.ToString())
                            {
                                // The bus device type comes from the assistant here, instead of
                                // the comma split used in default_populate.
                                string busDeviceType = _assistant.GetBusDeviceType(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                                serial_code = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                                Array serialValues = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));
                                for (int j = 0; j < serialValues.Length; j++)
                                {
                                    if (busDeviceType == serialValues.GetValue(j).ToString())
                                    {
                                        serial_code.Value = ((long)serialValues.GetValue(j)).ToString();
                                        break;
                                    }
                                }
                            }
                            else
                                if (detectorSource == tagDetectorSourceType.N.ToString() ||
                                    detectorSource == tagDetectorSourceType.E.ToString())
                                {
                                    serial_code = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                                    serial_code.Value = 12800000000.ToString();
                                }
                                else
                                    if (zoneAllocation.IsExists(i))
                                    {
                                        serial_code = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                                        serial_code.Value = 12800000000.ToString();
                                    }
                                    else
                                    {
                                        serial_code = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                                        serial_code.Value = "00000000000";
                                    }

                            Control ctrl = GetCDIControl(serial_code, i + 1);
                        if (ctrl != null)
                        {
                            Linkage(ctrl, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                        }

                        // Allocated zones also add their wireless serial, channel and multi-tech
                        // type to the first items. The tooltip is updated from the serial item
                        // chosen above.
                        if (zoneAllocation.IsExists(i))
                        {
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)));
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechType(i + 1)));
                            if (serial_code != null) { UpdateToolTipText(serial_code); }
                        }
                    }
                    // The clock label is bound to the current clock item here, not to the default
                    // as in default_populate.
                    Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));
                    if (Bank.GetItem(VariantNames.Status.Clock) != null && Bank.GetItem(VariantNames.Status.Clock).Value != null)
                    {
                        _ralnotixLoggingClass.DrvLog.Debug(string.Format("CLOCK command value = {0}, labelDeviceClock.Text = {1}", 
                            Bank.GetItem(VariantNames.Status.Clock).Value.ToString(), labelDeviceClock.Text), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    }

                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.Clock));

                    // panel version 
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));

                    // service mode 
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode));
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Status.ServiceMode));


                    // keypad
                    AllocationAccessory keypadAllocation = new AllocationAccessory();
                    VariantItem keypadValue = Bank.GetItem(VariantNames.Keypad.Allocated);
                    // Throws InvalidCastException if the keypad allocation value is not a string.
                    keypadAllocation.Value = (string)keypadValue.Value;
                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; ++i)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                        // The keypad type is registered here too. Allocated keypads add their
                        // serial and type to the first items.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetType(i + 1)), TagItemBehavior.Stored);
                        if (keypadAllocation.IsExists(i))
                        {
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)));
                            _assistantFirstItems.Add(Bank.GetItem(VariantNames.Keypad.GetType(i + 1)));
                        }
                    }

                    // outputs
                    glacialListViewOutputsStatus.Items.Clear();
                    AllocationAccessory outputAllocation = new AllocationAccessory();
                    VariantItem outputValue = Bank.GetItem(VariantNames.Output.Allocated);
                    outputAllocation.Value = (string)outputValue.Value;
                    // For outputs, the status cell is linked only when the output is allocated.
                    // Other rows keep an empty third cell, so the row shape stays the same.
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; ++i)
                    {
                        bool isOutputExists = outputAllocation.IsExists(i);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);

                        GLVItem Item = new GLVItem();
                        GLVSubItem subLabel = new GLVSubItem(ser.ToString(i + 1));
                        GLVSubItem subValue = (GLVSubItem)Linkage(LEAD_UO, i, UO_COLUMN_INDEX_LABEL,
                         Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                        GLVSubItem subStatus = new GLVSubItem();
                        if (isOutputExists)
                        {
                            subStatus = (GLVSubItem)Linkage(LEAD_UO, i, UO_COLUMN_INDEX_STATUS,
                                Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                        }
                        Item.SubItems.Add(subLabel);
                        Item.SubItems.Add(subValue);
                        Item.SubItems.Add(subStatus);
                        glacialListViewOutputsStatus.Items.Add(Item);

                        if (isOutputExists)
                        {
                            Linkage(LEAD_UO, i, NO_COLUMN_INDEX,
                                Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                        }
                    }

                    // Adds the type of output expander 1 and its first UO number. These are not
                    // tied to any loop index.
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.OutputExpender.GetOutputExpanderType(1)));
                    _assistantFirstItems.Add(Bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(1)));
                    // The partition allocation item is both registered with the assistant and
                    // listed in the first items.
                    _assistant.Bank.Add(Bank.GetItem(CommandsText.PartitionAllocation));
                    _assistantFirstItems.Add(Bank.GetItem(CommandsText.PartitionAllocation));

                    // Trouble state is rebuilt before the button texts are refreshed.
                    TroublesPopulate(Bank);
                    UpdateBtnText();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            // Unlike default_populate, no trouble variant names are passed here.
            return _assistant.GenerateRegistration(ScreenId, Hidden); 
        }

        /// <summary>
        /// Convenience overload with no save flag and an Unknown dispatcher.
        /// </summary>
        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Routes a populate to one of the three fill paths, then marks the screen as needing save
        /// and raises PopulateFinished.
        /// </summary>
        public Registration Populate(BankStorage Bank, Boolean need_save, tagPopulationDispatch dispatcher)
        {
            // Runs before the editable check, so detector visibility is set on every path.
            VisibleDetecorsAccordingToPanelType();

            // The bank is stored before branching, so the bank_populate path also sees it.
            _bank = Bank;
            // Non-editable screens take the bank path and return early, before layout is
            // suspended, skipping NeedSave and PopulateFinished.
            if (false == _editable)
            {
                return bank_populate(Bank, need_save);
            }

            // Layout stays suspended while rows are rebuilt. Every path after this point reaches
            // the matching ResumeLayout, because posted_populate catches its own exceptions.
            _assistant.SuspendLayout(this);

            Registration registration = null;
            // Not posted goes to default_populate. Posted and online goes to posted_populate, with
            // isLoad true only for a Load dispatch. Posted but offline goes back to
            // default_populate.
            if (false == _posted)
            {
                registration = default_populate(Bank, need_save);
            }
            else
            {
                if (_online)
                {
                    registration = posted_populate(Bank, need_save, tagPopulationDispatch.Load == dispatcher);
                }
                else
                {
                    registration = default_populate(Bank, need_save);
                }
            }

            _assistant.ResumeLayout(this);

            // Save is marked after layout resumes, so marking it does not depend on which fill
            // path ran.
            if (need_save)
            {
                _assistant.NeedSave();
            }

            // Subscribers get the same bank that was used to populate.
            if (this.PopulateFinished != null)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }

            return registration;
        }

        /// <summary>
        /// Both Bundle overloads do nothing, and need_save is ignored.
        /// </summary>
        public void Populate(Bundle Bundle, Boolean need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
            return; // no use
        }

        /// <summary>
        /// Applies one received item. Setting _posted makes the next online Populate take
        /// posted_populate. The lookups are tried in order: a plain control, then a tag that
        /// resolves to a detector control, then a list-view cell given by lead, row and sub-item.
        /// If none matches, the item is only stored in the assistant's bank and the troubles and
        /// button texts are refreshed. PostFinished is raised in every case.
        /// </summary>
        public void Post(VariantItem Item)
        {
            _posted = true;

            Control ctrl = null;
            Object tag = null;
            int pResetIndex = 0;
            int elementIndex = 0;
            int subItemIndex = 0;
             
             
            if (_assistant.SearchElement(Item, ref ctrl))
            {
                Linkage(ctrl, Item);
            }
            else if (_assistant.SearchElement(Item, ref tag))
            {
                // If the tag resolves to no control, the item is neither linked nor stored.
                ctrl = GetCDIControl(tag);
                if (ctrl != null)
                {
                    Linkage(ctrl, Item);
                    // Detector system status is rechecked before the item is stored and the
                    // troubles are refreshed.
                    CheckSystemStatus_Detectors();
                    if (Item != null)
                    {
                        _assistant.Bank.Add(Item);
                        SetTroublesOnly();
                    }
                }
            }
            else if (_assistant.SearchElement(Item, ref pResetIndex, ref elementIndex, ref subItemIndex))
            {
                // Only items whose variant name starts with "PSTT" are logged, with a 1-based
                // partition number.
                if (Item.VariantName.StartsWith("PSTT"))
                {
                    _ralnotixLoggingClass.DrvLog.Debug("partition (from post)" + (elementIndex + 1).ToString() + ": " + Item.Value, FunctionName(MethodInfo.GetCurrentMethod().Name));                 
                }

                GLVSubItem subStatus = (GLVSubItem)Linkage(pResetIndex, elementIndex, subItemIndex, Item);
  
                // pResetIndex is the lead value. It selects which list view owns the cell, and the
                // assistant then refreshes that cell.
                GLListView listView = (GLListView)GetGlacialViewByLead(pResetIndex);
                _assistant.UpdateGLVSubItem(listView, elementIndex, subItemIndex, subStatus);

                // Trouble state for this element is updated before the partition status is
                // rechecked.
                SetTroubleStatus(pResetIndex, elementIndex, Item);

                // Detector status is changed only when the partition check returns true. Buttons
                // are re-enabled either way.
                if (CheckSystemStatus_Partitions())
                {
                    ChangeSystemStatus_Detectors();
                }
                EnableButtons();
            }
            else
            {
                _assistant.Bank.Add(Item);
                SetTroublesOnly();
                UpdateBtnText();
            }

            if (this.PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// Looks up the device by its signature, and the screen by this class's full type name. If
        /// the device is not found, _authorize_screen keeps its previous value. The set clock
        /// button follows the user's right in every case.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            _access_rights = AccessRights;

            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                String signature = GetType().FullName;
                _authorize_screen = device.GetScreen(signature);
            }


            buttonSetClock.Enabled = AccessRights.User.SetClock;
        }

        public Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        /// <summary>
        /// Must run before Populate, which fills nothing while _device is null. A new legend window
        /// is created for each device set.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _legend_win = new LegendWindow(Device);
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false); // use this, because nobody will call with argument
        }

        /// <summary>
        /// The force-ignore flag applies only during ValidateChildren. Afterwards it is set back to
        /// false, not to any earlier value.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);

            bool isValid = ValidateChildren();

            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return isValid;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void NeedSave() { _assistant.NeedSave(); }
        public void ResetSave() { _assistant.ResetSave(); }

        /// <summary>
        /// Always reports Operational, whatever state the screen is in.
        /// </summary>
        public tagWindowStatus Status { get { return tagWindowStatus.Operational; } }

        /// <summary>
        /// Builds "class.method" for log entries. If either part is null the result is an empty
        /// string.
        /// </summary>
        string FunctionName(string funcNameIn)
        {
            string funcName = string.Empty;
            if (_className != null && funcNameIn != null)
            {
                funcName = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return funcName;
        }

        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<Object> Arguments)
        {
            try
            {
                switch (Operation)
                {
                    case tagOperationType.Arm:
                        {
                            // Arguments[0] must be an ArmDisarmArgs. An empty list or the wrong
                            // type throws, and the catch below logs it.
                            ArmDisarmArgs args = (ArmDisarmArgs)Arguments[0];
                            int partitionId = args.Partition;
                            // Any non-null LastError counts as failure; slot 1 shows the result
                            // of both arming and disarming.
                            String result = (args.LastError == null) ? Resources.ITEM_STATUS_OK_TEXT : Resources.ITEM_STATUS_ERROR_TEXT;
                            SetStatusText(LEAD_PARTITION, result);
                            break;
                        }
                    case tagOperationType.Disarm:
                        {
                            ArmDisarmArgs args = (ArmDisarmArgs)Arguments[0];
                            int partitionId = args.Partition;
                            // Same rule as Arm: any non-null LastError shows the error text in the
                            // partition status slot.
                            String result = (args.LastError == null) ? Resources.ITEM_STATUS_OK_TEXT : Resources.ITEM_STATUS_ERROR_TEXT;
                            SetStatusText(LEAD_PARTITION, result);
                            break;
                        }
                    case tagOperationType.RemoteReset:
                        // Ready shows OK, and Error or InProgMode shows error. Any other status
                        // leaves the action text unchanged.
                        if (Status == tagPanelStatus.Ready) { SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT); }
                        else if (Status == tagPanelStatus.Error || Status == tagPanelStatus.InProgMode) { SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT); }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failure leaves the status text
                // unchanged.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Setting false locks the screen's controls. Populate then sends the screen to
        /// bank_populate.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, this);
            }
            get
            {
                return _editable;
            }
        }

        /// <summary>
        /// The same full type name is used as the key when SetAutorization looks up the screen.
        /// </summary>
        public string Signature
        {
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Always Disabled for this screen.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        /// <summary>
        /// Empty; connectivity is not kept by this screen.
        /// </summary>
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {

        }

        /// <summary>
        /// Always false.
        /// </summary>
        public Boolean Printable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public Boolean Verified
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Always false, and it is passed to GenerateRegistration on both fill paths.
        /// </summary>
        public Boolean Hidden
        {
            get { return false; }
        }

        /// <summary>
        /// Empty; popup parameters are ignored.
        /// </summary>
        public void Popup(ScreenPopupParameters Parameters)
        {

        }

        /// <summary>
        /// Empty; the security override mode is ignored.
        /// </summary>
        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// Each get returns a new object with every traffic flag false, so changes made to it are
        /// not kept.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                return new ScreenTraffic
                {
                    MultipleReceive = false,
                    MultipleSend = false,
                    SingleSend = false,
                    SingleReceive = false,
                    SaveAsCopyClient = false
                };
            }
        }

    }
}
