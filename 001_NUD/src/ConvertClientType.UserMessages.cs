/*
 * Turns lists of device positions found during a panel conversion into message entries for the
 * user. UpdateConvertUserMessages takes PanelMessage pairs of bus id and logical position and
 * joins the positions into comma-separated text. It fills a localized resource format string with
 * that text and a bus number, then appends a ConvertPanelError to the class's _convertPanelError
 * list, which is the state it shares with the rest of the partial class. Removed devices give at
 * most one entry per call, and devices at unsupported logical positions give at most one entry for
 * each of buses 1 to 4. Any exception is logged and swallowed, so entries added before it stay in
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;

namespace NUD
{
    public partial class ConvertClientType
    {
        #region Fields
        /// <summary>
        /// Message kinds stored in ConvertPanelError.TagMessagesOrErrors. Every member has an
        /// explicit value, so inserting or reordering members does not change the number of an
        /// existing one. UpdateConvertUserMessages produces only DeletedDevicesFromBus3OrBus4 and
        /// UnsupportedDeviceLogicalPosition.
        /// </summary>
        public enum tagConvertPanelMessagesOrErrors
        {
            /// <summary>
            /// Zero is the default value of an uninitialized enum field, so an unset tag reads as
            /// Unknown.
            /// </summary>
            Unknown = 0,
            SelectBusId = 1,
            DataModemNotSupported = 2,
            KeypadLcdOrLcdpNotSupported = 3,
            KeypadW2phNotSupported = 4,
            KeypadW2phpNotSupported = 5,
            GsmGsmNotSupported = 6,
            KeypadLspSupportedMax32 = 7,
            PowerSupplyLspSupportedMax24 = 8,
            BzeLspSupportedMax24 = 9,
            UnsupportedDeviceGreaterThanTllowed = 10,
            GeneralMessage = 11,
            /// <summary>
            /// Tag given to every entry from the unsupported-logical-position step, one entry per
            /// bus that has matching positions.
            /// </summary>
            UnsupportedDeviceLogicalPosition = 12,
            /// <summary>
            /// Tag given to every entry from the removed-devices step, whatever bus the positions
            /// came from; the bus number appears only in the formatted text.
            /// </summary>
            DeletedDevicesFromBus3OrBus4 = 13,
            DeleteOutputFromOe = 14,
            DeleteWirelessDevicesFromWirelessModule = 15,
            DeleteZonesFromZoneExpander = 16,
            DeleteVoiceModule = 17,
            DeleteCob = 18,
            DeleteLrt = 19,
            DeleteGsm = 20
        }
        #endregion
        /// <summary>
        /// Adds message entries for one accessory type in two independent steps. First it adds a
        /// single entry for all removed devices, then entries for devices at unsupported logical
        /// positions, grouped by bus. The optional second list may be null or omitted, and then
        /// only the first step can add anything. Accessory types without a matching case in a
        /// switch add nothing and raise no error. The method returns nothing; its only results are
        /// additions to _convertPanelError and, on failure, a log entry.
        /// </summary>
        private void UpdateConvertUserMessages(tagAccessoryType accessoryType, List<PanelMessage> removeDevicesFromBusMessageList,
                                               List<PanelMessage> unsupportedDeviceLogicalPositionMessageList = null)
        {
            // The whole body sits in one try. A failure part-way through leaves earlier additions
            // in place, and the caller is not told.
            try
            {
                #region DeleteDevices
                // The first list is not null-checked. A null argument throws
                // NullReferenceException here, the catch below logs it, and nothing is added. An
                // empty list skips straight to the second step.
                if (removeDevicesFromBusMessageList.Count > 0)
                {
                    // Positions keep the list's order and duplicates are not removed. For example,
                    // entries at positions 5, 5 and 9 become the text "5, 5, 9".
                    var logicalPositions = removeDevicesFromBusMessageList.Select(i => i.DevicePositionLogic).ToList();
                    // The bus number comes from the first entry only. With entries (bus 3,
                    // position 5) and (bus 4, position 2), the text lists "5, 2" and names bus 3.
                    var currentBusId = removeDevicesFromBusMessageList.First().BusId;
                    // This text fills placeholder {0} of the chosen resource string, and
                    // currentBusId fills {1}.
                    var positionsText = string.Join(", ", logicalPositions);
                    // The cases differ only in the command name and resource string they pass.
                    // They use the same tag and pass null for CommandValue and for all four
                    // position fields, so the bus and positions reach the user only through
                    // ErrorMessageText.
                    switch (accessoryType)
                    {
                        // Example: keypads at positions 33 and 34 on bus 3 produce one entry whose
                        // text is the keypad delete resource formatted with "33, 34" and 3.
                        case tagAccessoryType.Keypad:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsKeypads,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_KEYPAD_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                        case tagAccessoryType.Detector:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsRemoteControl,
                                                                         null,
                                                                         null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_REMOTE_CONTROL_DELETE_FROM_BUS_TEXT, positionsText, currentBusId)
                                                                         ,false));
                            break;
                        case tagAccessoryType.PowerSupply:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsPowerSupply,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_POWER_SUPPLY_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                        // Prox readers are reported as key readers in both the command name and
                        // the resource string.
                        case tagAccessoryType.ProxReader:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsKeyReader,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_KEY_READER_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                        case tagAccessoryType.Siren:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsSirens,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_SIREN_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                        case tagAccessoryType.ZoneExpander:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsBusZoneExpanders,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_BUS_ZONE_EXPANDER_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsZoneExpander,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_ZONE_EXPANDER_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                        case tagAccessoryType.IO:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsWirelessModules,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_WIRELESS_MODULE_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                        // Output here is reported with the output expander command; individual
                        // outputs are handled by the IO_Outputs case below.
                        case tagAccessoryType.Output:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsOutputExpander,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_OUTPUT_EXPANDER_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                        // IO_Outputs uses the CommandExistsUO command name, the same name the
                        // unsupported-position step uses for this type.
                        case tagAccessoryType.IO_Outputs:
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsUO,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_OUTPUT_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeletedDevicesFromBus3OrBus4,
                                                                         CommandsText.CommandExistsZones,
                                                                         null, null, null, null, null,
                                                                         string.Format(Properties.Resources.CONVERT_PANEL_LSP_DETECTOR_DELETE_FROM_BUS_TEXT, positionsText, currentBusId),
                                                                         false));
                            break;
                    }
                }
                #endregion 
                #region UnsupportedDeviceLogicalPosition

                // Unlike the first list, this optional list is checked for null, so callers may
                // omit it. An empty list also skips the step.
                if (unsupportedDeviceLogicalPositionMessageList != null && unsupportedDeviceLogicalPositionMessageList.Count > 0)
                {
                    // Splits the entries into buses 1 to 4, making one pass over the list per bus.
                    // Entries with any other bus id land in none of the lists and produce no
                    // message. Example: (bus 1, 3), (bus 3, 30) and (bus 3, 31) give bus1List one
                    // entry and bus3List two, so two entries are added.
                    var bus1List = unsupportedDeviceLogicalPositionMessageList.FindAll(i => i.BusId == 1).ToList();
                    var bus2List = unsupportedDeviceLogicalPositionMessageList.FindAll(i => i.BusId == 2).ToList();
                    var bus3List = unsupportedDeviceLogicalPositionMessageList.FindAll(i => i.BusId == 3).ToList();
                    var bus4List = unsupportedDeviceLogicalPositionMessageList.FindAll(i => i.BusId == 4).ToList();
                    // The four bus blocks are independent and run in order 1 to 4. One call can
                    // therefore append up to four entries, in bus order.
                    if (bus1List.Count > 0)
                    {
                        // Joined the same way as in the removal step: list order is kept and
                        // duplicates stay.
                        var logicalPositions = bus1List.Select(i => i.DevicePositionLogic).ToList();
                        var logicalPositionsText = string.Join(", ", logicalPositions);
                        // Only ZoneExpander, Output, IO_Outputs, Keypad and ProxReader have cases
                        // here; any other accessory type adds nothing for this bus. The bus number
                        // is passed as the literal 1 to placeholder {1}.
                        switch (accessoryType)
                        {
                            // Zone expanders use the bus zone expander command here, matching the
                            // removal step.
                            case tagAccessoryType.ZoneExpander:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsBusZoneExpanders,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_24_BUS_ZONE_EXPANDER_TEXT, logicalPositionsText, 1),
                                                                                 false));
                                break;
                            // Output maps to the output expander command and resource, as in the
                            // removal step.
                            case tagAccessoryType.Output:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsOutputExpander,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_24_OUTPUT_EXPANDER_TEXT, logicalPositionsText, 1),
                                                                                 false));
                                break;
                            case tagAccessoryType.IO_Outputs:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsUO,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_196_OUTPUT_TEXT, logicalPositionsText, 1),
                                                                                 false));
                                break;
                            case tagAccessoryType.Keypad:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsKeypads,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_32_KEYPAD_TEXT, logicalPositionsText, 1),
                                                                                 false));
                                break;
                            case tagAccessoryType.ProxReader:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsKeyReader,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_48_KEY_READER_TEXT, logicalPositionsText, 1),
                                                                                 false));
                                break;
                        }
                    }

                    // Mirrors the bus 1 block with 2 as the bus number. Changing the set of cases
                    // or resources means changing all four blocks the same way.
                    if (bus2List.Count > 0)
                    {
                        var logicalPositions = bus2List.Select(i => i.DevicePositionLogic).ToList();
                        var logicalPositionsText = string.Join(", ", logicalPositions);
                        switch (accessoryType)
                        {
                            case tagAccessoryType.ZoneExpander:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsBusZoneExpanders,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_24_BUS_ZONE_EXPANDER_TEXT, logicalPositionsText, 2),
                                                                                 false));
                                break;
                            case tagAccessoryType.Output:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsOutputExpander,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_24_OUTPUT_EXPANDER_TEXT, logicalPositionsText, 2),
                                                                                 false));
                                break;
                            case tagAccessoryType.IO_Outputs:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsUO,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_196_OUTPUT_TEXT, logicalPositionsText, 2),
                                                                                 false));
                                break;
                            case tagAccessoryType.Keypad:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsKeypads,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_32_KEYPAD_TEXT, logicalPositionsText, 2),
                                                                                 false));
                                break;
                            case tagAccessoryType.ProxReader:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsKeyReader,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_48_KEY_READER_TEXT, logicalPositionsText, 2),
                                                                                 false));
                                break;
                        }
                    }
                    // Bus 3 block, with the same cases as bus 1 and 3 passed as the bus number.
                    if (bus3List.Count > 0)
                    {
                        var logicalPositions = bus3List.Select(i => i.DevicePositionLogic).ToList();
                        var logicalPositionsText = string.Join(", ", logicalPositions);
                        switch (accessoryType)
                        {
                            case tagAccessoryType.ZoneExpander:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsBusZoneExpanders,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_24_BUS_ZONE_EXPANDER_TEXT, logicalPositionsText, 3),
                                                                                 false));
                                break;
                            case tagAccessoryType.Output:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsOutputExpander,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_24_OUTPUT_EXPANDER_TEXT, logicalPositionsText, 3),
                                                                                 false));
                                break;
                            case tagAccessoryType.IO_Outputs:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsUO,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_196_OUTPUT_TEXT, logicalPositionsText, 3),
                                                                                 false));
                                break;
                            case tagAccessoryType.Keypad:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsKeypads,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_32_KEYPAD_TEXT, logicalPositionsText, 3),
                                                                                 false));
                                break;
                            case tagAccessoryType.ProxReader:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsKeyReader,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_48_KEY_READER_TEXT, logicalPositionsText, 3),
                                                                                 false));
                                break;
                        }
                    }
                    // Bus 4 block. There is no block for higher bus ids, so their entries were
                    // already dropped by the grouping above.
                    if (bus4List.Count > 0)
                    {
                        var logicalPositions = bus4List.Select(i => i.DevicePositionLogic).ToList();
                        var logicalPositionsText = string.Join(", ", logicalPositions);
                        switch (accessoryType)
                        {
                            case tagAccessoryType.ZoneExpander:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsBusZoneExpanders,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_24_BUS_ZONE_EXPANDER_TEXT, logicalPositionsText, 4),
                                                                                 false));
                                break;
                            case tagAccessoryType.Output:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsOutputExpander,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_24_OUTPUT_EXPANDER_TEXT, logicalPositionsText, 4),
                                                                                 false));
                                break;
                            case tagAccessoryType.IO_Outputs:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsUO,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_196_OUTPUT_TEXT, logicalPositionsText, 4),
                                                                                 false));
                                break;
                            case tagAccessoryType.Keypad:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsKeypads,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_32_KEYPAD_TEXT, logicalPositionsText, 4),
                                                                                 false));
                                break;
                            case tagAccessoryType.ProxReader:
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.UnsupportedDeviceLogicalPosition,
                                                                                 CommandsText.CommandExistsKeyReader,
                                                                                 null, null, null, null, null,
                                                                                 string.Format(Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_48_KEY_READER_TEXT, logicalPositionsText, 4),
                                                                                 false));
                                break;
                        }
                    }
                }
                #endregion
            }
            catch (Exception exception)
            {
                // Logs the exception with the method name, obtained by reflection, as context,
                // then returns normally.
                _ralnotixLoggingClass.ApplLog.Error(exception, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// One message from the conversion for the user, pairing a message kind and command name
        /// with optional device details and display text. UpdateConvertUserMessages fills only the
        /// tag, command name and text; the other details stay null and UserAction stays false.
        /// </summary>
        public class ConvertPanelError
        {
            public tagConvertPanelMessagesOrErrors TagMessagesOrErrors { get; set; }
            public string CommandName { get; set; }
            /// <summary>
            /// Typed as object, so it can carry a value of any type; entries built by
            /// UpdateConvertUserMessages leave it null.
            /// </summary>
            public object CommandValue { get; set; }
            /// <summary>
            /// This and the next three properties are nullable, so an entry can omit any of them;
            /// null means the detail was not supplied.
            /// </summary>
            public int? BusId { get; set; }
            public int? DeviceDipSwitch { get; set; }
            public int? DevicePositionInExpander { get; set; }
            public int? DevicePositionLogic { get; set; }
            /// <summary>
            /// Text that is already formatted and ready to show, such as a resource string filled
            /// with positions and a bus number.
            /// </summary>
            public string ErrorMessageText { get; set; }
            /// <summary>
            /// Defaults to false through the constructor's optional parameter.
            /// </summary>
            public bool UserAction { get; set; }
            /// <summary>
            /// ConvertPanelError class c'tor.
            /// </summary>
            public ConvertPanelError(tagConvertPanelMessagesOrErrors tagMessagesOrErrors, string commandName, object commandValue, 
                                       int? busId, int? deviceDipSwitch, int? devicePositionInExpander, 
                                       int? devicePositionLogic, string errorMessageText, bool userAction = false)
            {
                // Copies every argument to its property with no validation; a null text or command
                // name is stored as is.
                TagMessagesOrErrors = tagMessagesOrErrors;
                BusId = busId;
                DeviceDipSwitch = deviceDipSwitch;
                DevicePositionInExpander = devicePositionInExpander;
                DevicePositionLogic = devicePositionLogic;
                CommandName = commandName;
                CommandValue = commandValue;
                ErrorMessageText = errorMessageText;
                UserAction = userAction;
            }
        }
        #region InnerClass
        /// <summary>
        /// Private pair of bus id and logical position. UpdateConvertUserMessages groups these by
        /// BusId and joins them by DevicePositionLogic. Both values are plain ints, so unlike
        /// ConvertPanelError neither can be absent.
        /// </summary>
        private class PanelMessage
        {
            public int BusId { get; set; }
            public int DevicePositionLogic { get; set; }

            /// <summary>
            /// Stores the values unchanged with no range check. A bus id outside 1 to 4 is accepted
            /// here and is only ignored later by the unsupported-position grouping.
            /// </summary>
            public PanelMessage(int busId, int devicePositionLogic)
            {
                BusId = busId;
                DevicePositionLogic = devicePositionLogic;
            }

        }

        /// <summary>
        /// Values start at 1, so default(TagSchedulerPosition) is 0 and matches neither named
        /// member.
        /// </summary>
        public enum TagSchedulerPosition
        {
            First = 1,
            Second = 2
        }
        /// <summary>
        /// No explicit values are given, so Start is 0 and End is 1, and a default value reads as
        /// Start.
        /// </summary>
        public enum TagSchedulerStatus
        {
            Start,
            End
        }
        #endregion
    }
}
