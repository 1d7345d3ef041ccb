/*
 * Rewrites a configuration bank in place, one accessory family per method: proximity key readers,
 * zone expanders, bus zone expanders, output expanders, outputs, wireless modules, the voice
 * module and key fobs. Most of these methods read a presence string for the family and walk every
 * slot up to the panel's quantity for that family. For each slot marked present, they rewrite its
 * allocation into a comma-separated entry built from the shared _busId field, or add a new channel
 * entry. Helper entries are then removed, fixed-width masks are padded, and the slot's remaining
 * keys are passed with the bank to CheckLsValueDiffFromLspDefault. Every method catches and logs
 * its own exceptions, so a failure leaves the bank partly converted without telling the caller.
 */
using System;
using System.Collections.Generic;

using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.BaseClass;

namespace NUD
{
    public partial class ConvertClientType
    {
        #region METHODS PRIVATE

        #region LIGHTSYS TO LIGHTSYSPLUS

        #region CONVERT UPDATE LS MEMORY

        /***************************************************************************************************
         * Summery:  convert update lightsys memory for ProximitykeyReader 
         * Params:  1) device: (IN) Panel definition device
         *          2) bank: (IN) bank memory
         * Returns:   void                                                            
         * *************************************************************************************************/
        private void ProximitykeyReaderConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // Anything thrown inside ends the loop at the current slot: the later slots are left
            // in their old form and the caller is not told.
            try
            {
                // The presence string is read once, before the loop, and then queried per slot, so
                // entries that later code adds to the bank do not change which slots count as
                // present.
                AllocationAccessory existsAllocations = new AllocationAccessory();
                existsAllocations.Value = bank.GetItem(CommandsText.CommandExistsKeyReader).Value.ToString().Trim();

                // The loop bound comes from the panel definition, not from the length of the
                // presence string. Every slot up to that quantity gets the padding and default
                // checks, whether or not a reader is present there.
                for (int accessoryIndex = 0; accessoryIndex < device.Panel.Quantities.ProximityReader; accessoryIndex++)
                {
                    // IsExists takes the zero-based loop index, but every bank key below uses the
                    // one-based slot number (accessoryIndex + 1).
                    if (existsAllocations.IsExists(accessoryIndex))
                    {
                        // The attribute key is the allocation prefix followed by the one-based
                        // slot number, so index 0 addresses the first reader's allocation.
                        string atrribute = CommandsText.KeyReaderAllocation + (accessoryIndex + 1).ToString();
                        VariantItem attControl = bank.GetItem(atrribute);

                        //ignore NONE CONTROL NOT ADD
                        if ((attControl != null) &&
                            (attControl.Value != null) &&
                            (attControl.Value.ToString().Trim() != busDeviceNotExist))
                        {
                            // The allocation becomes "original,busId,slot,RUN". For example, an
                            // allocation of "3" in slot index 0 with bus id 2 becomes "3,2,1,"
                            // followed by the integer value of SFUChoices.RUN. A reader skipped
                            // here still gets the mask padding and default checks below.
                            bank.SetValue(atrribute, string.Format("{0},{1},{2},{3}", attControl.Value.ToString().Trim(), _busId, accessoryIndex + 1, (int)SFUChoices.RUN));             
                            // The bus-test result is removed only for a reader whose allocation
                            // was rewritten on the line above. An absent or empty slot keeps
                            // whatever result entry it had.
                            bank.Remove(CommandsText.BusTestKeyReaderResult(accessoryIndex + 1));
                        }
                    }

                    //*** CHANGE STMP TO 00000000
                    VariantItem attMask = bank.GetItem("KRMASK" + (accessoryIndex + 1).ToString());
                    // PadRight only lengthens the value, never shortens it: a mask of "101"
                    // becomes "10100000", while a value already eight or more characters long is
                    // stored unchanged. The padding runs before the KRMASK default check below, so
                    // that check sees the padded value.
                    bank.SetValue(string.Format("{0}{1}", "KRMASK", accessoryIndex + 1), attMask.Value.ToString().PadRight(8, '0'));               //***To save Characters

                    // These per-slot keys are checked on every pass of the loop, including for
                    // slots that are absent or whose allocation is the not-exist marker.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "DTYPKR", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "PREADERLABEL", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "KRMASK", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "KRQARM", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "KRRDYLED", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "KRARMLED", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "KRSTYLED", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "KRBYPLED", accessoryIndex + 1)), bank);

                }
            }
            catch (Exception ex)
            {
                // The log entry names this method through reflection, so the log shows which
                // accessory family stopped converting.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /***************************************************************************************************
         * Summery:  convert update lightsys memory for ZoneExpander
         * Params:  1) device: (IN) Panel definition device
         *          2) bank: (IN) bank memory
         * Returns:   void                                                            
         * *************************************************************************************************/
        private void ZoneExpanderConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // Any exception is logged with the method name and swallowed, leaving the slots before
            // the failure converted and the rest untouched.
            try
            {
                AllocationAccessory existsAllocations = new AllocationAccessory();
                // The zone-expander presence string decides, slot by slot, whether an allocation
                // is rewritten. Its length is not checked against the quantity used as the loop
                // bound.
                existsAllocations.Value = bank.GetItem(CommandsText.CommandExistsZoneExpander).Value.ToString().Trim();

                for (int accessoryIndex = 0; accessoryIndex < device.Panel.Quantities.Expanders; accessoryIndex++)
                {
                    // The zero-based index is passed to IsExists. The keys built below use the
                    // one-based slot number.
                    if (existsAllocations.IsExists(accessoryIndex))
                    {
                        string atrribute = CommandsText.ZoneExpanderAllocation + (accessoryIndex + 1).ToString();
                        VariantItem attControl = bank.GetItem(atrribute);

                        //ignore NONE CONTROL NOT ADD
                        if ((attControl == null) ||
                            (attControl.Value == null) ||
                            (attControl.Value.ToString().Trim() == busDeviceNotExist))
                            continue;

                        // This family gets nine fields instead of four. For example, allocation
                        // "4" at index 1 becomes "4,<busId>,2,<RUN>,0,2200,2200,0,0", where the
                        // last five constants are written for every converted expander.
                        bank.SetValue(atrribute, string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", attControl.Value.ToString().Trim(), _busId, accessoryIndex + 1, (int)SFUChoices.RUN, 0, 2200, 2200, 0, 0));     //5 STAM,ZoneExpFREs,Rres,MRes,Hres
                    }

                    // These checks are only reached when the slot is absent, or present with a
                    // real allocation. A present slot whose allocation is null or the not-exist
                    // marker hits the continue above and skips these checks. The key-reader
                    // method, by contrast, runs its checks for every slot.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "ZEFRSTZ", (accessoryIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "DTYPZE", (accessoryIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "ZERESSET", (accessoryIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "ZEEOLR", (accessoryIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "ZEDEOL", (accessoryIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "ZETEOL", (accessoryIndex + 1))), bank);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /***************************************************************************************************
         * Summery:  convert update lightsys memory for BusZoneExpander
         * Params:  1) device: (IN) Panel definition device
         *          2) bank: (IN) bank memory
         * Returns:   void                                                            
         * *************************************************************************************************/
        private void BusZoneExpanderConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                AllocationAccessory existsAllocations = new AllocationAccessory();
                // The bus zone expander family has its own presence string, separate from the one
                // read for zone expanders.
                existsAllocations.Value = bank.GetItem(CommandsText.CommandExistsBusZoneExpanders).Value.ToString().Trim();

                // The loop bound is the panel's BusZoneExpanders quantity.
                for (int accessoryIndex = 0; accessoryIndex < device.Panel.Quantities.BusZoneExpanders; accessoryIndex++)
                {
                    if (existsAllocations.IsExists(accessoryIndex))
                    {
                        string atrribute = CommandsText.BusExpanderAllocation + (accessoryIndex + 1).ToString();
                        VariantItem attControl = bank.GetItem(atrribute);

                        //ignore NONE CONTROL NOT ADD
                        if ((attControl == null) ||
                            (attControl.Value == null) ||
                            (attControl.Value.ToString().Trim() == busDeviceNotExist))
                            continue;

                        // This produces the same four-field layout as the key readers: original
                        // allocation, bus id, one-based slot and the RUN value.
                        bank.SetValue(atrribute, string.Format("{0},{1},{2},{3}", attControl.Value.ToString().Trim(), _busId, accessoryIndex + 1, (int)SFUChoices.RUN));     
                        // The stale bus-test result is dropped only after the allocation has been
                        // rewritten. A slot skipped by the continue keeps it.
                        bank.Remove(CommandsText.BusTestBusZoneExpanderResult(accessoryIndex + 1));
                    }

                    // Only the DTYPBE key is checked per slot. Like the zone expanders, a present
                    // slot with an empty allocation skips this check because of the continue.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "DTYPBE", accessoryIndex + 1)), bank);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /***************************************************************************************************
         * Summery:  convert update lightsys memory for OutputExpander
         * Params:  1) device: (IN) Panel definition device
         *          2) bank: (IN) bank memory
         * Returns:   void                                                            
         * *************************************************************************************************/
        private void OutputExpanderConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                AllocationAccessory existsAllocations = new AllocationAccessory();
                // The output-expander presence string is queried per slot with the zero-based
                // index.
                existsAllocations.Value = bank.GetItem(CommandsText.CommandExistsOutputExpander).Value.ToString().Trim();

                // The loop bound is the panel's OutputExpanders quantity. That is separate from
                // the Outputs quantity used in the output method below.
                for (int accessoryIndex = 0; accessoryIndex < device.Panel.Quantities.OutputExpanders; accessoryIndex++)
                {
                    if (existsAllocations.IsExists(accessoryIndex))
                    {
                        string atrribute = CommandsText.OutputExpanderAllocation + (accessoryIndex + 1).ToString();
                        VariantItem attControl = bank.GetItem(atrribute);

                        //ignore NONE CONTROL NOT ADD
                        if ((attControl == null) ||
                            (attControl.Value == null) ||
                            (attControl.Value.ToString().Trim() == busDeviceNotExist))
                            continue;

                        // Example: allocation "2" at index 0 becomes "2,<busId>,1,<RUN>".
                        bank.SetValue(atrribute, string.Format("{0},{1},{2},{3}", attControl.Value.ToString().Trim(), _busId, accessoryIndex + 1, (int)SFUChoices.RUN));          
                        bank.Remove(CommandsText.BusTestOutputExpanderResult(accessoryIndex + 1));
                    }

                    // OEFRSTO and DTYPOE are checked for every slot that does not hit the continue
                    // above.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OEFRSTO", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "DTYPOE", accessoryIndex + 1)), bank);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /***************************************************************************************************
        * Summery:  convert update lightsys memory for Outputs
        * Params:  1) device: (IN) Panel definition device
        *          2) bank: (IN) bank memory
        * Returns:   void                                                            
        * *************************************************************************************************/
        private void OutputConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                AllocationAccessory existsAllocations = new AllocationAccessory();
                // Outputs have no allocation entry to rewrite. Instead, each present output gets a
                // newly added channel entry built from two helper entries that are read here and
                // removed later.
                existsAllocations.Value = bank.GetItem(CommandsText.CommandExistsUO).Value.ToString().Trim();

                //Add OGETCHNS
                for (int accessoryIndex = 0; accessoryIndex < device.Panel.Quantities.Outputs; accessoryIndex++)
                {
                    if (existsAllocations.IsExists(accessoryIndex))
                    {
                        // Both helper values must be read before the removals at the end of this
                        // iteration. If they were removed first, these lookups would have nothing
                        // to read for this output.
                        string expId = bank.GetItem(CommandsText.GetOutputExpanderId(accessoryIndex+1)).Value.ToString().Trim();
                        string outExId = bank.GetItem(CommandsText.GetOutputOnOutputExpander(accessoryIndex+1)).Value.ToString().Trim();

                        // The channel item is created fresh and added with bank.Add, rather than
                        // set on an existing key.
                        VariantItem attControl = new VariantItem(CommandsText.OutputGetChannel(accessoryIndex+1));

                        // The index is zero-based, so indexes 0 to 3 (outputs 1 to 4) get typeNone
                        // and index 4 onward gets the bus id.
                        int concentrator = (accessoryIndex < 4) ? typeNone : _busId; //output are 1 - 4
                        // The stored position is shifted up by one: "0" becomes 1. A value that is
                        // not numeric makes Convert.ToInt32 throw, which aborts the remaining
                        // outputs through the catch.
                        int concentratorId = Convert.ToInt32(outExId) + 1;

                        // The expander id fills both of the last two fields. Example: output 6
                        // with expander id "2" and position "0" gives "<busId>,1,2,2". Output 2
                        // with the same values gives "<typeNone>,1,2,2".
                        attControl.Value = string.Format("{0},{1},{2},{3}", concentrator, concentratorId, expId, expId);
                        // The channel entry is only added for present outputs. The helper entries
                        // below are removed for every output slot either way.
                        bank.Add(attControl);             
                    }

                    //*** REMOVE ID ON EXPANDER AND ID ON OUTPUT EXPANDER
                    bank.Remove(CommandsText.GetOutputExpanderId(accessoryIndex + 1));
                    // The removals run for every output slot up to the quantity, present or not,
                    // so the helper keys are gone from the whole range after conversion.
                    bank.Remove(CommandsText.GetOutputOnOutputExpander(accessoryIndex+1));
                    bank.Remove(CommandsText.GetOutputExpanderId(accessoryIndex + 1));
                    bank.Remove(CommandsText.GetOutputOnOutputExpander(accessoryIndex + 1));


                    //*** CHANGE STMP TO 00000000
                    VariantItem attPartition = bank.GetItem("OPART" + (accessoryIndex + 1).ToString());
                    // OPART is padded to eight characters. For example, "11" becomes "11000000",
                    // and longer values are left as they are.
                    bank.SetValue(string.Format("{0}{1}", "OPART", accessoryIndex + 1), attPartition.Value.ToString().PadRight(8, '0'));                 //***To save Characters

                    //*** CHANGE STMP TO 00000000
                    VariantItem attUser = bank.GetItem("OUSER" + (accessoryIndex + 1).ToString());
                    // OUSER is padded to 125 characters rather than 8, so a short value such as
                    // "1" gains 124 trailing zeros before the OUSER default check below.
                    bank.SetValue(string.Format("{0}{1}", "OUSER", accessoryIndex + 1), attUser.Value.ToString().PadRight(125, '0'));                 //***To save Characters

                    
                    // These checks run for every output slot, after the padding, so the OUSER and
                    // OPART checks see the padded values.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OLBL", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OTYPE", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OPULSE", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OGROP", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OFLLOW", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OACTV", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "ODACTV", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OUSER", accessoryIndex + 1)), bank);

					CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OZONE1", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OZONE2", accessoryIndex + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OZONE3", accessoryIndex + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OZONE4", accessoryIndex + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OZONE5", accessoryIndex + 1)), bank);
					
					

					// OPART is checked last, after the zone keys, and uses the value padded
					// earlier in this iteration.
					CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "OPART", accessoryIndex + 1)), bank);

                }

                //*** CA#1
                for (int accessoryIndex = 0; accessoryIndex < 8; accessoryIndex++)
                {
                    // UOASSIGN runs over a fixed count of eight (UOASSIGN1 to UOASSIGN8),
                    // independent of the panel's Outputs quantity.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "UOASSIGN", accessoryIndex + 1)), bank);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /***************************************************************************************************
         * Summery:  convert update lightsys memory for WirelessModule 
         * Params:  1) device: (IN) Panel definition device
         *          2) bank: (IN) bank memory
         * Returns:   void                                                            
         * *************************************************************************************************/
        private void WirelessModuleConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                AllocationAccessory existsAllocations = new AllocationAccessory();
                // The wireless module presence string is read and trimmed once, before the loop.
                existsAllocations.Value = bank.GetItem(CommandsText.CommandExistsWirelessModules).Value.ToString().Trim();

                // The loop bound is the panel's WirelessModule quantity.
                for (int accessoryIndex = 0; accessoryIndex < device.Panel.Quantities.WirelessModule; accessoryIndex++)
                {
                    if (existsAllocations.IsExists(accessoryIndex))
                    {
                        string atrribute = CommandsText.WirelessModuleAllocation + (accessoryIndex + 1).ToString();
                        VariantItem attControl = bank.GetItem(atrribute);

                        //ignore NONE CONTROL NOT ADD
                        if ((attControl == null) ||
                            (attControl.Value == null) ||
                            (attControl.Value.ToString().Trim() == busDeviceNotExist))
                            continue;

                        // This produces six fields: the four common ones followed by two zeros.
                        // Example: allocation "1" at index 0 becomes "1,<busId>,1,<RUN>,0,0".
                        bank.SetValue(atrribute, string.Format("{0},{1},{2},{3},{4},{5}", attControl.Value.ToString().Trim(), _busId, accessoryIndex + 1, (int)SFUChoices.RUN, 0,0));           
                        // The bus-test result is dropped only for modules that were actually
                        // rewritten.
                        bank.Remove(CommandsText.BusTestWirelessModuleResult(accessoryIndex + 1));
                    }

                    // DTYPWM and WMBOXT are skipped for a present slot whose allocation is null or
                    // the not-exist marker, because the continue above leaves the iteration early.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "DTYPWM", accessoryIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "WMBOXT", accessoryIndex + 1)), bank);


                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

		/***************************************************************************************************
         * Summery:  convert update lightsys memory for VoiceModule
         * Params:  1) device: (IN) Panel definition device
         *          2) bank: (IN) bank memory
         * Returns:   void                                                            
         * *************************************************************************************************/
        private void VoiceModuleConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                // There is a single voice module allocation, with no presence string and no loop.
                // If its value is the not-exist marker, the bank is left unchanged apart from the
                // label and announcement checks below.
                string atrControl = bank.GetItem(CommandsText.VoiceModuleAllocation).Value.ToString().Trim();

                //ignore NONE CONTROL NOT ADD
                if (atrControl != busDeviceNotExist)
                {
                    // The slot is always written as 1, so a rewritten allocation "3" becomes
                    // "3,<busId>,1,<RUN>".
                    bank.SetValue(CommandsText.VoiceModuleAllocation, string.Format("{0},{1},{2},{3}", atrControl, _busId, 1, (int)SFUChoices.RUN));   //***HARD CODING //*** ID HARD CODING as this, because no multi voice and id in lsForce
                    bank.Remove(CommandsText.BusTestVoiceModuleResult);
                }

                // ZLABEL
                for (int attIndex = 0; attIndex < device.Panel.Quantities.Zones; attIndex++)
                {
                    // Four labels are checked per zone, one-based. A panel with 8 zones checks
                    // VZLABEL11 up to VZLABEL48, among others.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VZLABEL1",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VZLABEL2",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VZLABEL3",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VZLABEL4",attIndex+1)), bank);
                }
                // partition
                for (int attIndex = 0; attIndex < device.Panel.Quantities.Partitions; attIndex++)
                {
                    // The same four-label pattern as above, bounded by the panel's partition
                    // count.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VPLABEL1",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VPLABEL2",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VPLABEL3",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VPLABEL4",attIndex+1)), bank);
                }
                // output
                for (int attIndex = 0; attIndex < device.Panel.Quantities.Outputs; attIndex++)
                {
                    // The output labels use the Outputs quantity, the same bound used in the
                    // output conversion method.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VULABEL1",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VULABEL2",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VULABEL3",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VULABEL4",attIndex+1)), bank);
                }
                // macro
                for (int attIndex = 0; attIndex < device.Panel.Quantities.Macro; attIndex++)
                {
                    // The macro labels are bounded by the panel's Macro quantity.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VMLABEL1",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VMLABEL2",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VMLABEL3",attIndex+1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "VMLABEL4",attIndex+1)), bank);
                }
                // These single, unnumbered keys are checked once each, whether or not the voice
                // module allocation was rewritten.
                CheckLsValueDiffFromLspDefault(bank.GetItem("DTYPVM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNINT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNFIRE"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNEMERG"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNPANC"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNTMP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNTECH"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNARMST"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNDIS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNSTS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNARMPR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNATARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNOUT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANNWALKT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("AUDIOSELECT"), bank);


            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /***************************************************************************************************
         * Summery:  convert update lightsys memory for Keyfob 
         * Params:  1) device: (IN) Panel definition device
         *          2) bank: (IN) bank memory
         * Returns:   void                                                            
         * *************************************************************************************************/
        private void KeyfobConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                AllocationAccessory existsAllocations = new AllocationAccessory();
                // Key fobs, like outputs, get a newly added channel entry per present fob, built
                // from two per-fob helper entries.
                existsAllocations.Value = bank.GetItem(CommandsText.CommandExistsRemoteControl).Value.ToString().Trim();

                //Add KGETCHNS
                for (int keyfobIndex = 0; keyfobIndex < device.Panel.Quantities.KeyFOBs; keyfobIndex++)
                {
                    if (existsAllocations.IsExists(keyfobIndex))
                    {
                        // Both helper entries are read here, before the removals later in the same
                        // iteration, which delete them for every fob slot.
                        string wmAllocaton = bank.GetItem(CommandsText.GetWirelessModuleAllocation(keyfobIndex +1)).Value.ToString().Trim();
                        string idOnWirelessModule = bank.GetItem(CommandsText.GetKeyfobIdOnWirelessModule(keyfobIndex + 1)).Value.ToString().Trim();

                        // The channel item is created new and added with bank.Add, the same way as
                        // the output channel entries.
                        VariantItem attControl = new VariantItem(CommandsText.KeyfobGetChannel(keyfobIndex + 1));

                        // The id on the wireless module is shifted up by one: "4" becomes 5. A
                        // value that is not numeric throws and stops the remaining fobs through
                        // the catch.
                        int concentratorId =  Convert.ToInt32(idOnWirelessModule) + 1;
                        // The wireless module allocation must also be numeric. It is stored as a
                        // number in the third field.
                        int concentrator = Convert.ToInt32(wmAllocaton);

                        // The field order differs from the output channel entry: the bus id comes
                        // first here. Example: fob 3 on module allocation "1" with id "4" gives
                        // "<busId>,5,1,3".
                        attControl.Value = string.Format("{0},{1},{2},{3}", _busId, concentratorId, concentrator, keyfobIndex+1);
                        bank.Add(attControl);             
                    }

                    //*** REMOVE ID ON WIRELESS MODULE AND WIRELESS MODULE ALLOCATION
                    bank.Remove(CommandsText.GetKeyfobIdOnWirelessModule(keyfobIndex + 1));
                    // Both helper keys are removed for every fob slot up to the quantity, present
                    // or not.
                    bank.Remove(CommandsText.GetWirelessModuleAllocation(keyfobIndex+1));


                    //*** CHANGE STMP TO 00000000
                    VariantItem attPartition = bank.GetItem("FPART" + (keyfobIndex + 1).ToString());
                    // FPART and the four FBnPART values are each padded to eight characters with
                    // '0', before their default checks further down.
                    bank.SetValue(string.Format("{0}{1}", "FPART", keyfobIndex + 1), attPartition.Value.ToString().PadRight(8, '0'));    //***To save Characters
                        
                    //*** FB1 PARTITION "STMP"
                    VariantItem attPartitionFB1 = bank.GetItem("FB1PART" + (keyfobIndex + 1).ToString());
                    bank.SetValue(string.Format("{0}{1}", "FB1PART", keyfobIndex + 1), attPartitionFB1.Value.ToString().PadRight(8, '0'));         //***To save Characters

                    //*** FB2 PARTITION "STMP"
                    VariantItem attPartitionFB2 = bank.GetItem("FB2PART" + (keyfobIndex + 1).ToString());
                    bank.SetValue(string.Format("{0}{1}", "FB2PART", keyfobIndex + 1), attPartitionFB2.Value.ToString().PadRight(8, '0'));         //***To save Characters

                    //*** FB3 PARTITION "STMP"
                    VariantItem attPartitionFB3 = bank.GetItem("FB3PART" + (keyfobIndex + 1).ToString());
                    bank.SetValue(string.Format("{0}{1}", "FB3PART", keyfobIndex + 1), attPartitionFB3.Value.ToString().PadRight(8, '0'));         //***To save Characters

                    //*** FB4 PARTITION "STMP"
                    VariantItem attPartitionFB4 = bank.GetItem("FB4PART" + (keyfobIndex + 1).ToString());
                    bank.SetValue(string.Format("{0}{1}", "FB4PART", keyfobIndex + 1), attPartitionFB4.Value.ToString().PadRight(8, '0'));         //***To save Characters

                    
                    // The per-fob default checks run for every slot, present or not, and run after
                    // the padding above.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "GETSNF", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB1TYP", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2TYP", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB3TYP", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB4TYP", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB1AREA", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2AREA", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB3AREA", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB4AREA", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB1DLY", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2DLY", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB3DLY", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB4DLY", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB1OUT", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2OUT", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB3OUT", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB4OUT", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB1PART", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2PART", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB3PART", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB4PART", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2WPANC", (keyfobIndex + 1))), bank);
                    // FPART is checked after the four FBnPART keys, using the value padded earlier
                    // in this iteration.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FPART", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2WPIN", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2WASK1", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2WASK2", (keyfobIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(string.Format("{0}{1}", "FB2WASK3", (keyfobIndex + 1))), bank);
                }


                // These three key-fob keys have no slot number and are checked once, after the
                // loop.
                CheckLsValueDiffFromLspDefault(bank.GetItem("FB2WAWIN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FB2WSTIN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FB2WDARM"), bank);


            }
            catch (Exception ex)
            {
                // A logged failure here can leave some fobs converted and others still holding
                // their helper entries.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
