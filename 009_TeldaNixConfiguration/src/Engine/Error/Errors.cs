/*
 * Defines the numeric result codes for communication and panel errors as enums nested in container
 * classes. It also defines a small object that carries one panel error code and a flag telling
 * whether that code has been sent. The nested Comunication and Errors classes hold no state and
 * only scope their members.
 */
using System.Linq;

namespace TeldaNix.Configuration.Engine.Error {
  public class Errors {

    public Errors() {
    }

    public class Comunication {

      public Comunication() {
      }

      public enum eConnectionParameters : int {
        Success = 0,
        NoCallbackNumber = 1
      }

      public enum eSerialComm : int {
        Success = 0,
        Unknown = 1,
        InvalidInput = 2,
        TimeOut = 3,
        CouldNotOpenPort = 4,
        PortNumberNotValid = 5,
        PortPatramtersNotValid = 6,
        ModemNotResponding = 7,
        LineBusy = 8,
        NoDialTone = 9,
        NoCarrier = 10,
        NoAnswer = 11,
        Ring = 12,
        Disconnected = 13,
        IPDestinationAddressNotValid = 14,
      }
    }

    public class GeneralErrorObj {
      /// <summary>
      /// The values are not contiguous: nothing is defined for 3 or 0x1B, and the 500 and 600
      /// ranges sit apart from the low codes. Casting an unlisted integer therefore gives an
      /// unnamed value whose ToString is just the number.
      /// </summary>
      public enum tagAgilityError : int {
        Ok = 0,
        Wait = 1,
        BackUpCall = 2,
        CRC = 0x04,
        ParamNameNotValid = 0x05,
        ValueNotValid = 0x06,
        SystemArmed = 0x07,
        SystemInAlarm = 0x08,
        DefaultJumper = 0x09,
        SystemInUserMode = 0x0A,
        SystemInProgMode = 0x0B,
        SystemNotReadyToARM = 0x0C,
        SystemGeneralError = 0x0D,
        IncorrectUOOperation = 0x0E,
        MsLock = 0x0F,
        Busy = 0x10,
        PinCodeInUse = 0x11,
        SystemInRFAllocationMode = 0x12,
        PanelAccessoryNotExists = 0x13,
        TeolTerminationNotSupported = 0x14,
        N21 = 0x15,
        N22 = 0x16,
        N23 = 0x17,
        N24_SystemInRemoteUpgradeState = 0x18,
        N25_CwTestFailed = 0x19,
        N26_InvalidLoopResponse = 0x1a,
        N28_ZoneIndexOccupied = 0x1c,
        N29_AllocationFail = 0x1d,
        N30_NotEnoughFreeZones = 0x1e,
        N31_WifiScanFailed = 0x1f,
        N32_WifiOperationFailed = 0x20,
        N33_IpModuleIsDisabled = 0x21,
        N34_BusDeviveDuplicateSnAllocation = 0x22,

        // All rejection to user communication comes with error >500
        TimeOut = 500,
        PanelNotResponding = 501,
        PanelNotConnected = 502,
        PanelRejectsConnetion = 503,
        AnotherPanelWithTheSameIDConnected = 504,
        CommandNotSupported = 505,
        /// <summary>
        /// It is declared before the 510 group, which is allowed because every member has an
        /// explicit value. The order of declaration does not change any number.
        /// </summary>
        CloudAccessError = 550,
        AccessTokenDoesNotMatch = 551,
        AuthorizationWithoutAccessToken = 552,
        CouldNotOpenDirectPort = 510,
        CouldNotOpenModemPort = 511,
        CouldNotOpenTcpipPort = 512,
        CouldNotOpenGsmPort = 513,
        CouldNotOpenGprsPort = 514,
        DirectPortNumberNotValid = 515,
        NoCallbackNumber = 516,

        // The reason for rejection from the other party comes with >600
        RF_Error = 600,
        RF_Rejected = 601,
        RF_Cancel = 602,

        Unknown = 999
      }


      /// <summary>
      /// Both constructors start it at false, and nothing in this class sets it to true.
      /// </summary>
      public bool ErrorSent {
        get;
        set;
      }

      public tagAgilityError ErrorNum;

      public GeneralErrorObj() {
        ErrorSent = false;
        ErrorNum = tagAgilityError.Ok;
      }

      /// <summary>
      /// The given code is stored as is, while the parameterless constructor uses Ok.
      /// </summary>
      public GeneralErrorObj(tagAgilityError ErrorID) {
        ErrorSent = false;
        ErrorNum = ErrorID;
      }
    }
  }
}
