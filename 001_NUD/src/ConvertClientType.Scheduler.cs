/*
 * Prepares a bank of scheduler and vacation settings for the converted client by padding some mask
 * and user values and re-adding every setting whose value differs from the converted device's
 * default. The main conversion method builds each variant name, either inline or through
 * GetWeeklySchedule and GetVactionSchedule. It passes the matching bank item to
 * CheckLsValueDiffFromLspDefault, which gets the default from GetCommandDefaultValue. Each name is
 * padded, where needed, before it is compared. Every method logs errors through the shared logging
 * field instead of throwing them. The default lookup reads the shared _deviceItemConvertedClient
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;

namespace NUD
{
    public partial class ConvertClientType
    {
        #region Scheduler

        /// <summary>
        /// Loop counts come from the passed device's panel quantities, while defaults come from the
        /// converted client's device. An exception in any step ends the whole pass, but changes
        /// already made to the bank stay.
        /// </summary>
        private void SchedulerConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                // Each day in this list yields four weekly slot names per scheduler, checked in
                // the inner loop below.
                List<DayOfWeek> listDays = TeldaNix.Configuration.Services.Globalization.GetDaysOfWeek();

                VariantItem item;
                // Indices are zero-based but names are one-based, so schedulerIndex 0 reads
                // SCMASK1, SCUSERS1 and so on.
                for (int schedulerIndex = 0; schedulerIndex < device.Panel.Quantities.Schedulers; schedulerIndex++)
                {
                    item = bank.GetItem("SCMASK" + (schedulerIndex + 1));
                    // Padding must come before the default comparison further down, so the padded
                    // value is what gets compared. A value that is already 8 or more characters
                    // long is left unchanged, since PadRight never truncates. A missing SCMASK
                    // item is skipped here.
                    if (item != null)
                        bank.SetValue(String.Format("{0}{1}", "SCMASK", schedulerIndex + 1), item.Value.ToString().PadRight(8, '0'));

                    // Same padding rule as the mask, but to 125 characters; the padded SCUSERS and
                    // SCMASK values are compared later in this loop.
                    item = bank.GetItem("SCUSERS" + (schedulerIndex + 1));
                    if (item != null)
                        bank.SetValue(String.Format("{0}{1}", "SCUSERS", schedulerIndex + 1), item.Value.ToString().PadRight(125, '0'));

                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCLABEL", schedulerIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCTYPE", schedulerIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCON", schedulerIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCTIMER", schedulerIndex + 1)), bank);

                    // Per day the four slots are start and end of the first and second period,
                    // named by GetWeeklySchedule.
                    foreach (DayOfWeek day in listDays)
                    {
                        CheckLsValueDiffFromLspDefault(bank.GetItem(GetWeeklySchedule(schedulerIndex + 1, day, TagSchedulerStatus.Start,
                                                                           TagSchedulerPosition.First)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(GetWeeklySchedule(schedulerIndex + 1, day, TagSchedulerStatus.Start,
                                                                           TagSchedulerPosition.Second)),bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(GetWeeklySchedule(schedulerIndex + 1, day, TagSchedulerStatus.End,
                                                                           TagSchedulerPosition.First)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(GetWeeklySchedule(schedulerIndex + 1, day, TagSchedulerStatus.End,
                                                                           TagSchedulerPosition.Second)),bank);
                    }

                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCUSERS", schedulerIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCMASK", schedulerIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCARMMD", schedulerIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCVACF", schedulerIndex + 1)), bank);

                    CheckLsValueDiffFromLspDefault(bank.GetItem(GetVactionSchedule(schedulerIndex + 1, TagSchedulerStatus.Start,
                                                                       TagSchedulerPosition.First)),bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(GetVactionSchedule(schedulerIndex + 1, TagSchedulerStatus.Start,
                                                                       TagSchedulerPosition.Second)),bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(GetVactionSchedule(schedulerIndex + 1, TagSchedulerStatus.End,
                                                                       TagSchedulerPosition.First)),bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(GetVactionSchedule(schedulerIndex + 1, TagSchedulerStatus.End,
                                                                       TagSchedulerPosition.Second)),bank);

                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SCAREA", schedulerIndex + 1)), bank);

                    // The scheduler number and frame number are joined with no separator, so
                    // scheduler 2, frame 3 reads SCUO23; there are four frames per scheduler.
                    for (int iFrameIndex = 0; iFrameIndex < 4; iFrameIndex++)
                    {
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", ("SCUO" + (schedulerIndex + 1)), iFrameIndex + 1)), bank);
                    }
                }

                // VACPART is a single item outside the scheduler loop, padded to 8 characters
                // before its comparison, like SCMASK.
                item = bank.GetItem("VACPART");
                if (item != null)
                    bank.SetValue("VACPART", item.Value.ToString().PadRight(8, '0'));
                CheckLsValueDiffFromLspDefault(bank.GetItem("VACPART"), bank);

                // The vacation count is independent of the scheduler count, and names are
                // one-based, as in VACLABEL1.
                for (int vacationIndex = 0; vacationIndex < device.Panel.Quantities.Vacations; vacationIndex++)
                {
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "VACLABEL", vacationIndex + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "VACEN", vacationIndex + 1)), bank);
                }
            }
            catch (Exception ex)
            {
                // Only the method name is logged alongside the exception, so the failing variant
                // name is not recorded.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Adds a trimmed copy of lsItem to the bank only when the device supplies a default and
        /// the trimmed value differs from it. A missing item, a missing value or a missing default
        /// only produces a log entry.
        /// </summary>
        private void CheckLsValueDiffFromLspDefault(VariantItem lsItem, BankStorage bank)
        {
            try
            {
                if (lsItem != null && lsItem.Value != null)
                {
                    // Returns null when the device has no command of this name, so such items fall
                    // through to the warning branch below.
                    Object lspDefValue = GetCommandDefaultValue(_deviceItemConvertedClient.Device, _deviceItemConvertedClient, lsItem.VariantName, bank);

                    if (lsItem != null && lsItem.Value != null && lspDefValue != null)
                    {
                        // Only the stored value is trimmed, and the comparison is ordinal and
                        // case-sensitive. A value "5 " matches a default of "5", so nothing is
                        // added, while a default of " 5" never matches.
                        if (lsItem.Value.ToString().Trim() != lspDefValue.ToString())
                        {
                            // The new item keeps the original variant name, so it targets the same
                            // setting with the whitespace removed.
                            VariantItem newItem = new VariantItem(lsItem.VariantName);
                            newItem.Value = lsItem.Value.ToString().Trim();
                            bank.Add(newItem);
                            _ralnotixLoggingClass.ApplLog.Debug(String.Format("VariantName = {2} : lsItem = {0}, lspDefValue = {1}", lsItem.Value, lspDefValue, lsItem.VariantName), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Warning(String.Format("lsItem.VariantName: {0} = lsItem = null or lsItem.Value = null or lspDefValue = null", lsItem.VariantName), MethodBase.GetCurrentMethod().Name);
                    }
                }
                else
                {
                    // A name built above that has no item in the bank lands here, so it is logged
                    // as an error rather than a warning.
                    _ralnotixLoggingClass.ApplLog.Error("lsItem = null or lsItem.Value = null", MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns the device default only if deviceItem.Device knows the command and the bank
        /// holds a non-null value for it; otherwise, or on an exception, it returns null.
        /// </summary>
        private object GetCommandDefaultValue(Device device, DeviceItem deviceItem, string commandName, BankStorage bank)
        {
            object defaultValue = null;
            try
            {
                if (deviceItem.Device.GetCommand(commandName) != null)
                {
                    VariantItem varItem = bank.GetItem(commandName);

                    if (varItem != null && varItem.Value != null)
                    {
                        // The default comes from the device argument, which the caller sets to the
                        // same device it checked the command on.
                        defaultValue = device.GetDefaultValue(commandName);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
            return defaultValue;
        }

        /// <summary>
        /// Builds a weekly slot name from the scheduler number, the day prefix from Globalization,
        /// a start or end flag, and a period number.
        /// </summary>
        public static string GetWeeklySchedule(int index, DayOfWeek day, TagSchedulerStatus status, TagSchedulerPosition position)
        {
            String iIndex = index.ToString();
            String sDayPrefix = Globalization.GetDayShortPrefix(day);
            String sStartEndFlag = "-";
            String sPos = "0";

            // An enum value outside these cases keeps the placeholder "0", and likewise "-" for
            // the status below.
            switch (position)
            {
                case TagSchedulerPosition.First:
                    sPos = "1";
                    break;
                case TagSchedulerPosition.Second:
                    sPos = "2";
                    break;
            }

            switch (status)
            {
                case TagSchedulerStatus.Start:
                    sStartEndFlag = "S";
                    break;
                case TagSchedulerStatus.End:
                    sStartEndFlag = "E";
                    break;
            }

            // The order is day prefix, flag, period, then the unpadded index, so scheduler 12,
            // End, Second ends in E212.
            return String.Format("SC{0}{1}{2}{3}", sDayPrefix, sStartEndFlag, sPos, iIndex);
        }

        public static string GetVactionSchedule(int index, TagSchedulerStatus status, TagSchedulerPosition position)
        {
            String iIndex = index.ToString();
            String sStartEndFlag = "-";
            String sPos = "0";

            switch (position)
            {
                case TagSchedulerPosition.First:
                    sPos = "1";
                    break;
                case TagSchedulerPosition.Second:
                    sPos = "2";
                    break;
            }

            switch (status)
            {
                case TagSchedulerStatus.Start:
                    sStartEndFlag = "S";
                    break;
                case TagSchedulerStatus.End:
                    sStartEndFlag = "E";
                    break;
            }
            // With index 2, Start and First this gives SCVACS12; a two-digit index, as in
            // SCVACS112, simply lengthens the name.
            return String.Format("SCVAC{0}{1}{2}", sStartEndFlag, sPos, iIndex);
        }

        public static string GetVactionData(int index, TagSchedulerStatus status)
        {
            String iIndex = index.ToString();
            String sStartEndFlag = "-";

            switch (status)
            {
                case TagSchedulerStatus.Start:
                    sStartEndFlag = "S";
                    break;
                case TagSchedulerStatus.End:
                    sStartEndFlag = "E";
                    break;
            }
            // Takes no period, so index 4 with End gives VACDATE4.
            return String.Format("VACDAT{0}{1}", sStartEndFlag, iIndex);
        }
        #endregion

    }
}
