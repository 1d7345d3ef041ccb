/*
 * Builds the table that links each accessory allocation command to the settings used to handle it,
 * and sets up the starting state of the RF learn window's controls. It also provides the screen
 * members the window implements. InitializeAllocationListObject fills _allocationIndexList from
 * the panel quantities held in _device, so _device and its Panel must be set before it runs.
 * InitializeGui fills every combo box before selecting its first entry, and sets the scan
 * description text to match the scan option that entry selects. GetItems and Populate are thin
 * overloads: GetItems returns the items that _assistant supplies, and Populate passes fixed
 * defaults to a fuller overload.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;

namespace ProsysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Replaces _allocationIndexList with a new table keyed by a CommandsText command string.
        /// Each AllocationAccessory value groups the commands listed in RequestMapCommandsList,
        /// screen names with a NeedToUploadScreen flag, a quantity, a RealTimeMapCommand, drop-down
        /// text, the allocation command or commands, and a MapAllocationCommand. Entries either
        /// give AllocationCommandList with two commands, the second named with an Auto suffix, or
        /// give a single AllocationCommand. The panel quantities are read from
        /// _device.Panel.Quantities when this method runs, so a null _device or Panel throws a
        /// NullReferenceException here.
        /// </summary>
        private void InitializeAllocationListObject()
        {
            // The 17 is only the starting capacity, and the dictionary grows to hold all 21
            // entries in the initializer. Each entry goes through Dictionary.Add, so two keys with
            // equal string values would throw an ArgumentException, and the field would keep its
            // earlier value. The voice, GSM, COB, IP card, data modem and MAT entries use a
            // Quantities of 1 and an empty MapAllocationCommand, and so does the CommandRFDelAll
            // entry. The CommandExistsZones entry sets only Quantities, AllocationCommand and
            // MapAllocationCommand. The bus expander entry requests the DIP switch maps for
            // indexes 1 to 4.
            _allocationIndexList = new Dictionary<string, AllocationAccessory>(17)
            {
                {
                    CommandsText.BusDetectorsAllocation, new AllocationAccessory
                    {
                        ScreensName = new List<string> { "DetectorsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Zones,
                        RealTimeMapCommand = VariantNames.BusExpander.AllocBusDetector,
                        DisplayText = Globals.DropDownText.BUS_DETECTOR_TEXT,
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsZones, CommandsText.BusDetectorsAllocation, CommandsText.GetRcCrc },
                        AllocationCommandList = new List<string> { CommandsText.BusDetectorAllocationProsysPlus, CommandsText.BusDetectorAllocationProsysPlusAuto },
                        MapAllocationCommand = CommandsText.BusDetectorsAllocation
                    }
                },
                {
                    CommandsText.KeypadAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsKeypads, CommandsText.WirelessKeypadsAllocation, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "KeyPadsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyPads,
                        RealTimeMapCommand = VariantNames.Keypad.AllocKeypad,
                        DisplayText = Globals.DropDownText.KEYPAD_TEXT,
                        AllocationCommandList = new List<string> { CommandsText.KeypadAllocation, CommandsText.KeypadAllocationAuto },
                        MapAllocationCommand = CommandsText.CommandExistsKeypads
                    }
                },
                {
                    CommandsText.ZoneExpanderAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsZoneExpander, CommandsText.CommandExistsZones, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "DetectorsWindow", "ZonesExpandersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Expanders,
                        RealTimeMapCommand = VariantNames.ZoneExpander.AllocZoneExpander,
                        DisplayText = Globals.DropDownText.ZONE_EXPANDER_TEXT,
                        AllocationCommandList = new List<string> { CommandsText.ZoneExpanderAllocation, CommandsText.ZoneExpanderAllocationAuto },
                        MapAllocationCommand = CommandsText.CommandExistsZoneExpander
                    }
                },
                {
                    CommandsText.BusExpanderAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string>
                        {
                            CommandsText.CommandExistsBusZoneExpanders,
                            CommandsText.CommandExistsZones,
                            CommandsText.BusDetectorsAllocation,
                            VariantNames.BusExpander.BusZoneExpDipSwitchMap(1),
                            VariantNames.BusExpander.BusZoneExpDipSwitchMap(2),
                            VariantNames.BusExpander.BusZoneExpDipSwitchMap(3),
                            VariantNames.BusExpander.BusZoneExpDipSwitchMap(4),
                            CommandsText.GetRcCrc
                        },
                        ScreensName = new List<string> { "DetectorsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.BusZoneExpanders,
                        RealTimeMapCommand = VariantNames.BusExpander.AllocBusExpander,
                        DisplayText = Globals.DropDownText.BUS_EXPANDER_TEXT,
                        AllocationCommandList = new List<string> { CommandsText.BusExpanderAllocation, CommandsText.BusExpanderAllocationAuto },
                        MapAllocationCommand = CommandsText.CommandExistsBusZoneExpanders
                    }
                },
                {
                    CommandsText.SirenAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsSirens, CommandsText.WirelessSirenAllocation, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "SoundersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Sirens,
                        RealTimeMapCommand = VariantNames.Sounders.AllocSiren,
                        DisplayText = Globals.DropDownText.SIREN_TEXT,
                        AllocationCommandList = new List<string> { CommandsText.SirenAllocation, CommandsText.SirenAllocationAuto },
                        MapAllocationCommand = CommandsText.CommandExistsSirens
                    }
                },
                {
                    CommandsText.PowerSupplyAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsPowerSupply, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "PowerSupplyWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.PowerSupply,
                        RealTimeMapCommand = VariantNames.PowerSupply.AllocPowerSuplly,
                        DisplayText = Globals.DropDownText.PowerSupplayText,
                        AllocationCommandList = new List<string> { CommandsText.PowerSupplyAllocation, CommandsText.PowerSupplyAllocationAuto },
                        MapAllocationCommand = CommandsText.CommandExistsPowerSupply
                    }
                },
                {
                    CommandsText.OutputExpanderAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsOutputExpander, CommandsText.CommandExistsUO, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "Output" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.OutputExpanders,
                        RealTimeMapCommand = VariantNames.OutputExpender.AllocOutputExpender,
                        DisplayText = Globals.DropDownText.OutputExpanderText,
                        AllocationCommandList = new List<string> { CommandsText.OutputExpanderAllocation, CommandsText.OutputExpanderAllocationAuto },
                        MapAllocationCommand = CommandsText.CommandExistsOutputExpander
                    }
                },
                {
                    CommandsText.WirelessModuleAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string>
                        {
                            CommandsText.CommandExistsWirelessModules,
                            CommandsText.WirelessKeypadsAllocation,
                            CommandsText.CommandExistsRemoteControl,
                            CommandsText.WirelessSirenAllocation,
                            CommandsText.WirelessDetectorsAllocation,
                            CommandsText.CommandExistsKeypads,
                            CommandsText.CommandExistsSirens,
                            CommandsText.CommandExistsZones,
                            CommandsText.GetRcCrc
                        },
                        ScreensName = new List<string> { "DetectorsWindow", "KeyPadsWindow", "KeyFOBWindow", "SoundersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.WirelessModule,
                        RealTimeMapCommand = VariantNames.Receiver.AllocWirelessModule,
                        DisplayText = Globals.DropDownText.WirelessModuleText,
                        AllocationCommandList = new List<string> { CommandsText.WirelessModuleAllocation, CommandsText.WirelessModuleAllocationAuto },
                        MapAllocationCommand = CommandsText.CommandExistsWirelessModules
                    }
                },
                {
                    CommandsText.CommandExistsZones, new AllocationAccessory
                    {
                        Quantities = _device.Panel.Quantities.Zones,
                        AllocationCommand = CommandsText.ZoneMapCommand,
                        MapAllocationCommand = CommandsText.CommandExistsZones
                    }
                },
                {
                    CommandsText.KeyReaderAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsKeyReader },
                        ScreensName = new List<string> { "ProxReaderWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.ProximityReader,
                        RealTimeMapCommand = VariantNames.ProximityReader.AllocKeyReader,
                        DisplayText = Globals.DropDownText.ProximityKeyReaderText,
                        AllocationCommandList = new List<string> { CommandsText.KeyReaderAllocation, CommandsText.KeyReaderAllocationAuto },
                        MapAllocationCommand = CommandsText.CommandExistsKeyReader
                    }
                },
                {
                    CommandsText.VoiceModuleAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.VoiceModuleAllocation, CommandsText.VoiceLanguageList, CommandsText.GetRcCrc },
                        Quantities = 1,
                        RealTimeMapCommand = VariantNames.VoiceModule.AllocVoiceModule,
                        DisplayText = Globals.DropDownText.VoiceModuleText,
                        AllocationCommand = CommandsText.VoiceModuleAllocation,
                        MapAllocationCommand = string.Empty
                    }
                },
                {
                    CommandsText.GsmModuleAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.GsmModuleAllocation },
                        ScreensName = new List<string> { "GSMWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 1,
                        RealTimeMapCommand = VariantNames.GSM.AllocGsm,
                        DisplayText = Globals.DropDownText.GsmModuleText,
                        AllocationCommand = CommandsText.GsmModuleAllocation,
                        MapAllocationCommand = string.Empty
                    }
                },
                {
                    CommandsText.CobModuleAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CobModuleAllocation, CommandsText.GetRcCrc },
                        Quantities = 1,
                        RealTimeMapCommand = VariantNames.COB.GetAlocConectCobType,
                        DisplayText = Globals.DropDownText.CobModuleText,
                        AllocationCommand = CommandsText.CobModuleAllocation,
                        MapAllocationCommand = string.Empty
                    }
                },
                {
                    CommandsText.IpCardAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.IpCardAllocation, CommandsText.IpVersion, CommandsText.CommandIPCardStatus },
                        ScreensName = new List<string> { "IPWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 1,
                        RealTimeMapCommand = VariantNames.IP.AllocIp,
                        DisplayText = Globals.DropDownText.IpCardText,
                        AllocationCommand = CommandsText.IpCardAllocation,
                        MapAllocationCommand = string.Empty
                    }
                },
                {
                    CommandsText.DataModemAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.DataModemAllocation },
                        ScreensName = new List<string> { "PSTNWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 1,
                        RealTimeMapCommand = CommandsText.CommandExistsDataModem,
                        DisplayText = Globals.DropDownText.DataModemText,
                        AllocationCommand = CommandsText.DataModemAllocation,
                        MapAllocationCommand = string.Empty
                    }
                },
                {
                    CommandsText.MatCardAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.MatCardAllocation },
                        ScreensName = new List<string> { "LRTWindow" },
                        NeedToUploadScreen = false,
                        Quantities = 1,
                        RealTimeMapCommand = VariantNames.MAT.AllocMatModule,
                        DisplayText = Globals.DropDownText.MatText,
                        AllocationCommand = CommandsText.MatCardAllocation,
                        MapAllocationCommand = string.Empty
                    }
                },
                {
                    CommandsText.WirelessDetectorsAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.WirelessDetectorsAllocation, CommandsText.CommandExistsZones, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "DetectorsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.WirelessZones,
                        RealTimeMapCommand = CommandsText.WirelessDetectorsAllocation,
                        DisplayText = Globals.DropDownText.AUDIO_SELECT_ZONE_TEXT,
                        AllocationCommand = CommandsText.WirelessRfZoneAllocation,
                        MapAllocationCommand = CommandsText.WirelessDetectorsAllocation
                    }
                },
                {
                    CommandsText.WirelessKeypadsAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.WirelessKeypadsAllocation, CommandsText.CommandExistsKeypads, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "KeyPadsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyPads,
                        RealTimeMapCommand = CommandsText.WirelessKeypadsAllocation,
                        DisplayText = Globals.DropDownText.KEYPAD_TEXT,
                        AllocationCommand = CommandsText.WirelessRfKeypadAllocation,
                        MapAllocationCommand = CommandsText.WirelessKeypadsAllocation
                    }
                },
                {
                    CommandsText.CommandExistsRemoteControl, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsRemoteControl, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "KeyFOBWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyFOBs,
                        RealTimeMapCommand = CommandsText.CommandExistsRemoteControl,
                        DisplayText = Globals.DropDownText.KEYFOB_TEXT,
                        AllocationCommand = CommandsText.CommandExistsRemoteControl,
                        MapAllocationCommand = CommandsText.CommandExistsRemoteControl
                    }
                },
                {
                    CommandsText.WirelessSirenAllocation, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.WirelessSirenAllocation, CommandsText.CommandExistsSirens, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "SoundersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Sirens,
                        RealTimeMapCommand = CommandsText.WirelessSirenAllocation,
                        DisplayText = Globals.DropDownText.SIREN_TEXT,
                        AllocationCommand = CommandsText.WirelessRfSirenAllocation,
                        MapAllocationCommand = CommandsText.WirelessSirenAllocation
                    }
                },
                {
                    CommandsText.CommandRFDelAll, new AllocationAccessory
                    {
                        RequestMapCommandsList = new List<string>
                        {
                            CommandsText.CommandExistsRemoteControl,
                            CommandsText.CommandExistsZones,
                            CommandsText.WirelessKeypadsAllocation,
                            CommandsText.WirelessDetectorsAllocation,
                            CommandsText.WirelessSirenAllocation,
                            CommandsText.CommandExistsKeypads,
                            CommandsText.CommandExistsSirens,
                            CommandsText.GetRcCrc
                        },
                        ScreensName = new List<string> { "KeyFOBWindow", "KeyPadsWindow", "DetectorsWindow", "SoundersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyFOBs,
                        RealTimeMapCommand = CommandsText.CommandExistsRemoteControl,
                        DisplayText = Globals.DropDownText.KEYFOB_TEXT,
                        AllocationCommand = CommandsText.WirelessRfRemoteControlAllocation,
                        MapAllocationCommand = string.Empty
                    }
                }
            };
        }

        /// <summary>
        /// Sets the window's controls to their starting state. Each combo box has all its
        /// DropDownItem entries added before its SelectedIndex is set to 0, because index 0 exists
        /// only once an item is in the list. Each item pairs an enum tag with display text. The
        /// scan and operation items also carry a description resource, which the two allocate-by
        /// combos do not.
        /// </summary>
        private void InitializeGui()
        {
            // The status label starts with no text, so nothing is shown until later code writes a
            // status into it.
            labelDeleteAllStatus.Text = string.Empty;
            // Starts disabled. This fits comboBoxIdentificationBy, which is set below to its first
            // entry: allocation by RF, not the serial-number option.
            textBoxIdentificationSerialCode.Enabled = false;

            // The scan results list view is set to draw each row on a single line, with neither
            // automatic row height nor alternating row colours.
            glacialListViewScan.WordWrap = false;
            glacialListViewScan.AutoHeight = false;
            glacialListViewScan.AlternatingColors = false;
            // Turns on the row header and transparent selection for the scan list.
            glacialListViewScan.ActivateRowHeader = true;
            glacialListViewScan.ActivateTransparentSelection();
            // Hands the list view the GlacialExtension resource manager, which it uses as its
            // resource extension.
            glacialListViewScan.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // This is the same resource as the description of the BusScan item. BusScan is added
            // first below and becomes the selected scan option, so the label and the selection
            // agree from the start.
            labelScanDescription.Text = Properties.Resources.BusScanDescription;

            // Both allocate-by combos offer the same two tagOperationType choices in the same
            // order. WirelessAllocationByRf comes first, then RFSerialNumberLearn.
            comboBoxWirelessAllocateBy.Items.Add(new DropDownItem(tagOperationType.WirelessAllocationByRf, Globals.DropDownText.AllocationWirelessByRF));
            comboBoxWirelessAllocateBy.Items.Add(new DropDownItem(tagOperationType.RFSerialNumberLearn, Globals.DropDownText.AllocationWirelessBySerial));
            // Selects the RF option as the default for wireless allocation.
            comboBoxWirelessAllocateBy.SelectedIndex = 0;

            // Repeats the two choices for identification, so index 0 again means allocation by RF.
            comboBoxIdentificationBy.Items.Add(new DropDownItem(tagOperationType.WirelessAllocationByRf, Globals.DropDownText.AllocationWirelessByRF));
            comboBoxIdentificationBy.Items.Add(new DropDownItem(tagOperationType.RFSerialNumberLearn, Globals.DropDownText.AllocationWirelessBySerial));
            // With RF selected here, the disabled serial code box set above matches this default.
            comboBoxIdentificationBy.SelectedIndex = 0;

            // The order of these five Add calls sets the index of each scan option. With BusScan
            // at index 0, SelectedIndex = 0 below picks BusScan. Inserting an option ahead of it
            // would change the default and leave labelScanDescription out of step.
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.BusScan, Globals.DropDownText.ScanDeviceBusScan, Properties.Resources.BusScanDescription));
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.LookForNewDevice, Globals.DropDownText.ScanDeviceLookForNewDevices, Properties.Resources.LookForNewDeviceDescription));
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.FullAutoInstall, Globals.DropDownText.ScanDeviceFullAutoInstall, Properties.Resources.FullAutoInstallDescription));
            // ConnectedAndAllocated and ConnectedOrAllocated keep their own description resources.
            // The allocation operation combo below uses these same resources as well.
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.ConnectedAndAllocated, Globals.DropDownText.ScanDeviceInstalledAndAllocated, Properties.Resources.InstallAndAlloctatedDescription));
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.ConnectedOrAllocated, Globals.DropDownText.ScanDeviceInstalledOrAllocated, Properties.Resources.InstallOrAlloctatedDescription));
            // Selecting index 0 makes BusScan the starting scan option.
            comboBoxScanDevices.SelectedIndex = 0;

            // Allocate is added first, so it is index 0 and the default action. Its description
            // reuses the resource of the ConnectedAndAllocated scan option.
            comboBoxAllocationOperation.Items.Add(new DropDownItem(TagScanAction.Allocate, Globals.DropDownText.RfGlacialListViewScanActionAllocate, Properties.Resources.InstallAndAlloctatedDescription));
            // Delete reuses the description resource of the ConnectedOrAllocated scan option.
            comboBoxAllocationOperation.Items.Add(new DropDownItem(TagScanAction.Delete, Globals.DropDownText.RfGlacialListViewScanActionDelete, Properties.Resources.InstallOrAlloctatedDescription));
            // Starts the operation combo on Allocate.
            comboBoxAllocationOperation.SelectedIndex = 0;
        }

        /// <summary>
        /// Plain auto-property from the IScreen surface with no logic of its own. It holds whatever
        /// value was last assigned and is false until something sets it.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Read-only access to _screenId. Callers can read the identifier but can't replace it
        /// through this property.
        /// </summary>
        public Guid ScreenId
        {
            // Returns the field as it stands, with no fallback, so it yields Guid.Empty if
            // _screenId was never assigned.
            get { return _screenId; }
        }

        /// <summary>
        /// Binding is reported as online in every case; no condition in this getter ever yields
        /// false.
        /// </summary>
        public bool OnlineBinding
        {
            get { return true; }
        }

        /// <summary>
        /// Overload for callers that don't need the operation result. It builds a local result,
        /// passes it by reference, and then discards it.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // default(tagOperationResult) gives the zero value of that type as the starting
            // result.
            var result = default(tagOperationResult);
            // Whatever this call does to the local result is lost on return, so the item list is
            // the only output.
            return GetItems(direction, ref result);
        }

        /// <summary>
        /// The list depends only on direction. SendTest yields null, and every other direction
        /// yields the full item list from _assistant. The ref result isn't read or written here, so
        /// callers get back the same value they passed in.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // For SendTest this window supplies no items. Callers must check for a null list
            // rather than an empty one.
            if (direction == tagOperationDirection.SendTest)
            {
                // Returns before _assistant is touched, so the SendTest path works even if
                // _assistant is null.
                return null;
            }

            // Every direction other than SendTest gets the same request, TagItemFilter.All with
            // false as the second argument. So for example Send and Receive return the same items
            // from this method.
            return _assistant.GetItems(TagItemFilter.All, false);
        }

        /// <summary>
        /// Short form of Populate for a single bank. Its Registration is whatever the
        /// three-argument overload returns for this bank.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            // Passes false and default(tagPopulationDispatch), the zero value of that type, as the
            // two extra arguments. Callers that need other values must call the longer overload
            // directly.
            return Populate(bank, false, default(tagPopulationDispatch));
        }
    }
}
