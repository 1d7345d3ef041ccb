/*
 * Fills the status screen from a bank of variant items. bank_populate and default_populate rebuild
 * the partition and output list views, bind each zone's detector control and the device clock
 * label, and add the items the screen needs to _assistant.Bank, then both hand off to
 * TroublesPopulate. TroublesPopulate goes through the peripheral categories: it registers the
 * status item of each allocated slot, overwrites the status of each unallocated slot with a dash
 * placeholder, and then calls SetTroublesOnly. default_populate differs from bank_populate in four
 * ways: it reads partition statuses and the clock through GetDefault, links a status cell for
 * every output regardless of allocation, refreshes button text only when online, and passes the
 * trouble variant names to GenerateRegistration. Loops run up to counts in
 * _device.Panel.Quantities; allocation checks and list rows use the 0-based index, while variant
 * names take the 1-based number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using System.Linq;
using GlacialComponents.Controls.GlacialTreeList;
using System.Collections.Concurrent;

namespace LightSys
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Registers trouble status items for the panel's peripherals. Each multi-slot category
        /// follows one pattern: the category's Allocated item holds a string that is read into an
        /// AllocationAccessory, slot i (0-based) is tested with IsExists(i), and the status item
        /// for number i+1 is either added to _assistant.Bank or has its value replaced by the dash
        /// placeholder. The slot's label item is added as Stored in both cases, so names are
        /// registered even for unallocated slots. Both populate methods call this last, after their
        /// list views are built.
        /// </summary>
        private void TroublesPopulate(BankStorage Bank)
        {
            // The overall system status is registered unconditionally, before any per-device item.
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.System));


            // Zones come first. The (string) cast on the Allocated item's Value requires it to
            // hold a string or null; any other type throws InvalidCastException here.
            VariantItem allocatedItem;
            AllocationAccessory allocation = new AllocationAccessory();
            allocatedItem = Bank.GetItem(VariantNames.Zone.Allocated);
            allocation.Value = (string)allocatedItem.Value;

            VariantItem statusItem = null;
            // Example: with Zones = 3 and only slot 1 allocated, zone 2's status is registered,
            // zones 1 and 3 get the dash string, and all three labels are still added.
            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                // IsExists takes the 0-based index, while the status name takes the 1-based zone
                // number.
                statusItem = Bank.GetItem(VariantNames.Status.GetZone(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    // An unallocated slot's status is not registered; its value is replaced by the
                    // placeholder instead.
                    statusItem.Value = "----------";
                }
                // The label is registered with Stored behaviour whether or not the slot is
                // allocated.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            //key fob
            allocation = new AllocationAccessory();
            // Key fob slots pair their status with the Codes full-name item rather than with a
            // KeyFOB label.
            allocatedItem = Bank.GetItem(VariantNames.KeyFOB.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Stored);
            }

            // Keypads follow the same pattern, with their count taken from Quantities.KeyPads.
            allocation = new AllocationAccessory();
            allocatedItem = Bank.GetItem(VariantNames.Keypad.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetKeypad(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            // Siren slots read allocation and labels from the Sounders items, and their count from
            // Quantities.Sirens.
            allocation = new AllocationAccessory();
            allocatedItem = Bank.GetItem(VariantNames.Sounders.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetSiren(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            //GSM
            statusItem = Bank.GetItem(VariantNames.Status.GSM);
            // Single-module check: the status item is registered only when the module type is set
            // and, once trimmed, differs from NONE; a type of " NONE " trims to NONE and gets the
            // placeholder. A null type matches neither branch, so the status item is neither
            // registered nor changed.
            if (Bank.GetItem(VariantNames.GSM.GetType).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.GSM.GetType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
            }
            //COB
            statusItem = Bank.GetItem(VariantNames.Status.COB);
            // COB uses the same null and NONE test on its own type item.
            if (Bank.GetItem(VariantNames.COB.GetType).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.COB.GetType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
            }
            //IP
            statusItem = Bank.GetItem(VariantNames.Status.IPC);
            // IP uses the same test, with its status item named IPC.
            if (Bank.GetItem(VariantNames.IP.GetType).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.IP.GetType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
            }
            //MAT
            statusItem = Bank.GetItem(VariantNames.Status.MAT);
            // MAT is tested on its LrtType item rather than on a GetType item.
            if (Bank.GetItem(VariantNames.MAT.LrtType).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.MAT.LrtType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
            }
            //Voice Module
            statusItem = Bank.GetItem(VariantNames.Status.GetVoiceModule);
            // The voice module is tested on its GetTypes item.
            if (Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
            }
            // The voice module label is added even when the module is absent or its type is null.
            _assistant.Bank.Add(Bank.GetItem(VariantNames.VoiceModule.GetLabel), TagItemBehavior.Stored);





            // Outputs use the same slot pattern, labelled through GetOutputLabel.
            allocation = new AllocationAccessory();
            allocatedItem = Bank.GetItem(VariantNames.Output.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetOutput(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);
            }

            //Zone Expander
            allocation = new AllocationAccessory();
            // Zone expander slots are counted by Quantities.Expanders.
            allocatedItem = Bank.GetItem(VariantNames.ZoneExpander.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetZoneExpander(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.ZoneExpander.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            //bus
            allocation = new AllocationAccessory();
            // Bus expander slots are counted by Quantities.BusZoneExpanders.
            allocatedItem = Bank.GetItem(VariantNames.BusExpander.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetBusExpander(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.BusExpander.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            //txpgm expander
            allocation = new AllocationAccessory();
            // Output expander allocation and labels come from the OutputExpender items.
            allocatedItem = Bank.GetItem(VariantNames.OutputExpender.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetOutputExpander(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.OutputExpender.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            //PowerSupply
            allocation = new AllocationAccessory();
            // Power supply slots are counted by Quantities.PowerSupply.
            allocatedItem = Bank.GetItem(VariantNames.PowerSupply.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetPowerSupply(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.PowerSupply.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            //receiver
            allocation = new AllocationAccessory();
            // Receiver slots are counted by Quantities.WirelessModule and report through the
            // wireless module status items.
            allocatedItem = Bank.GetItem(VariantNames.Receiver.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetWirelessModule(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Receiver.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            //reader
            allocation = new AllocationAccessory();
            // Proximity reader slots report through the key reader status items.
            allocatedItem = Bank.GetItem(VariantNames.ProximityReader.Allocated);
            allocation.Value = (string)allocatedItem.Value;
            for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
            {
                statusItem = Bank.GetItem(VariantNames.Status.GetKeyReader(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(statusItem);
                }
                else
                {
                    statusItem.Value = "----------";
                }
                _assistant.Bank.Add(Bank.GetItem(VariantNames.ProximityReader.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            // Runs only after every trouble item above has been registered or replaced by the
            // placeholder.
            SetTroublesOnly();
        }

        /// <summary>
        /// Rebuilds the screen from live bank values. The list rows, control bindings and
        /// registrations are produced only when _device is set. Otherwise the method goes straight
        /// to generating the registration.
        /// </summary>
        private Registration bank_populate(BankStorage Bank, bool need_save) // Convert database information into GUI. ALL GUI Entries from Bank
        {
            // Used only to turn each 1-based row number into the text of the first column.
            var postamble = new SerializeTypeConvert();
            if (_device != null)
            {
                // The rows are cleared before being re-added, so a repeated call replaces the
                // partition list instead of appending to it. The assistant's 3d array dictionary
                // is cleared at the same point, before any Linkage call below.
                glacialListViewPartitions.Items.Clear();
                _assistant.Clear3dArrayDic();


                // One row per partition. Column 0 is the number, column 1 the label and column 2
                // the status. Each linked cell comes from Linkage with 1 as its first argument,
                // then the 0-based row and the column index.
                for (int ipart = 0; ipart < _device.Panel.Quantities.Partitions; ipart++)
                {
                    // Here TagItemBehavior.Stored is passed to Bank.GetItem, not to
                    // _assistant.Bank.Add as in the other label registrations.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(ipart + 1), TagItemBehavior.Stored));
                    // We cannot do anything better because Template collection and indexes are absolutely independent from real bank structure
                    // Template must be generated on the start of the session depending on _device.Panel.Quantities settings
                    GLVItem subLVI = new GLVItem();
                    // Example: ipart = 0 gives a row whose first cell is formatted from 1, with
                    // Linkage called for row 0, columns 1 and 2.
                    GLVSubItem subLVI1 = new GLVSubItem(postamble.ToString(ipart + 1));
                    GLVSubItem subLVI2 = (GLVSubItem)Linkage(1, ipart, 1, Bank.GetItem(VariantNames.Partition.GetLabel(ipart + 1), TagItemBehavior.Stored));
                    GLVSubItem subLVI3 = (GLVSubItem)Linkage(1, ipart, 2, Bank.GetItem(VariantNames.Status.GetPartition(ipart + 1)));
                    subLVI.SubItems.Add(subLVI1);
                    subLVI.SubItems.Add(subLVI2);
                    subLVI.SubItems.Add(subLVI3);
                    // The row must hold all three subitems in this order, because the column
                    // indexes passed to Linkage assume position 0 is the number.
                    this.glacialListViewPartitions.Items.Add(subLVI);
                    // The same status item is linked again for this row with column -1, after the
                    // row has been added to the list.
                    Linkage(1, ipart, -1, Bank.GetItem(VariantNames.Status.GetPartition(ipart + 1)));
                }

                // The label, partition and serial code of every zone are registered as Stored
                // before the detector pass below, which may rewrite the serial code's value.
                for (int izone = 0; izone < _device.Panel.Quantities.Zones; izone++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(izone + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(izone + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(izone + 1)), TagItemBehavior.Stored);
                }
                AllocationAccessory zoneAllocation = new AllocationAccessory();
                VariantItem zonesAllocatedItem = Bank.GetItem(VariantNames.Zone.Allocated);
                zoneAllocation.Value = (string)zonesAllocatedItem.Value;
                // Each zone's detector source decides which item is bound to its control. W uses
                // the wireless serial number item. I, N, E and any other value use the serial code
                // item, after rewriting its value.
                for (int zoneallocated = 0; zoneallocated < _device.Panel.Quantities.Zones; zoneallocated++)
                {
                    VariantItem variantDT = null;
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(zoneallocated + 1)));
                    // The source is compared as text with the names of tagDetectorSourceType
                    // members. Value.ToString() gives the text the comparisons below rely on.
                    string dtType = Bank.GetItem(VariantNames.Zone.GetDetectorSource(zoneallocated + 1)).Value.ToString();

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorSource(zoneallocated + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(zoneallocated + 1)));
                    if (dtType == tagDetectorSourceType.W.ToString())
                    {
                        variantDT = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(zoneallocated + 1));
                    }
                    else if (dtType == tagDetectorSourceType.I.ToString())
                    {
                        // For source I, the detector type's text is matched against the member
                        // names of tagDetectorTypeSerialNumber, and the matching member's numeric
                        // value becomes the serial code. Example: a type value equal to a member
                        // named X whose value is 5 stores "5". With no match, the serial code
                        // keeps its current value.
                        string typeValue = Bank.GetItem(VariantNames.Zone.GetDetectorType(zoneallocated + 1)).Value.ToString();
                        variantDT = Bank.GetItem(VariantNames.Zone.GetSerialCode(zoneallocated + 1));
                        Array detectors = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));
                        for (int index = 0; index < detectors.Length; index++)
                        {
                            if (typeValue == detectors.GetValue(index).ToString())
                            {
                                // Unboxing with (long) succeeds only if
                                // tagDetectorTypeSerialNumber's underlying type is long.
                                variantDT.Value = ((long)detectors.GetValue(index)).ToString();
                                break;
                            }
                        }
                    }
                    else if (dtType == tagDetectorSourceType.N.ToString() || dtType == tagDetectorSourceType.E.ToString())
                    {
                        variantDT = Bank.GetItem(VariantNames.Zone.GetSerialCode(zoneallocated + 1));
                        // N and E zones get a fixed serial code string. Every other unlisted
                        // source falls back to the all-zero string below.
                        variantDT.Value = 12800000000.ToString();
                    }
                    else
                    {
                        variantDT = Bank.GetItem(VariantNames.Zone.GetSerialCode(zoneallocated + 1));
                        variantDT.Value = "00000000000";
                    }
                    // GetCDIControl receives the chosen item and the 1-based zone number. When it
                    // returns a control, the zone's status item is linked to it; otherwise the
                    // zone gets no status link.
                    Control ctrl = GetCDIControl(variantDT, zoneallocated + 1);

                    if (ctrl != null)
                    {
                        Linkage(ctrl, Bank.GetItem(VariantNames.Status.GetZone(zoneallocated + 1)));
                    }
                }

                // The clock label is bound to the live clock status item.
                Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper)); //Box Tamper Label and Value as string replacement
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored); //Panel version value added
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);//service mode added
                // Wireless detector allocation is registered as Stored alongside the other
                // panel-level items.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Stored);


                // Attach the keypads
                for (int iKeypads = 0; iKeypads < _device.Panel.Quantities.KeyPads; iKeypads++)
                {
                    // Keypad labels and serial codes are registered for every keypad slot, without
                    // checking allocation.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(iKeypads + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(iKeypads + 1)), TagItemBehavior.Stored);
                }
                //Display Status:Output info
                glacialListViewOutputsStatus.Items.Clear();
                // The output allocation string decides which output rows get a linked status cell.
                AllocationAccessory outputAllocation = new AllocationAccessory();
                VariantItem outputsAllocatedItem = Bank.GetItem(VariantNames.Output.Allocated);
                outputAllocation.Value = (string)outputsAllocatedItem.Value;
                // A row is built for every output, allocated or not; shouldDisplayed only decides
                // whether the status cell is linked. Example: with Outputs = 2 and only output 0
                // allocated, row 2 shows its number and label, an empty status cell, and gets no
                // -1 Linkage.
                for (int iZone = 0; iZone < _device.Panel.Quantities.Outputs; iZone++)
                {
                    bool shouldDisplayed = outputAllocation.IsExists(iZone);

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(iZone + 1)), TagItemBehavior.Stored);
                    GLVItem subLVI = new GLVItem();
                    GLVSubItem subLVI1 = new GLVSubItem(postamble.ToString(iZone + 1));
                    // Output cells use 3 as Linkage's first argument, where partition cells use 1.
                    GLVSubItem subLVI2 = (GLVSubItem)Linkage(3, iZone, 1, Bank.GetItem(VariantNames.Output.GetOutputLabel(iZone + 1)));
                    // An unlinked empty subitem keeps an unallocated output's row at three cells.
                    GLVSubItem subLVI3 = new GLVSubItem();
                    if (shouldDisplayed)
                    {
                        subLVI3 = (GLVSubItem)Linkage(3, iZone, 2, Bank.GetItem(VariantNames.Status.GetOutput(iZone + 1)));
                    }
                    subLVI.SubItems.Add(subLVI1);
                    subLVI.SubItems.Add(subLVI2);
                    subLVI.SubItems.Add(subLVI3);
                    this.glacialListViewOutputsStatus.Items.Add(subLVI);
                    if (shouldDisplayed)
                    {
                        Linkage(3, iZone, -1, Bank.GetItem(VariantNames.Status.GetOutput(iZone + 1)));
                    }
                }
                // Here the button text is refreshed unconditionally; default_populate does this
                // only when online.
                UpdateBtnText();
                // TroublesPopulate runs last, after both lists are built, and reads its trouble
                // items from the same bank.
                TroublesPopulate(Bank);
            }
            // When _device is null, nothing above runs and the registration reflects
            // _assistant.Bank as it currently stands.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Builds the same screen as bank_populate, differing only where noted. Partition status
        /// cells and the clock label are bound to Bank.GetDefault items, and the registration also
        /// carries the trouble variant names.
        /// </summary>
        private Registration default_populate(BankStorage Bank, bool need_save) // Convert database information into GUI. ALL GUI Entries from Bank
        {
            var postamble = new SerializeTypeConvert();
            if (_device != null)
            {
                glacialListViewPartitions.Items.Clear();
                _assistant.Clear3dArrayDic();


                for (int ipart = 0; ipart < _device.Panel.Quantities.Partitions; ipart++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(ipart + 1), TagItemBehavior.Stored));
                    // We cannot do anything better because Template collection and indexes are absolutely independent from real bank structure
                    // Template must be generated on the start of the session depending on _device.Panel.Quantities settings
                    GLVItem subLVI = new GLVItem();
                    GLVSubItem subLVI1 = new GLVSubItem(postamble.ToString(ipart + 1));
                    GLVSubItem subLVI2 = (GLVSubItem)Linkage(1, ipart, 1, Bank.GetItem(VariantNames.Partition.GetLabel(ipart + 1), TagItemBehavior.Stored));
                    // Status cells and the -1 link use GetDefault, while partition labels still
                    // come from GetItem.
                    GLVSubItem subLVI3 = (GLVSubItem)Linkage(1, ipart, 2, Bank.GetDefault(VariantNames.Status.GetPartition(ipart + 1)));
                    subLVI.SubItems.Add(subLVI1);
                    subLVI.SubItems.Add(subLVI2);
                    subLVI.SubItems.Add(subLVI3);
                    this.glacialListViewPartitions.Items.Add(subLVI);
                    Linkage(1, ipart, -1, Bank.GetDefault(VariantNames.Status.GetPartition(ipart + 1)));
                }

                for (int izone = 0; izone < _device.Panel.Quantities.Zones; izone++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(izone + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(izone + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(izone + 1)), TagItemBehavior.Stored);
                }
                AllocationAccessory actres3 = new AllocationAccessory();
                VariantItem temp3 = Bank.GetItem(VariantNames.Zone.Allocated);
                actres3.Value = (string)temp3.Value;
                // Zone detector handling is the same as in bank_populate, including the rewriting
                // of serial code values in the bank.
                for (int zoneallocated = 0; zoneallocated < _device.Panel.Quantities.Zones; zoneallocated++)
                {
                    VariantItem variantDT = null;
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(zoneallocated + 1)));
                    string dtType = Bank.GetItem(VariantNames.Zone.GetDetectorSource(zoneallocated + 1)).Value.ToString();

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorSource(zoneallocated + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(zoneallocated + 1)));
                    if (dtType == tagDetectorSourceType.W.ToString())
                    {
                        variantDT = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(zoneallocated + 1));
                    }
                    else if (dtType == tagDetectorSourceType.I.ToString())
                    {
                        string typeValue = Bank.GetItem(VariantNames.Zone.GetDetectorType(zoneallocated + 1)).Value.ToString();
                        variantDT = Bank.GetItem(VariantNames.Zone.GetSerialCode(zoneallocated + 1));
                        Array detectors = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));
                        for (int index = 0; index < detectors.Length; index++)
                        {
                            if (typeValue == detectors.GetValue(index).ToString())
                            {
                                variantDT.Value = ((long)detectors.GetValue(index)).ToString();
                                break;
                            }
                        }
                    }
                    else if (dtType == tagDetectorSourceType.N.ToString() || dtType == tagDetectorSourceType.E.ToString())
                    {
                        variantDT = Bank.GetItem(VariantNames.Zone.GetSerialCode(zoneallocated + 1));
                        variantDT.Value = 12800000000.ToString();
                    }
                    else
                    {
                        variantDT = Bank.GetItem(VariantNames.Zone.GetSerialCode(zoneallocated + 1));
                        variantDT.Value = "00000000000";
                    }
                    Control ctrl = GetCDIControl(variantDT, zoneallocated + 1);

                    if (ctrl != null)
                    {
                        Linkage(ctrl, Bank.GetItem(VariantNames.Status.GetZone(zoneallocated + 1)));
                    }
                }

                // The clock label is bound to the default clock item rather than the live one.
                Linkage(labelDeviceClock, Bank.GetDefault(VariantNames.Status.Clock));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper)); //Box Tamper Label and Value as string replacement
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored); //Panel version value added
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);//service mode added
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Stored);


                // Attach the keypads
                for (int iKeypads = 0; iKeypads < _device.Panel.Quantities.KeyPads; iKeypads++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(iKeypads + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(iKeypads + 1)), TagItemBehavior.Stored);
                }
                //Display Status:Output info
                glacialListViewOutputsStatus.Items.Clear();
                AllocationAccessory actres = new AllocationAccessory();
                VariantItem temp = Bank.GetItem(VariantNames.Output.Allocated);
                actres.Value = (string)temp.Value;
                for (int iZone = 0; iZone < _device.Panel.Quantities.Outputs; iZone++)
                {
                    bool shouldDisplayed = actres.IsExists(iZone);
                    // The allocation result is overridden, so every output row gets a linked
                    // status cell and a -1 Linkage, unlike bank_populate.
                    shouldDisplayed = true;

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(iZone + 1)), TagItemBehavior.Stored);
                    GLVItem subLVI = new GLVItem();
                    GLVSubItem subLVI1 = new GLVSubItem(postamble.ToString(iZone + 1));
                    GLVSubItem subLVI2 = (GLVSubItem)Linkage(3, iZone, 1, Bank.GetItem(VariantNames.Output.GetOutputLabel(iZone + 1)));
                    GLVSubItem subLVI3 = new GLVSubItem();
                    if (shouldDisplayed) subLVI3 = (GLVSubItem)Linkage(3, iZone, 2, Bank.GetItem(VariantNames.Status.GetOutput(iZone + 1)));
                    subLVI.SubItems.Add(subLVI1);
                    subLVI.SubItems.Add(subLVI2);
                    subLVI.SubItems.Add(subLVI3);
                    this.glacialListViewOutputsStatus.Items.Add(subLVI);
                    if (shouldDisplayed) Linkage(3, iZone, -1, Bank.GetItem(VariantNames.Status.GetOutput(iZone + 1)));
                }
                // The button text is refreshed only while _online is set.
                if (_online) UpdateBtnText();
                TroublesPopulate(Bank);
            }
            // Unlike bank_populate, the trouble variant names derived from Bank are passed to
            // GenerateRegistration as a third argument.
            return _assistant.GenerateRegistration(ScreenId, Hidden, GetTroublesVariantNames(Bank));
        }
    }
}
