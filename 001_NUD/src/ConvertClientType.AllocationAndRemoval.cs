/*
 * Checks whether any configured bus device in a BankStorage is allocated to a given bus id, and
 * deletes the per-device setting items for several device kinds. The combined check runs through
 * the device groups in a fixed order, uses one of three helpers for each group, and stops at the
 * first hit. Each helper reads an allocation item, splits its comma-separated value and compares
 * the second field with the bus id; missing or badly formed items are logged and count as not
 * allocated. The removal helpers delete a fixed list of keys, each suffixed with the 1-based
 * device number. Every method except GetFileSystemVersion catches exceptions and logs them through
 * the shared static logger.
 */
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;
using System;
using System.Reflection;

namespace NUD
{
  public partial class ConvertClientType
  {
    /// <summary>
    /// Returns true as soon as any one group reports a device on busId, so groups later in the list
    /// are not read after a hit. The busId string is passed through unchanged and compared as text,
    /// so "3" and " 3" match only because each helper trims the field before comparing. Returns
    /// false when no group matches or when an exception escapes the helpers.
    /// </summary>
    private bool IsAllocateedAnyBusDevicesOnBusId3Or4(
      string busId,
      BankStorage bank,
      Device device)
    {
      // Stays false until a helper returns true, and every true result returns at once. The value
      // reaching the catch block is therefore always false.
      bool isAllocated = false;
      bool isAllocateedAnyBusDevicesOnBusId3Or4;
      try
      {
        // Group helper arguments are, in order: the item whose value marks which slots exist, the
        // number of slots to scan taken from the panel quantities, and the prefix that is suffixed
        // with the 1-based slot number to name each slot's allocation item.
        isAllocated = this.IsAllocateedGroupBusDevicesOnBusId(bank, busId, CommandsText.CommandExistsKeyReader, device.Panel.Quantities.ProximityReader, CommandsText.KeyReaderAllocation);
        if (isAllocated)
          return true;
        isAllocated = this.IsAllocateedGroupBusDevicesOnBusId(bank, busId, CommandsText.CommandExistsZoneExpander, device.Panel.Quantities.Expanders, CommandsText.ZoneExpanderAllocation);
        if (isAllocated)
          return true;
        isAllocated = this.IsAllocateedGroupBusDevicesOnBusId(bank, busId, CommandsText.CommandExistsBusZoneExpanders, device.Panel.Quantities.BusZoneExpanders, CommandsText.BusExpanderAllocation);
        if (isAllocated)
          return true;
        isAllocated = this.IsAllocateedGroupBusDevicesOnBusId(bank, busId, CommandsText.CommandExistsPowerSupply, device.Panel.Quantities.PowerSupply, CommandsText.PowerSupplyAllocation);
        if (isAllocated)
          return true;
        isAllocated = this.IsAllocateedGroupBusDevicesOnBusId(bank, busId, CommandsText.CommandExistsOutputExpander, device.Panel.Quantities.OutputExpanders, CommandsText.OutputExpanderAllocation);
        if (isAllocated)
          return true;
        isAllocated = this.IsAllocateedGroupBusDevicesOnBusId(bank, busId, CommandsText.CommandExistsWirelessModules, device.Panel.Quantities.WirelessModule, CommandsText.WirelessModuleAllocation);
        if (isAllocated)
          return true;
        // Bus detectors follow the same pattern, scanned over the panel's zone count. The value
        // with the required field count of 5 is used as the per-slot prefix.
        isAllocated = this.IsAllocateedGroupBusDevicesOnBusId(bank, busId, CommandsText.BusDetectorsAllocation, device.Panel.Quantities.Zones, CommandsText.BusDetectorAllocationProsysPlus);
        if (isAllocated)
          return true;
        // Keypads and sirens each need two existence items, one for all slots and one for wireless
        // slots. Only slots that are present and not wireless are checked against the bus.
        isAllocated = this.IsAllocatedGroupKeypadsSirensBusDevicesOnBusId(bank, busId, CommandsText.CommandExistsKeypads, CommandsText.WirelessKeypadsAllocation, device.Panel.Quantities.KeyPads, CommandsText.KeypadAllocation);
        if (isAllocated)
          return true;
        isAllocated = this.IsAllocatedGroupKeypadsSirensBusDevicesOnBusId(bank, busId, CommandsText.CommandExistsSirens, CommandsText.WirelessSirenAllocation, device.Panel.Quantities.Sirens, CommandsText.SirenAllocation);
        if (isAllocated)
          return true;
        // The voice module, MAT card and COB module each have one allocation item and no per-slot
        // list, so the single-device helper reads the item directly.
        isAllocated = this.IsAllocateedSingleBusDevicesOnBusId(bank, busId, CommandsText.VoiceModuleAllocation);
        if (isAllocated)
          return true;
        isAllocated = this.IsAllocateedSingleBusDevicesOnBusId(bank, busId, CommandsText.MatCardAllocation);
        if (isAllocated)
          return true;
        isAllocated = this.IsAllocateedSingleBusDevicesOnBusId(bank, busId, CommandsText.CobModuleAllocation);
        if (isAllocated)
          return true;
        // Reached only when every check returned false, so this stores false.
        isAllocateedAnyBusDevicesOnBusId3Or4 = isAllocated;
      }
      catch (Exception ex)
      {
        // The helpers catch their own exceptions, so this handler only runs if reading the panel
        // quantities from device throws, for example when device or its Panel is null.
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
        isAllocateedAnyBusDevicesOnBusId3Or4 = isAllocated;
      }
      return isAllocateedAnyBusDevicesOnBusId3Or4;
    }

    /// <summary>
    /// Reads one allocation item named alocCommand and reports whether its second comma-separated
    /// field equals busId. Returns false for the literal value "NONE", for a missing item or value,
    /// for a value that does not split into exactly four fields, and for any exception. The last
    /// three cases are logged, and "NONE" is not.
    /// </summary>
    private bool IsAllocateedSingleBusDevicesOnBusId(
      BankStorage bank,
      string busId,
      string alocCommand)
    {
      try
      {
        // The null check on both the item and its Value covers a bank with no such key as well as
        // a key whose value was never set.
        VariantItem itemByName = bank.GetItem(alocCommand);
        if (itemByName != null && itemByName.Value != null)
        {
          // "NONE" marks an unallocated device and is not a format error, so it returns before the
          // field-count check that would otherwise log it.
          if (itemByName.Value.ToString().Trim().Equals("NONE"))
            return false;
          // The value is trimmed as a whole, and each field is trimmed again before comparing. For
          // example, "A, 3,B,C" has four fields, and field 1 " 3" trimmed equals busId "3", so the
          // method returns true.
          string[] fields = itemByName.Value.ToString().Trim().Split(',');
          if (fields.Length == 4)
          {
            // Only field index 1 is compared with the bus id. The other three fields must exist
            // but are not examined.
            if (fields[1].ToString().Trim() == busId)
              return true;
          }
          else
            ConvertClientType._ralnotixLoggingClass.ApplLog.Error(string.Format("incorrect {0}={1} command format on bus {2}, should be 4 parameters", (object) itemByName.VariantName, (object) itemByName.Value.ToString(), (object) busId), MethodBase.GetCurrentMethod().Name);
        }
        else
          ConvertClientType._ralnotixLoggingClass.ApplLog.Error(string.Format("command = {0} deviceTypeItem == null or deviceTypeItem.Value == null on bus {1}", (object) alocCommand, (object) busId), MethodBase.GetCurrentMethod().Name);
      }
      catch (Exception ex)
      {
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
      return false;
    }

    /// <summary>
    /// Scans slots 0 to devicePanelQuantities - 1 of one device group. For each slot that the
    /// existence value marks as present, it reads the slot's allocation item and returns true if
    /// the item's second field equals busId. A quantity of zero or less skips the loop and returns
    /// false. Missing items, items whose device type is "NONE", and items with the wrong field
    /// count are logged and skipped, so the scan goes on to the next slot.
    /// </summary>
    private bool IsAllocateedGroupBusDevicesOnBusId(
      BankStorage bank,
      string busId,
      string alocCommand,
      int devicePanelQuantities,
      string typeCommand)
    {
      // The AllocationAccessory holds the existence value, and IsExists(index) is asked about each
      // zero-based slot.
      AllocationAccessory all = new AllocationAccessory();
      try
      {
        // Default field count for an allocation value. Some group prefixes replace it below.
        // Because typeCommand does not change during the loop, the replaced value stays the same
        // for every slot.
        int fieldCount = 4;
        // Has no null check, unlike the per-slot reads. If the existence item or its value is
        // missing, the resulting exception is caught below and the whole group counts as not
        // allocated.
        all.Value = bank.GetItem(alocCommand).Value.ToString().Trim();
        for (int index = 0; index < devicePanelQuantities; ++index)
        {
          if (index < devicePanelQuantities && all.IsExists(index))
          {
            // Slot indexes are zero-based, but item names are one-based. For example, index 0 with
            // a prefix P reads item "P1", and index 4 reads "P5".
            string name = typeCommand + (index + 1).ToString();
            // This per-slot read is null-checked, so one missing slot item is logged and the loop
            // moves on instead of aborting the group.
            VariantItem itemByName = bank.GetItem(name);
            if (itemByName == null || itemByName.Value == null)
              ConvertClientType._ralnotixLoggingClass.ApplLog.Error(string.Format("command = {0} deviceTypeItem == null or deviceTypeItem.Value == null on bus {1}", (object) name, (object) busId), MethodBase.GetCurrentMethod().Name);
            else if (this._assistant.GetBusDeviceType(itemByName) == "NONE")
            {
              // The device-type lookup is delegated to the shared _assistant. A slot whose type is
              // "NONE" is present in the existence value but has no device, so it is logged as
              // inconsistent and not counted.
              ConvertClientType._ralnotixLoggingClass.ApplLog.Error(string.Format("Bus {0}: Bus device is allocated {1}={2} but there is no device type {3}={4}", (object) busId, (object) alocCommand, (object) all.Value, (object) name, (object) itemByName.Value), MethodBase.GetCurrentMethod().Name);
            }
            else
            {
              // The split happens before the field count is chosen. The check below compares
              // against a count that depends on the group prefix.
              string[] fields = itemByName.Value.ToString().Trim().Split(',');
              // Required field counts by prefix: the zone expander allocation needs 9 fields, the
              // wireless module allocation needs 6, the ProSys Plus bus detector allocation needs
              // 5, and every other prefix needs 4. A value with a different count goes to the
              // format-error log instead of the bus comparison.
              if (typeCommand == CommandsText.ZoneExpanderAllocation)
                fieldCount = 9;
              else if (typeCommand == CommandsText.WirelessModuleAllocation)
                fieldCount = 6;
              else if (typeCommand == CommandsText.BusDetectorAllocationProsysPlus)
                fieldCount = 5;
              // With the right field count, a slot on another bus continues straight to the next
              // slot, so the error log after this block runs only when the field count is wrong.
              if (fields.Length == fieldCount)
              {
                // Bus ids are compared as trimmed strings. If the value for slot 2 is "x,4,..."
                // with the right count and busId is "3", slot 2 is skipped and the scan continues.
                if (!(fields[1].ToString().Trim() == busId))
                  continue;
                return true;
              }
              // The log names the item, its raw value and the bus. The group scan does not stop on
              // a malformed slot.
              ConvertClientType._ralnotixLoggingClass.ApplLog.Error(string.Format("incorrect {0}={1} command format, should be 4 parameters on bus {2}", (object) itemByName.VariantName, (object) itemByName.Value.ToString(), (object) busId), MethodBase.GetCurrentMethod().Name);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // This catches failures such as a missing existence item, and the method then returns
        // false as if nothing were allocated.
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
      return false;
    }

    /// <summary>
    /// Same slot scan as the group helper, but for groups that can mix wired and wireless devices.
    /// A slot is checked only when the general existence value marks it and the wireless existence
    /// value does not. Every allocation value must have exactly four fields, and there is no "NONE"
    /// device-type check here. Returns true at the first matching slot and false otherwise,
    /// including on any exception.
    /// </summary>
    private bool IsAllocatedGroupKeypadsSirensBusDevicesOnBusId(
      BankStorage bank,
      string busId,
      string alocCommand,
      string alocWirelessCommand,
      int devicePanelQuantities,
      string typeCommand)
    {
      try
      {
        // all holds the existence value for all slots, and allocationAccessory holds the wireless
        // existence value. Both use the same zero-based slot numbering.
        AllocationAccessory all = new AllocationAccessory();
        AllocationAccessory allocationAccessory = new AllocationAccessory();
        // Both existence reads have no null check. A missing item throws, and the group is treated
        // as not allocated after logging.
        all.Value = bank.GetItem(alocCommand).Value.ToString().Trim();
        allocationAccessory.Value = bank.GetItem(alocWirelessCommand).Value.ToString().Trim();
        for (int index = 0; index < devicePanelQuantities; ++index)
        {
          // Wireless slots are excluded. For example, if slot index 1 is set in both values, it is
          // skipped and its allocation item is never read. If slot index 2 is set only in the
          // general value, item typeCommand + "3" is read.
          if (all.IsExists(index) && !allocationAccessory.IsExists(index))
          {
            string name = typeCommand + (index + 1).ToString();
            VariantItem itemByName = bank.GetItem(name);
            if (itemByName == null || itemByName.Value == null)
              ConvertClientType._ralnotixLoggingClass.ApplLog.Error(string.Format("command = {0} deviceTypeItem == null or deviceTypeItem.Value == null on bus {1}", (object) name, (object) busId), MethodBase.GetCurrentMethod().Name);
            else
            {
              // The split comes after the null check, so Value is non-null here.
              string[] fields = itemByName.Value.ToString().Trim().Split(',');
              // Unlike the group helper, the required count is fixed at four for both keypads and
              // sirens.
              if (fields.Length == 4)
              {
                // A correctly formed value on another bus continues the scan without logging. Only
                // a wrong field count falls through to the error log.
                if (!(fields[1].ToString().Trim() == busId))
                  continue;
                return true;
              }
              ConvertClientType._ralnotixLoggingClass.ApplLog.Error(string.Format("incorrect {0}={1} command format, should be 4 parameters on bus {2}", (object) itemByName.VariantName, (object) itemByName.Value.ToString(), (object) busId), MethodBase.GetCurrentMethod().Name);
            }
          }
        }
      }
      catch (Exception ex)
      {
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
      return false;
    }

    /// <summary>
    /// Reads the file system version item, trims it and converts the text to a decimal with
    /// CommandVersionValidation. There is no try/catch here, so any exception from the read or the
    /// conversion reaches the caller.
    /// </summary>
    private decimal GetFileSystemVersion(BankStorage bank) => new CommandVersionValidation().ConvertLighsysVersionText2decimal(bank.GetItem(CommandsText.FileSystemVersion).Value.ToString().Trim());

    /// <summary>
    /// Deletes every keypad setting item for the zero-based slot i by removing each prefix suffixed
    /// with i + 1. For example, i = 0 removes "KPLABEL1", "KPPART1" and so on. The removals run in
    /// sequence inside one try block, so an exception stops the remaining removals for that keypad
    /// after logging.
    /// </summary>
    private void RemoveKeypadItemsCommand(BankStorage bank, int i)
    {
      try
      {
        // Keys are built with string.Format as prefix followed by the 1-based number, which
        // matches the names read by the allocation helpers above.
        bank.Remove(string.Format("{0}{1}", (object) "KPLABEL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPPART", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPMASK", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPEKEY", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPMULTIV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPREMARK", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPCHIME", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPEXBPS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPASK1", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPASK2", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPASK3", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPFUNC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPSV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPSN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTYPKPA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTSRKP", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPRSSI", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KPSTT", (object) (i + 1)));
      }
      catch (Exception ex)
      {
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Deletes the siren setting items for zero-based slot i, using prefix plus i + 1 as each key.
    /// As with the other removal helpers, one exception ends the sequence, so items after the
    /// failing key stay in the bank.
    /// </summary>
    private void RemoveSirenItemsCommand(BankStorage bank, int i)
    {
      try
      {
        // The device-type item is removed first, before the label and behaviour items.
        bank.Remove(string.Format("{0}{1}", (object) "DTYPSNA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SLABEL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSNDAL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSNDSQ", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSTRSQ", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SPART", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SVOL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSTR", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSTRBLK", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSTRSQS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSTRSQS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SLEDPTY", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SBATTST", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SLAMPTY", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SLAMPBR", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SPROXL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SPWRSRC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SRDPWR", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SALSND", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SREMARK", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SLVLEA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SSV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SLVLAL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SLVLSQ", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSSRBV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSSRBL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSSRAV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSSRBC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSSRCC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSSRLC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SNVER", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SRSSI", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "SNSTT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTSRSN", (object) (i + 1)));
      }
      catch (Exception ex)
      {
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Deletes the zone expander items for zero-based slot i. For example, i = 2 removes "ZeLABEL3"
    /// through "DTSRZE3". The label prefix uses mixed case, while the other prefixes are upper
    /// case, and keys are built exactly as written.
    /// </summary>
    private void RemoveZoneExpanderItemsCommand(BankStorage bank, int i)
    {
      try
      {
        bank.Remove(string.Format("{0}{1}", (object) "ZeLABEL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZERESSET", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZEEOLR", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZEDEOL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZETEOL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTYPZEA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZESTT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSZEVAX", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZEVER", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTSRZE", (object) (i + 1)));
      }
      catch (Exception ex)
      {
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Deletes the proximity key reader items for zero-based slot i, from the label through the
    /// status items. Each key is the prefix plus i + 1.
    /// </summary>
    private void RemoveProximityKeyReaderItemsCommand(BankStorage bank, int i)
    {
      try
      {
        bank.Remove(string.Format("{0}{1}", (object) "PREADERLABEL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTYPKRA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KRQARM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KRRDYLED", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KRARMLED", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KRSTYLED", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KRBYPLED", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KRMASK", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "KRSTT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTSRKR", (object) (i + 1)));
      }
      catch (Exception ex)
      {
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Deletes every detector item for zero-based slot i, covering the zone, bus-zone, two-wire and
    /// camera prefixes as well as the numbered diagnostic keys. Digits in a prefix come before the
    /// slot number, so "DSBZPL1" for i = 0 becomes "DSBZPL11". An exception from any removal skips
    /// all the later keys for that slot.
    /// </summary>
    private void RemoveDetectorItemsCommand(BankStorage bank, int i)
    {
      try
      {
        bank.Remove(string.Format("{0}{1}", (object) "ZLBL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZTYPE", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZSNDARM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZTERM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZAREA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZPART", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZSN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZONEDESC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZRSPNS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZPLSCNT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZSNDDARM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZSNDSTY", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZFORCE", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZABORT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTYPBDA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZLEDS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZMWRNG", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZALMLG", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZLNSTY", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZANTMSK", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZARMDIS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZARMOD", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZARTME", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZACT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZAMWBY", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZGRNLN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZSTST", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZSENS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZSWAY", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZPROXAM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZSSENS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZINTRF", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZEXP", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZTEMP", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZHTEMP", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZLTEMP", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZNOTI", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "WZSV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WRSWEN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WHOLD", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WENSAB", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZIN1TERM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZIN2TERM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WRSPTM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WPLSCN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WSMOPM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WENLED", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WENAM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WALKTS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WPRSNS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WMWSNS", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "Z2WENVB", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMNUMPC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMVGA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFRINT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMLCOMP", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMCOLOR", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMPREEV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFOLDU", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFOLPN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFOLFI", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFOLMD", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFOLIN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFOLTM", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFOLCN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "CAMFZN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZSTT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZCONF", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZTST", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZPL1", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZPN1", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZPL2", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZPN2", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZPL3", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZPN3", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZWL1", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZWN1", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZWL2", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZWN2", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZAM1", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZAM2", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZAM3", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "BZVER", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZST", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZSTN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSBZTMP", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ZRSSI", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTSRBD", (object) (i + 1)));
      }
      catch (Exception ex)
      {
        // Logged through the same static logger as the other removal helpers, with the method name
        // taken from reflection.
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Deletes the power supply items for zero-based slot i, including the numbered diagnostic keys
    /// and the version and status keys. Each key is the prefix plus i + 1.
    /// </summary>
    private void RemovePowerSupplyItemsCommand(BankStorage bank, int i)
    {
      try
      {
        bank.Remove(string.Format("{0}{1}", (object) "PSLABEL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTYPPSA", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "PSHORN", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "PSMASK", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSPSBV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSPSEV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSPSEC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DSPSCC", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "PSVER", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "PSSTT", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "DTSRPS", (object) (i + 1)));
      }
      catch (Exception ex)
      {
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Deletes the output items for zero-based slot i. The prefixes "OZONE1" to "OZONE5" already
    /// end in a digit, so for i = 0 the keys are "OZONE11" to "OZONE51". A failure on one key stops
    /// the rest after it is logged.
    /// </summary>
    private void RemoveOutputItemsCommand(BankStorage bank, int i)
    {
      try
      {
        bank.Remove(string.Format("{0}{1}", (object) "OLBL", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OTYPE", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OPULSE", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OGROP", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OFLLOW", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OACTV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "ODACTV", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OUSER", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OZONE1", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OZONE2", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OZONE3", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OZONE4", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OZONE5", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OPART", (object) (i + 1)));
        bank.Remove(string.Format("{0}{1}", (object) "OSTT", (object) (i + 1)));
      }
      catch (Exception ex)
      {
        ConvertClientType._ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
      }
    }
  }
}
