/*
 * Converts raw device status values, read from a VariantItem or passed in as strings, into status
 * text from the project's resources. Each method trims the value and parses it with a per-device
 * args type that exposes boolean flags, then maps the set flags to resource strings. Several
 * methods join many flags into one comma-separated string and then strip its leading separator.
 * The system, I/O and repeater methods report a flag only when it is also set in a parsed error
 * string, and the siren method uses that string to pick a single text. Caught exceptions are
 * logged through the static logger that the constructor sets.
 */
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTix
{
    public class StatusHelpers
    {
        /// <summary>
        /// Static, so every StatusHelpers instance shares one logger, and each construction
        /// replaces it for all instances; the catch blocks below rely on it having been set.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Stores the logger used by every catch block in this class.
        /// </summary>
        public StatusHelpers(RalnotixLoggingClass rlc)
        {
            _ralnotixLoggingClass = rlc;
        }

        /// <summary>
        /// Returns NOT_APPLICABLE for a null item, otherwise OK unless a trouble flag is set in
        /// both the item's value and the error string.
        /// </summary>
        public string GetSystemStatus(VariantItem item, string error)
        {
            // Defaults to OK, so if parsing throws before any check matches, OK is still returned
            // after the error is logged.
            var status = Properties.Resources.OK_STATUS_TEXT;

            // Checked before the value is read, because the next line dereferences item.
            if (item == null)
                return Properties.Resources.NOT_APPLICABLE_TEXT;
            var value = item.Value.ToString().Trim();
            try
            {
                var sssa = new StatusSystemArgs(value);
                var sssaError = new StatusSystemArgs(error);

                // Each check only overwrites status and none returns early, so the last matching
                // check decides the text: a box tamper sets OPEN even when a battery, AC or
                // phone-line fault matched first.
                if (sssa.LowBatteryTrouble && sssaError.LowBatteryTrouble) status = Properties.Resources.FAULT_TEXT;
                if (sssa.ACTrouble && sssaError.ACTrouble) status = Properties.Resources.FAULT_TEXT;
                if (sssa.PhoneLineTrouble && sssaError.PhoneLineTrouble) status = Properties.Resources.FAULT_TEXT;
                if (sssa.BoxTamper && sssaError.BoxTamper) status = Properties.Resources.OPEN_TEXT;
            }
            catch (Exception ex)
            {
                // Logs with the declaring type's name, while the other methods here log with the
                // method's own name.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
            }

            return status;
        }

        /// <summary>
        /// Builds a comma-separated list of power-supply troubles and sets isError when any is
        /// present. A null item gives an empty string, not NOT_APPLICABLE.
        /// </summary>
        public string GetPSUStatus(VariantItem item, ref bool isError)
        {
            isError = false;
            var status = "";
            // isError has already been reset to false, so a null item always reports no error.
            if (item == null)
                return string.Empty;
            var value = item.Value.ToString().Trim();
            try
            {
                StatusPS sps = new StatusPS(value);
                if (sps.Tamper)
                {
                    isError = true;
                    // Each trouble is appended as ", text", so the result gains a leading
                    // separator that is stripped at the end. With Tamper and ACTrouble set, status
                    // goes "" to ", TAMPER" to ", TAMPER, AC" and is returned as "TAMPER, AC".
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_TAMPER);
                }

                if (sps.CommunicationTrouble)
                {
                    isError = true;
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY);
                }

                if (sps.ACTrouble)
                {
                    isError = true;
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_AC_TEXT);
                }

                if (sps.LowBattery)
                {
                    isError = true;
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_LOW_BATTERY_TEXT);
                }

                if (sps.AuxTrouble)
                {
                    isError = true;
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_AUX_TROUBLE_TEXT);
                }

                if (sps.BellTrouble)
                {
                    isError = true;
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_BELL_TROUBLE_TEXT);
                }

                // With no flag set, status is still empty, so OK is returned in place of an empty
                // string.
                if(!isError)
                    return Properties.Resources.OK_STATUS_TEXT;

                // Only the first separator is removed; the ones between entries stay.
                if (status.StartsWith(", "))
                    status = status.Remove(0, 2);
                
            }
            catch (Exception ex)
            {
                // If the parse or a flag read throws, status is returned as built so far, possibly
                // still starting with ", ", and isError may already be true.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return status;
        }

        /// <summary>
        /// With onlyBatteryStatus left at true, only LOW or OK is returned; with false, the battery
        /// text and every other zone flag are combined into one list.
        /// </summary>
        public string GetZoneStatus(VariantItem item, ref bool isError, bool onlyBatteryStatus = true)
        {
            var status = string.Empty;

            // isError is never reset in this method, only set to true, so the caller's incoming
            // value survives when no error flag matches.
            if (item == null)
                return Properties.Resources.NOT_APPLICABLE_TEXT;
            try
            {
                var value = item.Value.ToString().Trim();
                var ssza = new StatusZoneArgs(value);

                // A low battery puts LOW at the start with no separator, so later entries give
                // "LOW, TAMPER" and the strip step further down leaves that text untouched.
                if (ssza.LowBattery)
                {
                    status = Properties.Resources.LOW_TEXT;
                    isError = true;

                    if (onlyBatteryStatus)
                        return status;
                }
                else if (onlyBatteryStatus)
                    return Properties.Resources.OK_STATUS_TEXT;
                


                // Tamper, Lost, Alarm, CommunicationTrouble and Trouble set isError; Arm, Bypass,
                // SoakTest and Open only add text.
                if (ssza.Tamper)
                {
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_TAMPER_TEXT);
                    isError = true;
                }
                if (ssza.Lost)
                {
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_LOST_TEXT);
                    isError = true;
                }
                if (ssza.Alarm)
                {
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_ALARM_TEXT);
                    isError = true;
                }
                // Arm is listed without raising isError, so an armed zone with nothing else set
                // returns just the ARM text and no error.
                if (ssza.Arm)
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_ARM_TEXT);
                
                if (ssza.CommunicationTrouble)
                {
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_COMM_TROUBLE_TEXT);
                    isError = true;
                }
                if (ssza.Trouble)
                {
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_TROUBLE_TEXT);
                    isError = true;
                }
                if (ssza.Bypass)
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_BYPASS_TEXT);
                
                if (ssza.SoakTest)
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_SOAK_TEST_TEXT);
                

                if (ssza.Open)
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_OPEN_TEXT);

                // Strips the separator that appears when the list did not start with LOW; an empty
                // list, reached only when no flag was set, becomes OK.
                if (status.StartsWith(", "))
                    status = status.Remove(0, 2);
                else if (string.IsNullOrEmpty(status)) return Properties.Resources.OK_STATUS_TEXT;
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return status;
        }

        /// <summary>
        /// Reports only the keyfob battery state: LOW with isError set, or the OK_BATTERY text. If
        /// parsing throws, the empty initial status is returned.
        /// </summary>
        public string GetKeyfobStaus(VariantItem item, ref bool isError)
        {
            isError = false;
            var status = string.Empty;

            if (item == null)
                return Properties.Resources.NOT_APPLICABLE_TEXT;
            var value = item.Value.ToString().Trim();
            // Every 'E' in the value is turned into '-' before parsing, the same substitution
            // GetKeyPadStatus makes.
            value = value.Replace('E', '-');
            try
            {
                var ssza = new StatusKFArgs(value);

                if (ssza.LowBatteryTrouble)
                {
                    status = Properties.Resources.LOW_TEXT;
                    isError = true;
                }
                else
                    status = Properties.Resources.OK_BATTERY_TEXT;


            }
            catch (Exception ex)
            {
                // Logged with the method name; status is still empty here if the constructor
                // threw.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return status;
        }

        /// <summary>
        /// Takes the raw value as a string, not a VariantItem, and follows the same
        /// onlyBatteryStatus rules as GetZoneStatus, except that isError is reset first.
        /// </summary>
        public string GetKeyPadStatus(string value, ref bool isError, bool onlyBatteryStatus = true)
        {
            isError = false;
            var status = string.Empty;

            // status is still empty here, so this compares the value with an empty string: an
            // empty value gives NOT_APPLICABLE.
            if (value.Equals(status))
                return Properties.Resources.NOT_APPLICABLE_TEXT;
            // Same 'E' to '-' substitution as the keyfob method, applied before parsing.
            value = value.Replace('E', '-');
            try
            {
                var sssa = new StatusKPArgs(value);

                if (sssa.LowBatteryTrouble)
                {
                    status = Properties.Resources.LOW_TEXT;
                    isError = true;
                }

                // In battery-only mode the result is either OK_BATTERY or LOW, and the tamper,
                // lost and communication flags are never read.
                if (onlyBatteryStatus)
                {
                    if (!isError)
                        return Properties.Resources.OK_BATTERY_TEXT;
                    return status;
                }

                if (sssa.BoxTamper)
                {
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_TAMPER_TEXT);
                    isError = true;
                }

                if (sssa.Lost)
                {
                    status = string.Format("{0}, {1}", status, Properties.Resources.ZONE_STATUS_LOST_TEXT);
                    isError = true;
                }

                if (sssa.CommunicationTrouble)
                {
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY);
                    isError = true;
                }

                // A lone low battery leaves status as plain LOW, which matches neither branch and
                // is returned as is; an empty status with no error becomes OK.
                if (status.StartsWith(", "))
                    status = status.Remove(0, 2);
                else if(!isError)
                    status = Properties.Resources.OK_STATUS_TEXT;
                
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return status;
        }

        /// <summary>
        /// Same pattern as GetPSUStatus but over only the tamper, communication and aux flags of
        /// the zone expander args.
        /// </summary>
        public string GetZoneExpenderStatus(VariantItem item, ref bool isError)
        {
            isError = false;
            var status = "";
            // A null item returns an empty string with isError false.
            if (item == null)
                return string.Empty;
            var value = item.Value.ToString().Trim();
            try
            {
                StatusZE sps = new StatusZE(value);
                if (sps.Tamper)
                {
                    isError = true;
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_TAMPER);
                }

                if (sps.CommunicationTrouble)
                {
                    isError = true;
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY);
                }

                if (sps.AuxTrouble)
                {
                    isError = true;
                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_AUX_TROUBLE_TEXT);
                }

                // No flag was set, so the still-empty status is replaced with OK.
                if (!isError)
                    return Properties.Resources.OK_STATUS_TEXT;

                if (status.StartsWith(", "))
                    status = status.Remove(0, 2);

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return status;
        }

        /// <summary>
        /// Lists every siren trouble set in the value, unless the same trouble is also set in the
        /// parsed error string, in which case only that one text is returned.
        /// </summary>
        public string GetSirenStatus(VariantItem item, ref bool isError, string error = "")
        {
            isError = false;
            var status = "";
            if (item == null)
                return string.Empty;
            var value = item.Value.ToString().Trim();
            try
            {
                // The error string is parsed with the same type as the value so that each flag can
                // be compared pairwise below.
                var sssaError = new StatusSirenArgs(error);
                var sssa = new StatusSirenArgs(value);

                #region Error Status

                //Radio Low Battery
                if (sssa.RadioLowBatteryTrouble)
                {
                    isError = true;
                    // The first flag, in this fixed order, that is set in both value and error
                    // wins; isError stays true and the rest are skipped. With RadioLowBattery set
                    // only in the value and Lost set in both, the result is the LOST text alone.
                    if (sssaError.RadioLowBatteryTrouble) return Properties.Resources.TROUBLE_RADIO_LOW_BATTERY;


                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_RADIO_LOW_BATTERY);
                }

                //Speaker Low Battery
                if (sssa.SpeakerLowBatteryTrouble)
                {
                    isError = true;
                    if (sssaError.SpeakerLowBatteryTrouble)
                        return Properties.Resources.TROUBLE_SPEAKER_LOW_BATTERY;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_SPEAKER_LOW_BATTERY);
                }

                //Low Battery
                if (sssa.LowBattery)
                {
                    isError = true;
                    if (sssaError.LowBattery) return Properties.Resources.TROUBLE_LOW_BATTERY_TEXT;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_LOW_BATTERY_TEXT);
                }

                //Box Tamper
                if (sssa.BoxTamper)
                {
                    isError = true;
                    if (sssaError.BoxTamper) return Properties.Resources.TROUBLE_TAMPER;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_TAMPER);
                }

                //Battery Load
                if (sssa.BatteryLoad)
                {
                    // BatteryLoad is the only trouble here that never sets isError, though it
                    // still returns or appends its text.
                    if (sssaError.BatteryLoad) return Properties.Resources.TROUBLE_BATTERY_LOAD_TEXT;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_BATTERY_LOAD_TEXT);
                }

                //Communication Error
                if (sssa.CommunicationTrouble)
                {
                    isError = true;
                    if (sssaError.CommunicationTrouble) return Properties.Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY);
                }

                //Proximity Tamper
                if (sssa.ProximityTamper)
                {
                    isError = true;
                    if (sssaError.ProximityTamper) return Properties.Resources.TROUBLE_PROXIMITY_TAMPER_TEXT;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_PROXIMITY_TAMPER_TEXT);
                }

                //AUX Trouble
                if (sssa.AuxTrouble)
                {
                    isError = true;
                    if (sssaError.AuxTrouble) return Properties.Resources.TROUBLE_AUX_TROUBLE_TEXT;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_AUX_TROUBLE_TEXT);
                }

                //SpeakerFlt
                if (sssa.SpeakerFlt)
                {
                    isError = true;
                    if (sssaError.SpeakerFlt) return Properties.Resources.TROUBLE_SPEAKER_FAULT_TEXT;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_SPEAKER_FAULT_TEXT);
                }

                //Charge Trouble
                if (sssa.ChargeTrouble)
                {
                    isError = true;
                    if (sssaError.ChargeTrouble) return Properties.Resources.TROUBLE_CHARGE_TROUBLE_TEXT;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_CHARGE_TROUBLE_TEXT);
                }

                //Invalid
                if (sssa.Invalid)
                {
                    isError = true;
                    if (sssaError.Invalid) return Properties.Resources.TROUBLE_INVALID_TEXT;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_INVALID_TEXT);
                }

                //Lost
                if (sssa.Lost)
                {
                    isError = true;
                    if (sssaError.Lost) return Properties.Resources.TROUBLE_LOST;

                    status = string.Format("{0}, {1}", status, Properties.Resources.TROUBLE_LOST);
                }
                #endregion
                
                // Reached only when no value flag matched the error flags; then any non-empty
                // error string gives OK with isError cleared, even if troubles were appended.
                if (!error.Equals(""))
                {
                    isError = false;
                    return Properties.Resources.OK_STATUS_TEXT;
                }

                // With an empty error string and no trouble set, OK is returned and isError is
                // cleared.
                if (status.Equals(""))
                {
                    isError = false;
                    return Properties.Resources.OK_STATUS_TEXT;
                }
                if (status.StartsWith(", "))
                    status = status.Remove(0, 2);              
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return status;
        }

        /// <summary>
        /// Starts as OK and reports at most one fault; isError is only ever set to true here, never
        /// reset.
        /// </summary>
        public string GetIoModuleStatus(string value, string error, ref bool isError)
        {
            var status = Properties.Resources.OK_STATUS_TEXT;
            try
            {
                var ssa = new StatusIOArgs(value);
                var ssaError = new StatusIOArgs(error);

                // AC is checked first, so when both AC and battery troubles are set in value and
                // error, FAIL is returned and LOW is never reported.
                if (ssa.ACTrouble && ssaError.ACTrouble)
                {
                    isError = true;
                    status = Properties.Resources.FAIL_TEXT;

                }
                else if (ssa.LowBatteryTrouble && ssaError.LowBatteryTrouble)
                {
                    isError = true;
                    status = Properties.Resources.LOW_TEXT;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
            return status;
        }

        /// <summary>
        /// Same logic as GetIoModuleStatus, applied to the repeater args type and its AcTrouble
        /// flag.
        /// </summary>
        public string GetRepeaterStatus(string value, string error, ref bool isError)
        {
            var status = Properties.Resources.OK_STATUS_TEXT;
            try
            {
                var ssa = new StatusRepeaterArgs(value);

                var ssaError = new StatusRepeaterArgs(error);

                // A flag counts only when set in both the value and the error string; AC has
                // priority over low battery because of the else.
                if (ssa.AcTrouble && ssaError.AcTrouble)
                {
                    isError = true;
                    status = Properties.Resources.FAIL_TEXT;

                }
                else if (ssa.LowBatteryTrouble && ssaError.LowBatteryTrouble)
                {
                    isError = true;
                    status = Properties.Resources.LOW_TEXT;
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
            return status;
        }
    }
}
