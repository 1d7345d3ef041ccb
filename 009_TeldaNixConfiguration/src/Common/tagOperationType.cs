namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// Values are implicit from None = 0 in declaration order, with no explicit numbers, so
    /// inserting a member renumbers every later operation; add new ones after the last member.
    /// HandleProgOperation is reserved for screens that handle programming logic.
    /// </summary>
    public enum tagOperationType
    {
        None,
        Device,
        Arm,
        Disarm,
        RFAutomaticLearn,
        RFSerialNumberLearn,
        RFDeleteAll,
        RFDeleteAccessory,
        RFIdentification,

        PanelStatus,
        Cancel,
        Bypass,
        EventLog,
        EventLogAccessControl,
        EventLogIxnezo,

        ConnectionStatus,
        Clock,
        SirenDiagnostic,
        ActivateUO,
        DeactivateUO,
        Calibrate,
        RemoteReset,
        SirenMute,
        BoxTamperBypass,
        Buzzer,
        DoorChimeKeypad,

        DoorChime,

        UpgradePanel,

        KeypadExEnBeep,

        RemoteUpgradeRequest,

        RemoteUpgradeResault,

        SirenTest,

        SirenCalibrate,

        BlockSignatureUpdate,

        LighsysConfiguration,

        CalibrateWirelessReceiver,

        PowerSupplyDiagnostic,

        ZoneExpanderDiagnostic,

        BusDetectorDiagnostic,

        SendedConnectCommand,

        BusScanDiagnostic,

        BusTestDiagnostic,

        WirelessAllocationByRf,

        SnapshotPirCamera,

        PanelVersion,

        PanelDisconnect,

        UoAloc,

        /// <summary>
        /// This operation type (Reserved) should be used in any IScreen deriver that must handle Programming logic
        /// (Technician) operations:
        /// 1.Example:DigiComBankUpdateWindow that must fire every 1.5/3 sec reading the panel that it's not closed
        /// this command out of programming and in programming until the response is:
        /// Ready/InProgrammingWrongPassword/Void....
        /// </summary>
        HandleProgOperation,

        FileSystemVersion,

        IntegrationTesting,

        ServiceMode,

        CustomerType,

        UpgradeResetFileName,

        PanelRestart,

        ExitProgramming,

        GetZoneExpanderType,

        UpgradeZoneLicense,

        DoorLock,

        MainBatteryStatusForMainUpgrade,

        ConnectWifiNetwork,
        
        ConnectWifiWps,
        
        WifiScanForNetworks,

        BusSpeed,

        CalibrateRepeater,

        DoorOpenerDiagnostic,

        /// <summary>
        /// This is the last member; operations added after it leave earlier values unchanged.
        /// </summary>
        BusAllocaion,
   }
}
