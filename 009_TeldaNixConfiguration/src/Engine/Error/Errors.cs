using System.Linq;

namespace TeldaNix.Configuration.Engine.Error {
  public class Errors {

    public Errors() {
    }

    public class Comunication {

      public Comunication() {
      }

      /// <summary>
      /// NoCallbackNumber is 1 here but 516 in tagAgilityError, so a code cannot be cast from one
      /// enum to the other.
      /// </summary>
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
      /// 0x00-0x22 are codes from the panel, 500s are local communication failures, 600s are
      /// rejections from the other party, and 999 is unknown. No name exists for 3 or 0x1B (27).
      /// Casting such a code still gives a tagAgilityError value without a name.
      /// </summary>
      public enum tagAgilityError : int {
        Ok = 0,
        Wait = 1,
        BackUpCall = 2,
        /// <summary>
        /// Every value fits in int, so unchecked changes nothing.
        /// </summary>
        CRC = unchecked((int)0x04),
        ParamNameNotValid = unchecked((int)0x05),
        ValueNotValid = unchecked((int)0x06),
        SystemArmed = unchecked((int)0x07),
        SystemInAlarm = unchecked((int)0x08),
        DefaultJumper = unchecked((int)0x09),
        SystemInUserMode = unchecked((int)0x0A),
        SystemInProgMode = unchecked((int)0x0B),
        SystemNotReadyToARM = unchecked((int)0x0C),
        SystemGeneralError = unchecked((int)0x0D),
        IncorrectUOOperation = unchecked((int)0x0E),
        MsLock = unchecked((int)0x0F),
        Busy = unchecked((int)0x10),
        PinCodeInUse = unchecked((int)0x11),
        SystemInRFAllocationMode = unchecked((int)0x12),
        PanelAccessoryNotExists = unchecked((int)0x13),
        TeolTerminationNotSupported = unchecked((int)0x14),
        N21 = unchecked((int)0x15),
        N22 = unchecked((int)0x16),
        N23 = unchecked((int)0x17),
        N24_SystemInRemoteUpgradeState = unchecked((int)0x18),
        N25_CwTestFailed = unchecked((int)0x19),
        N26_InvalidLoopResponse = unchecked((int)0x1a),
        N28_ZoneIndexOccupied = unchecked((int)0x1c),
        N29_AllocationFail = unchecked((int)0x1d),
        N30_NotEnoughFreeZones = unchecked((int)0x1e),
        N31_WifiScanFailed = unchecked((int)0x1f),
        N32_WifiOperationFailed = unchecked((int)0x20),
        N33_IpModuleIsDisabled = unchecked((int)0x21),
        N34_BusDeviveDuplicateSnAllocation = unchecked((int)0x22),

        // All rejection to user communication comes with error >500
        TimeOut = unchecked((int)500),
        PanelNotResponding = unchecked((int)501),
        PanelNotConnected = unchecked((int)502),
        PanelRejectsConnetion = unchecked((int)503),
        AnotherPanelWithTheSameIDConnected = unchecked((int)504),
        CommandNotSupported = unchecked((int)505),
        /// <summary>
        /// The 550s are written before 510-516, but only the explicit numbers count, not the order.
        /// </summary>
        CloudAccessError = unchecked((int)550),
        AccessTokenDoesNotMatch = unchecked((int)551),
        AuthorizationWithoutAccessToken = unchecked((int)552),
        CouldNotOpenDirectPort = unchecked((int)510),
        CouldNotOpenModemPort = unchecked((int)511),
        CouldNotOpenTcpipPort = unchecked((int)512),
        CouldNotOpenGsmPort = unchecked((int)513),
        CouldNotOpenGprsPort = unchecked((int)514),
        DirectPortNumberNotValid = unchecked((int)515),
        NoCallbackNumber = unchecked((int)516),

        // The reason for rejection from the other party comes with >600
        RF_Error = unchecked((int)600),
        RF_Rejected = unchecked((int)601),
        RF_Cancel = unchecked((int)602),

        Unknown = unchecked((int)999)
      }


      /// <summary>
      /// Both constructors start it as false, and nothing in this class sets it to true.
      /// </summary>
      public bool ErrorSent {
        get;
        set;
      }

      public tagAgilityError ErrorNum;

      /// <summary>
      /// Defaults to Ok.
      /// </summary>
      public GeneralErrorObj() {
        ErrorSent = false;
        ErrorNum = tagAgilityError.Ok;
      }

      public GeneralErrorObj(tagAgilityError ErrorID) {
        ErrorSent = false;
        ErrorNum = ErrorID;
      }
    }
  }
}
