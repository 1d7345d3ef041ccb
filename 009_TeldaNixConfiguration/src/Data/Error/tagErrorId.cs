namespace TeldaNix.Configuration.Data.Error
{
    /// <summary>
    /// Error ids, each in the range of its tagBaseErrorGroup. A device error is 30000 plus the
    /// error code the panel sent (GeneralErrorObj.tagAgilityError); the screens test some of them
    /// by number (30006, 30011, 30019, 30031 to 30033, 30505).
    /// </summary>
    public enum tagErrorId
    {
        Unknown = 0,

        SYS_SignatureNotMatch = 10001,

        Engine_OpenFailed = 20001,
        Engine_Timeout = 20002,
        Engine_DeviceGeneralError = 20003,
        Engine_DeviceWriteError = 20004,
        Engine_NoCallbackNumber = 20516,

        Device_CRCError = 30004,
        Device_InvalidValue = 30006,
        Device_SystemInArmed = 30007,
        Device_SystemInAlarm = 30008,
        Device_DefaultJumperOn = 30009,
        Device_SystemNotInPROGMode = 30010,
        Device_SystemInPROGMode = 30011,
        Device_SystemNotReadyToArm = 30012,
        Device_OutputActivationError = 30014,
        Device_SystemInRFAllocationMode = 30018,
        Device_AccessoryNotExists = 30019,
        Device_TeolTerminationNotSupported = 30020,
        Device_N21 = 30021,
        Device_N22 = 30022,
        Device_N23 = 30023,
        Device_N24_SystemInRemoteUpgradeState = 30024,
        Device_N25_CwTestFailed = 30025,
        Device_N26_InvalidLoopResponse = 30026,
        Device_N28_ZoneIndexOccupied = 30028,
        Device_N29_AllocationFail = 30029,
        Device_N30_NotEnoughFreeZones = 30030,
        Device_N31_WifiScanFailed = 30031,
        Device_N32_WifiOperationFailed = 30032,
        Device_N33_IpModuleIsDisabled = 30033,
        Device_N34_BusDeviveDuplicateSnAllocation = 30034,
        Device_MismatchRemoteId = 30100,
        Device_AccessCodeMismatch = 30101,
        Device_CommandNotSupportedByZoneType = 30102,
        Device_NotSupportedInVersion = 30103,
        Device_RejectsConnetion = 30503,
        Device_CommandNotSupported = 30505,

        UI_NUD_ALREADY_LOADING_NODE = 40001,
        FailedToLoadDprogClient = 40002,
        LOG_IN_EXCEPTION = 40003
    }
}
