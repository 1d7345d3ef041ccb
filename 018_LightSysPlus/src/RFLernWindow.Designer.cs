namespace LightSysPlus
{
    partial class RFLernWindow
    {
        private void InitializeAllocationListObject()
        {
            _allocationIndexList = new System.Collections.Generic.Dictionary<string, TeldaNix.Configuration.Services.AllocationAccessory>
            {
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorsAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        ScreensName = new System.Collections.Generic.List<string> {
                            "DetectorsWindow"
                        },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Zones,
                        RealTimeMapCommand = LightSysPlus.VariantNames.BusExpander.AllocBusDetector,
                        DisplayText = LightSysPlus.Globals.DropDownText.BUS_DETECTOR_TEXT,
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones,
                            TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorsAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus,
                            TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlusAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorsAllocation
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string>
                        {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeypads,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "KeyPadsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyPads,
                        RealTimeMapCommand = LightSysPlus.VariantNames.Keypad.AllocKeypad,
                        DisplayText = LightSysPlus.Globals.DropDownText.KEYPAD_TEXT,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocationAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeypads
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZoneExpander,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "DetectorsWindow", "ZonesExpandersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Expanders,
                        RealTimeMapCommand = LightSysPlus.VariantNames.ZoneExpander.AllocZoneExpander,
                        DisplayText = LightSysPlus.Globals.DropDownText.ZONE_EXPANDER_TEXT,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderAllocationAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZoneExpander
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.BusExpanderAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsBusZoneExpanders,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones,
                            TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorsAllocation,
                            LightSysPlus.VariantNames.BusExpander.BusZoneExpDipSwitchMap(1),
                            LightSysPlus.VariantNames.BusExpander.BusZoneExpDipSwitchMap(2),
                            LightSysPlus.VariantNames.BusExpander.BusZoneExpDipSwitchMap(3),
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "DetectorsWindow", "BusZoneExpanderWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.BusZoneExpanders,
                        RealTimeMapCommand = LightSysPlus.VariantNames.BusExpander.AllocBusExpander,
                        DisplayText = LightSysPlus.Globals.DropDownText.BUS_EXPANDER_TEXT,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.BusExpanderAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.BusExpanderAllocationAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsBusZoneExpanders
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirens,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "SoundersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Sirens,
                        RealTimeMapCommand = LightSysPlus.VariantNames.Sounders.AllocSiren,
                        DisplayText = LightSysPlus.Globals.DropDownText.SIREN_TEXT,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocationAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirens
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.PowerSupplyAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsPowerSupply,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "PowerSupplyWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.PowerSupply,
                        RealTimeMapCommand = LightSysPlus.VariantNames.PowerSupply.AllocPowerSuplly,
                        DisplayText = LightSysPlus.Globals.DropDownText.PowerSupplayText,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.PowerSupplyAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.PowerSupplyAllocationAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsPowerSupply
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsOutputExpander,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsUO,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "OutputWindow", "InputOutputExpanderWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.OutputExpanders,
                        RealTimeMapCommand = LightSysPlus.VariantNames.OutputExpender.AllocOutputExpender,
                        DisplayText = LightSysPlus.Globals.DropDownText.OutputExpanderText,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocationAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsOutputExpander
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsWirelessModules,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessDetectorsAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeypads,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirens,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRepeater,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "DetectorsWindow", "KeyPadsWindow", "KeyFOBWindow", "SoundersWindow", "RepeaterWindow", "WirelessModuleWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.WirelessModule,
                        RealTimeMapCommand = LightSysPlus.VariantNames.Receiver.AllocWirelessModule,
                        DisplayText = LightSysPlus.Globals.DropDownText.WirelessModuleText,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleAllocationAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsWirelessModules
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        Quantities = _device.Panel.Quantities.Zones,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.ZoneMapCommand,
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.KeyReaderAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeyReader
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "ProxReaderWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.ProximityReader,
                        RealTimeMapCommand = LightSysPlus.VariantNames.ProximityReader.AllocKeyReader,
                        DisplayText = LightSysPlus.Globals.DropDownText.ProximityKeyReaderText,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.KeyReaderAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.KeyReaderAllocationAuto
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeyReader
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.VoiceModuleAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.VoiceModuleAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.VoiceLanguageList,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        Quantities = 1,
                        RealTimeMapCommand = LightSysPlus.VariantNames.VoiceModule.AllocVoiceModule,
                        DisplayText = LightSysPlus.Globals.DropDownText.VoiceModuleText,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.VoiceModuleAllocation,
                        MapAllocationCommand = System.String.Empty
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "GSMWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 1,
                        RealTimeMapCommand = LightSysPlus.VariantNames.GSM.AllocGsm,
                        DisplayText = LightSysPlus.Globals.DropDownText.GsmModuleText,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation,
                        MapAllocationCommand = System.String.Empty
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.CobModuleAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CobModuleAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc,
                            TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation
                        },
                        Quantities = 1,
                        RealTimeMapCommand = LightSysPlus.VariantNames.COB.GetAlocConectCobType,
                        DisplayText = LightSysPlus.Globals.DropDownText.CobModuleText,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CobModuleAllocation,
                        MapAllocationCommand = System.String.Empty
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.DataModemAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.DataModemAllocation
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "PSTNWindow" },
                        NeedToUploadScreen = true,
                        Quantities = 1,
                        RealTimeMapCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsDataModem,
                        DisplayText = LightSysPlus.Globals.DropDownText.DataModemText,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.DataModemAllocation,
                        MapAllocationCommand = System.String.Empty
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.MatCardAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.MatCardAllocation
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "LRTWindow" },
                        NeedToUploadScreen = false,
                        Quantities = 1,
                        RealTimeMapCommand = LightSysPlus.VariantNames.MAT.AllocMatModule,
                        DisplayText = LightSysPlus.Globals.DropDownText.MatText,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.MatCardAllocation,
                        MapAllocationCommand = System.String.Empty
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.WirelessDetectorsAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessDetectorsAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "DetectorsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.WirelessZones,
                        RealTimeMapCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessDetectorsAllocation,
                        DisplayText = LightSysPlus.Globals.DropDownText.AUDIO_SELECT_ZONE_TEXT,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessRfZoneAllocation,
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessDetectorsAllocation
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeypads,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "KeyPadsWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyPads,
                        RealTimeMapCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation,
                        DisplayText = LightSysPlus.Globals.DropDownText.KEYPAD_TEXT,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessRfKeypadAllocation,
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "KeyFOBWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyFOBs,
                        RealTimeMapCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl,
                        DisplayText = LightSysPlus.Globals.DropDownText.KEYFOB_TEXT,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl,
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirens,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "SoundersWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Sirens,
                        RealTimeMapCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation,
                        DisplayText = LightSysPlus.Globals.DropDownText.SIREN_TEXT,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessRfSirenAllocation,
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.CommandRFDelAll,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessDetectorsAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeypads,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirens,
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRepeater,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "KeyFOBWindow", "KeyPadsWindow", "DetectorsWindow", "SoundersWindow", "RepeaterWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.KeyFOBs,
                        RealTimeMapCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl,
                        DisplayText = LightSysPlus.Globals.DropDownText.KEYFOB_TEXT,
                        AllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.WirelessRfRemoteControlAllocation,
                        MapAllocationCommand = System.String.Empty
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.DoorOpenerAllocation,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsDoorOpener
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "DoorOpenerWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.DoorOpener,
                        RealTimeMapCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsDoorOpener,
                        DisplayText = LightSysPlus.Globals.DropDownText.DoorOpenerText,
                        AllocationCommandList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.BusAllocationBySerialNumber,
                            TeldaNix.Configuration.Data.Device.CommandsText.BusAutomticAllocationBySerialNumber + "1"
                        },
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsDoorOpener
                    }
                },
                {
                    TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRepeater,
                    new TeldaNix.Configuration.Services.AllocationAccessory
                    {
                        RequestMapCommandsList = new System.Collections.Generic.List<string> {
                            TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRepeater,
                            TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc
                        },
                        ScreensName = new System.Collections.Generic.List<string> { "RepeaterWindow" },
                        NeedToUploadScreen = true,
                        Quantities = _device.Panel.Quantities.Repeaters,
                        RealTimeMapCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRepeater,
                        DisplayText = LightSysPlus.Globals.DropDownText.REPEATER_TEXT,
                        MapAllocationCommand = TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRepeater
                    }
                }
            };
        }
    }
}
