/*
 * Partial form class that provides the screen-interface members, builds a lookup table of
 * device-allocation commands and sets up the initial state of the learn and scan controls.
 * GetItems supplies send data by asking the shared _assistant object, and it refuses the receive
 * direction. Populate passes fixed default arguments to its longer overload.
 * InitializeAllocationListObject reads _device.Panel.Quantities, so _device and its Panel must be
 * set before it runs. InitializeGui fills the combo boxes before it calls
 * EnabledButtonSendAllocate and the delete-all radio handler, so that both see a selected item in
 * each list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LightSys.Globals;
using LightSys.Properties;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using ProsysPlus;
using Resources = LightSys.Properties.Resources;
using TeldaNix.Configuration.Engine;

namespace LightSys
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region IScreen impelementation
        /// <summary>
        /// Plain auto-property with no backing logic. Setting it raises no event and refreshes
        /// nothing in this class.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Read-only to callers. It returns whatever the _screenId field holds, so the screen
        /// identity changes only where that field is assigned.
        /// </summary>
        public Guid ScreenId
        {
            get { return _screenId; }
        }

        /// <summary>
        /// Constant property. The getter has no branches and returns true on every call, whatever
        /// state the form is in.
        /// </summary>
        public bool OnlineBinding
        {
            get
            {
                return true;
            }
        }

        #region Get Items for sending to device

        /// <summary>
        /// Convenience overload for callers that don't track the operation result. The status the
        /// longer overload could report is dropped, so failures can't be seen through this entry
        /// point.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // A ref argument must be definitely assigned before the call, so Success is only a
            // seed value. The longer overload leaves it unchanged.
            tagOperationResult d = tagOperationResult.Success;
            return GetItems(direction, ref d);
        }

        /// <summary>
        /// The ref result is not written anywhere in this body, so the caller gets back the same
        /// value it passed in. The direction is the only input that changes the outcome.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // Receive gives null, not an empty list. Any caller that iterates the result must
            // check for null when it could pass Receive.
            if (direction == tagOperationDirection.Receive) return null;
            // Every other direction goes to the assistant with the NormalOnly filter and a false
            // flag. The list this form returns is the assistant's list, not one built here.
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        #endregion

        #region Population
        /// <summary>
        /// Short form of Populate that fixes the extra arguments to false and
        /// tagPopulationDispatch.Unknown. The Registration comes straight from the longer overload.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }
        #endregion


        #endregion



        /// <summary>
        /// Builds _allocationIndexList, which maps an allocation command string to the metadata
        /// needed to handle it. That metadata covers how many devices of that kind the panel holds,
        /// which map commands to re-request afterwards, which screens to reload, what to show in
        /// drop-downs, and which command allocates or reads the map. Most quantities are read from
        /// _device.Panel.Quantities when this method runs, so the table reflects the panel loaded
        /// at that moment. The bus-detector entry uses a fixed 32, and the six single-module
        /// entries (voice, GSM, COB, IP card, data modem, MAT) use 1.
        /// </summary>
        private void InitializeAllocationListObject()
        {
            // The capacity of 17 is only a starting size. The initializer adds 21 entries and the
            // dictionary grows as needed. Collection initializers call Add, so two CommandsText
            // constants with the same string value would throw ArgumentException here. The key is
            // usually the entry's own AllocationCommand, but not for the wireless detector, keypad
            // and siren keys, the zones key or CommandRFDelAll. The zones entry sets only
            // Quantities and the two commands, so its other properties keep their defaults. The
            // voice and COB entries name no screens. An empty MapAllocationCommand appears on the
            // six single-module entries and on the delete-all entry.
            _allocationIndexList = new Dictionary<string, AllocationAccessory>(17)
            {
                {
                    CommandsText.BusDetectorsAllocation, new AllocationAccessory()
                    {
                        ScreensName = new List<string> { "DetectorsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 32,
                        RealTimeMapCommand = VariantNames.BusExpander.AllocBusDetector,
                        DisplayText = DropDownText.BUS_DETECTOR_TEXT,
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsZones, CommandsText.BusDetectorsAllocation, CommandsText.GetRcCrc },
                        AllocationCommand = CommandsText.BusDetectorAllocation,
                        MapAllocationCommand = CommandsText.BusDetectorsAllocation,
                    }
                },
                {
                    CommandsText.KeypadAllocation, new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsKeypads, CommandsText.WirelessKeypadsAllocation, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "KeyPadsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyPads,
                        RealTimeMapCommand = VariantNames.Keypad.AllocKeypad,
                        DisplayText = DropDownText.KEYPAD_TEXT,
                        AllocationCommand = CommandsText.KeypadAllocation,
                        MapAllocationCommand = CommandsText.CommandExistsKeypads,
                    }
                },
                {
                    CommandsText.ZoneExpanderAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList =
                            new List<string>
                            {
                                CommandsText.CommandExistsZoneExpander,
                                CommandsText.CommandExistsZones,
                                CommandsText.GetRcCrc
                            },
                        ScreensName = new List<string> {"DetectorsWindow"},
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Expanders,
                        RealTimeMapCommand = VariantNames.ZoneExpander.AllocZoneExpander,
                        DisplayText = DropDownText.ZONE_EXPANDER_TEXT,
                        AllocationCommand = CommandsText.ZoneExpanderAllocation,
                        MapAllocationCommand = CommandsText.CommandExistsZoneExpander,
                    }
                },
                {
                    CommandsText.BusExpanderAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList =
                            new List<string>
                            {
                                CommandsText.CommandExistsBusZoneExpanders,
                                CommandsText.CommandExistsZones,
                                CommandsText.GetRcCrc
                            },
                        ScreensName = new List<string> { "DetectorsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.BusZoneExpanders,
                        RealTimeMapCommand = VariantNames.BusExpander.AllocBusExpander,
                        DisplayText = DropDownText.BUS_EXPANDER_TEXT,
                        AllocationCommand = CommandsText.BusExpanderAllocation,
                        MapAllocationCommand = CommandsText.CommandExistsBusZoneExpanders,
                    }
                },
                {
                    CommandsText.SirenAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsSirens, CommandsText.WirelessSirenAllocation, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "SoundersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Sirens,
                        RealTimeMapCommand = VariantNames.Sounders.AllocSiren,
                        DisplayText = DropDownText.SIREN_TEXT,
                        AllocationCommand = CommandsText.SirenAllocation,
                        MapAllocationCommand = CommandsText.CommandExistsSirens,
                    }
                },
                {
                    CommandsText.PowerSupplyAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsPowerSupply, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "PowerSupplyWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.PowerSupply,
                        RealTimeMapCommand = VariantNames.PowerSupply.AllocPowerSuplly,
                        DisplayText = DropDownText.PowerSupplayText,
                        AllocationCommand = CommandsText.PowerSupplyAllocation,
                        MapAllocationCommand = CommandsText.CommandExistsPowerSupply,
                    }
                },
                {
                    CommandsText.OutputExpanderAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> { CommandsText.CommandExistsOutputExpander, CommandsText.CommandExistsUO, CommandsText.GetRcCrc },
                        ScreensName = new List<string> { "Output" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.OutputExpanders,
                        RealTimeMapCommand = VariantNames.OutputExpender.AllocOutputExpender,
                        DisplayText = DropDownText.OutputExpanderText,
                        AllocationCommand = CommandsText.OutputExpanderAllocation,
                        MapAllocationCommand = CommandsText.CommandExistsOutputExpander,
                    }
                },
                {
                    CommandsText.WirelessModuleAllocation,
                    new AllocationAccessory()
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
                        ScreensName = new List<string>
                        {
                        "DetectorsWindow",
                        "KeyPadsWindow",
                        "KeyFOBWindow",
                        "SoundersWindow"
                        },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.WirelessModule,
                        RealTimeMapCommand = VariantNames.Receiver.AllocWirelessModule,
                        DisplayText = DropDownText.WirelessModuleText,
                        AllocationCommand = CommandsText.WirelessModuleAllocation,
                        MapAllocationCommand = CommandsText.CommandExistsWirelessModules,
                    }
                },
                {
                    CommandsText.CommandExistsZones,
                    new AllocationAccessory()
                    {
                        Quantities = _device.Panel.Quantities.Zones,
                        AllocationCommand = CommandsText.ZoneMapCommand,
                        MapAllocationCommand = CommandsText.CommandExistsZones,
                    }
                },
                {
                    CommandsText.KeyReaderAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList =
                            new List<string>
                            {
                                CommandsText.CommandExistsKeyReader
                            },
                        ScreensName = new List<string> {"ProxReaderWindow"},
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.ProximityReader,
                        RealTimeMapCommand = VariantNames.ProximityReader.AllocKeyReader,
                        DisplayText = DropDownText.ProximityKeyReaderText,
                        AllocationCommand = CommandsText.KeyReaderAllocation,
                        MapAllocationCommand = CommandsText.CommandExistsKeyReader
                    }
                },
                {
                    CommandsText.VoiceModuleAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string>{CommandsText.VoiceModuleAllocation, CommandsText.VoiceLanguageList, CommandsText.GetRcCrc},
                        Quantities = 1,
                        RealTimeMapCommand =VariantNames.VoiceModule.AllocVoiceModule,
                        DisplayText = DropDownText.VoiceModuleText,
                        AllocationCommand = CommandsText.VoiceModuleAllocation,
                        MapAllocationCommand = String.Empty,
                    }
                },
                {
                    CommandsText.GsmModuleAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string>{CommandsText.GsmModuleAllocation},
                        ScreensName = new List<string> { "GSMWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 1,
                        RealTimeMapCommand =VariantNames.GSM.AllocGsm,
                        DisplayText = DropDownText.GsmModuleText,
                        AllocationCommand = CommandsText.GsmModuleAllocation,
                        MapAllocationCommand = String.Empty,
                    }
                },
                {
                    CommandsText.CobModuleAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string>{CommandsText.CobModuleAllocation, CommandsText.GetRcCrc},
                        Quantities = 1,
                        RealTimeMapCommand =VariantNames.COB.GetAlocConectCobType,
                        DisplayText = DropDownText.CobModuleText,
                        AllocationCommand =CommandsText.CobModuleAllocation,
                        MapAllocationCommand = String.Empty,
                    }
                },
                {
                    CommandsText.IpCardAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string>{CommandsText.IpCardAllocation},
                        ScreensName = new List<string> { "IPWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 1,
                        RealTimeMapCommand = VariantNames.IP.AllocIp,
                        DisplayText =DropDownText.IpCardText,
                        AllocationCommand = CommandsText.IpCardAllocation,
                        MapAllocationCommand = String.Empty,
                    }
                },
                {
                    CommandsText.DataModemAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string>{CommandsText.DataModemAllocation},
                        ScreensName = new List<string> { "PSTNWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 1,
                        RealTimeMapCommand =CommandsText.CommandExistsDataModem,
                        DisplayText = DropDownText.DataModemText,
                        AllocationCommand = CommandsText.DataModemAllocation,
                        MapAllocationCommand = String.Empty,
                    }
                },
                {
                    CommandsText.MatCardAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string>{CommandsText.MatCardAllocation},
                        ScreensName = new List<string> { "LRTWindow" },
                        NeedToUploadScreen = false,
                        Quantities = 1,
                        RealTimeMapCommand = VariantNames.MAT.AllocMatModule,
                        DisplayText = DropDownText.MatText,
                        AllocationCommand = CommandsText.MatCardAllocation,
                        MapAllocationCommand = String.Empty,
                    }
                },
                {
                    CommandsText.WirelessDetectorsAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> {CommandsText.WirelessDetectorsAllocation,  CommandsText.CommandExistsZones, CommandsText.GetRcCrc},
                        ScreensName = new List<string> { "DetectorsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Zones,
                        RealTimeMapCommand = CommandsText.WirelessDetectorsAllocation,
                        DisplayText = DropDownText.AUDIO_SELECT_ZONE_TEXT,
                        AllocationCommand = CommandsText.WirelessRfZoneAllocation,
                        MapAllocationCommand = CommandsText.WirelessDetectorsAllocation,
                    }
                },
                {
                    CommandsText.WirelessKeypadsAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> {CommandsText.WirelessKeypadsAllocation,  CommandsText.CommandExistsKeypads, CommandsText.GetRcCrc},
                        ScreensName = new List<string> { "KeyPadsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyPads,
                        RealTimeMapCommand = CommandsText.WirelessKeypadsAllocation,
                        DisplayText = DropDownText.KEYPAD_TEXT,
                        AllocationCommand = CommandsText.WirelessRfKeypadAllocation,
                        MapAllocationCommand = CommandsText.WirelessKeypadsAllocation,
                    }
                },
                {
                    CommandsText.CommandExistsRemoteControl,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> {CommandsText.CommandExistsRemoteControl,  CommandsText.GetRcCrc},
                        ScreensName = new List<string> { "KeyFOBWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyFOBs,
                        RealTimeMapCommand = CommandsText.CommandExistsRemoteControl,
                        DisplayText = DropDownText.KEYFOB_TEXT,
                        AllocationCommand = CommandsText.CommandExistsRemoteControl,
                        MapAllocationCommand = CommandsText.CommandExistsRemoteControl,
                    }
                },
                {
                    CommandsText.WirelessSirenAllocation,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> {CommandsText.WirelessSirenAllocation,  CommandsText.CommandExistsSirens, CommandsText.GetRcCrc},
                        ScreensName = new List<string> { "SoundersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Sirens,
                        RealTimeMapCommand = CommandsText.WirelessSirenAllocation,
                        DisplayText = DropDownText.SIREN_TEXT,
                        AllocationCommand = CommandsText.WirelessRfSirenAllocation,
                        MapAllocationCommand = CommandsText.WirelessSirenAllocation,
                    }
                },
                {
                    CommandsText.CommandRFDelAll,
                    new AllocationAccessory()
                    {
                        RequestMapCommandsList = new List<string> {CommandsText.CommandExistsRemoteControl, CommandsText.CommandExistsZones,
                                                                      CommandsText.WirelessKeypadsAllocation, CommandsText.WirelessDetectorsAllocation,
                                                                      CommandsText.WirelessSirenAllocation, CommandsText.CommandExistsKeypads,
                                                                      CommandsText.CommandExistsSirens, 
                                                                      CommandsText.GetRcCrc},
                        ScreensName = new List<string> { "KeyFOBWindow", "KeyPadsWindow", "DetectorsWindow",  "SoundersWindow"  },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyFOBs,
                        RealTimeMapCommand = CommandsText.CommandExistsRemoteControl,
                        DisplayText = DropDownText.KEYFOB_TEXT,
                        AllocationCommand = CommandsText.WirelessRfRemoteControlAllocation,
                        MapAllocationCommand = string.Empty,
                    }
                },
            };
        }
        

        #region GUI Methods
        /// <summary>
        /// Sets up the controls once, in a fixed order. The list view is styled first, then each
        /// combo box is filled and given a default selection. Only after that does it sync the send
        /// button and the delete-all controls, because both helpers read the current control state.
        /// </summary>
        private void InitializeGui()
        {
            // Clears the delete-all status label so no leftover text shows before any delete-all
            // operation runs.
            labelDeleteAllStatus.Text = string.Empty;
            // The serial-code box starts disabled. Both allocation combos below default to their
            // first entry, which is allocation by RF rather than by serial number.
            textBoxIdentificationSerialCode.Enabled = false;
            // No word wrap plus a fixed row height (next line) keeps every scan row to one line at
            // a uniform height.
            glacialListViewScan.WordWrap = false;
            glacialListViewScan.AutoHeight = false;
            // Alternating row colours are turned off here. Row headers and transparent selection
            // are enabled on the next lines.
            glacialListViewScan.AlternatingColors = false;
            glacialListViewScan.ActivateRowHeader=true;
            // Selected rows are drawn with a transparent highlight rather than an opaque fill.
            glacialListViewScan.ActivateTransparentSelection();
            // The list view takes its resource lookups from GlacialExtension.ResourceManager.
            glacialListViewScan.SetResourceExtension(GlacialExtension.ResourceManager);
            // Pre-filled with the bus-scan text because comboBoxScanDevices below selects BusScan
            // at index 0. The label and the combo agree even if no selection handler updates the
            // label.
            labelScanDescription.Text = Resources.BusScanDescription;
            // Each DropDownItem pairs an operation type with its display text. The RF entry is
            // added first, so index 0 selects RF allocation.
            comboBoxWirelessAllocateBy.Items.Add(new DropDownItem(tagOperationType.WirelessAllocationByRf, DropDownText.AllocationWirelessByRF));
            comboBoxWirelessAllocateBy.Items.Add(new DropDownItem(tagOperationType.RFSerialNumberLearn, DropDownText.AllocationWirelessBySerial));
            // In WinForms, changing SelectedIndex from -1 to 0 raises SelectedIndexChanged. Any
            // handler attached to this combo runs at this point, before the remaining controls are
            // filled.
            comboBoxWirelessAllocateBy.SelectedIndex = 0;
            // Same two entries in the same order as the allocate-by combo, so both combos start on
            // the same RF option.
            comboBoxIdentificationBy.Items.Add(new DropDownItem(tagOperationType.WirelessAllocationByRf, DropDownText.AllocationWirelessByRF));
            comboBoxIdentificationBy.Items.Add(new DropDownItem(tagOperationType.RFSerialNumberLearn, DropDownText.AllocationWirelessBySerial));
            // Defaults identification to RF, which matches the serial-code box being disabled
            // above.
            comboBoxIdentificationBy.SelectedIndex = 0;
            // Scan options carry a third argument, a description resource. These are the same
            // strings the description label can show, and this first item uses the text already
            // placed in that label.
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.BusScan, DropDownText.ScanDeviceBusScan, Resources.BusScanDescription));
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.LookForNewDevice, DropDownText.ScanDeviceLookForNewDevices, Resources.LookForNewDeviceDescription));
            // The five scan options are added in a fixed order. Any code that maps SelectedIndex
            // to an option depends on this order, so insert new items with care.
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.FullAutoInstall, DropDownText.ScanDeviceFullAutoInstall, Resources.FullAutoInstallDescription));
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.ConnectedAndAllocated, DropDownText.ScanDeviceInstalledAndAllocated, Resources.InstallAndAlloctatedDescription));
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.ConnectedOrAllocated, DropDownText.ScanDeviceInstalledOrAllocated, Resources.InstallOrAlloctatedDescription));
            // BusScan becomes the default scan option, consistent with the description label set
            // earlier.
            comboBoxScanDevices.SelectedIndex = 0;
            // Allocate is added before Delete, so index 0 makes allocation the default action. Its
            // description reuses the installed-and-allocated resource text.
            comboBoxAllocationOperation.Items.Add(new DropDownItem(TagScanAction.Allocate,DropDownText.RfGlacialListViewScanActionAllocate, Resources.InstallAndAlloctatedDescription));
            // The Delete action reuses the installed-or-allocated resource text as its description
            // rather than having its own.
            comboBoxAllocationOperation.Items.Add(new DropDownItem(TagScanAction.Delete, DropDownText.RfGlacialListViewScanActionDelete, Resources.InstallOrAlloctatedDescription));
            // Allocation is the starting action. As with the other combos, setting the index here
            // can fire an attached selection handler.
            comboBoxAllocationOperation.SelectedIndex = 0;
            // Called after every combo has a selected item, so the send/allocate button state is
            // worked out from the defaults set above.
            EnabledButtonSendAllocate();
            // Invokes the radio button's event handler directly with null sender and null
            // arguments, to sync the delete-all controls with the radio's current checked state.
            // That handler must not dereference its sender or event arguments.
            radioButtonDeleteAllDevice_CheckedChanged(null, null);
        }

        
        #endregion
    }
}
