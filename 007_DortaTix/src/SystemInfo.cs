/*
 * Collects the panel's system-level status strings and fault flags, and can rewrite the strings
 * into a pass/fail form. An object built by the detailed constructor starts with raw texts, a
 * communication path copied from the PSTN status, and GSM and IP marked not applicable.
 * TransformToExeption rewrites those texts through ToException and recomputes the zone test and
 * lost-zone results. It runs either when called directly or through the copy constructor with
 * toException set.
 */
namespace DortaTix
{
    public class SystemInfo
    {
        public string PstnStatus { get; set; }
        public string BatteryStatus { get; set; }
        public string AcStatus { get; set; }
        public string PanelTamper { get; set; }
        public string SirenTamper { get; set; }

        public bool IsSirensTamperError { get; set; }
        public string ZonesOnSoak { get; set; }
        public string ZonesOnTest { get; set; }

        public bool IszonesOnTestError { get; set; }
        public string ZonesOmitted { get; set; }

        public bool IszonesOmittedError { get; set; }
        public string ZonesLost { get; set; }

        public bool IsZonesLostError { get; set; }
        public string SystemStatus { get; set; }

        public bool IsSystemStatusError { get; set; }
        public string SystemStatusValue { get; set; }

        public string CommunicatinPathStatus { get; set; }
        /// <summary>
        /// This is computed on each read and is true for any text other than exactly the OK or PASS
        /// resource. An exact OK text therefore reads as no error both before the rewrite and after
        /// it becomes PASS. A null status throws.
        /// </summary>
        public bool IsCommunicatinPathError
        {
            get
            {
                return !CommunicatinPathStatus.Equals(DortaTix.Properties.Resources.OK_STATUS_TEXT)
                    && !CommunicatinPathStatus.Equals(DortaTix.Properties.Resources.PASS_TEXT);
            }
        }

        public bool LighSYSorProcessPlus { get; set; }
        public bool Wicom { get; set; }

        public string GSMStatus { get; set; }
        public bool IsGSMError { get; set; }
        public string IPStatus { get; set; }
        public bool IsIPError { get; set; }

        /// <summary>
        /// Maps a status by prefix. Text starting with the OK resource becomes PASS, and text
        /// starting with FAULT or OPEN becomes FAIL. Anything else is returned unchanged. The OK
        /// test runs first, and status must not be null.
        /// </summary>
        private string ToException(string status)
        {
            if (status.StartsWith(DortaTix.Properties.Resources.OK_STATUS_TEXT))
            {
                return DortaTix.Properties.Resources.PASS_TEXT;
            }
            if (status.StartsWith(DortaTix.Properties.Resources.FAULT_TEXT) || status.StartsWith(DortaTix.Properties.Resources.OPEN_TEXT))
            {
                return DortaTix.Properties.Resources.FAIL_TEXT;
            }
            return status;
        }
        /// <summary>
        /// Rewrites the status strings in place but leaves every Is...Error flag and ZonesOmitted
        /// untouched. ZonesOnSoak, ZonesOnTest and ZonesLost must be non-null. Apply it once per
        /// object: on a second call, a ZonesLost already at PASS no longer equals NONE and becomes
        /// FAIL.
        /// </summary>
        public void TransformToExeption()
        {
            BatteryStatus = ToException(BatteryStatus);
            PstnStatus = ToException(PstnStatus);
            AcStatus = ToException(AcStatus);
            PanelTamper = ToException(PanelTamper);
            SirenTamper = ToException(SirenTamper);
            SystemStatus = ToException(SystemStatus);
            GSMStatus = ToException(GSMStatus);
            IPStatus = ToException(IPStatus);
            // The soak state is checked first. With no zones on soak, the test is not applicable
            // whatever ZonesOnTest holds. Otherwise NONE on test means PASS, and any other value
            // means FAIL.
            if (ZonesOnSoak.Equals(DortaTix.Properties.Resources.NONE_TEXT))
            {
                ZonesOnTest = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            }
            else if (ZonesOnTest.Equals(DortaTix.Properties.Resources.NONE_TEXT))
            {
                ZonesOnTest = DortaTix.Properties.Resources.PASS_TEXT;
            }
            else
            {
                ZonesOnTest = DortaTix.Properties.Resources.FAIL_TEXT;
            }
            // Any lost-zone text other than exactly NONE counts as FAIL.
            if (ZonesLost.Equals(DortaTix.Properties.Resources.NONE_TEXT))
            {
                ZonesLost = DortaTix.Properties.Resources.PASS_TEXT;
            }
            else
            {
                ZonesLost = DortaTix.Properties.Resources.FAIL_TEXT;
            }
            CommunicatinPathStatus = ToException(CommunicatinPathStatus);
        }

        /// <summary>
        /// Copies every property from info, then optionally rewrites the copy. info keeps its raw
        /// texts, because the rewrite only reassigns this object's string properties.
        /// </summary>
        public SystemInfo(SystemInfo info, bool toException = false)
        {
            PstnStatus = info.PstnStatus;
            BatteryStatus = info.BatteryStatus;
            AcStatus = info.AcStatus;
            PanelTamper = info.PanelTamper;
            SirenTamper = info.SirenTamper;
            IsSirensTamperError = info.IsSirensTamperError;
            ZonesOnSoak = info.ZonesOnSoak;
            ZonesOnTest = info.ZonesOnTest;
            IszonesOnTestError = info.IszonesOnTestError;
            ZonesOmitted = info.ZonesOmitted;
            IszonesOmittedError = info.IszonesOmittedError;
            ZonesLost = info.ZonesLost;
            IsZonesLostError = info.IsZonesLostError; ;
            SystemStatus = info.SystemStatus;
            IsSystemStatusError = info.IsSystemStatusError;
            SystemStatusValue = info.SystemStatusValue;
            CommunicatinPathStatus = info.CommunicatinPathStatus;
            LighSYSorProcessPlus = info.LighSYSorProcessPlus;
            Wicom = info.Wicom;
            GSMStatus = info.GSMStatus;
            IsGSMError = info.IsGSMError;
            IPStatus = info.IPStatus;
            IsIPError = info.IsIPError;
            if (toException)
            {
                TransformToExeption();
            }
        }

        /// <summary>
        /// CommunicatinPathStatus starts as the PSTN status. GSM and IP start as not applicable
        /// with no error and can be set afterwards through their setters. wicom defaults to false.
        /// </summary>
        public SystemInfo(string pstnStatus, string batteryStatus, string acStatus, string panelTamper,
            string sirenTamper, bool isSirensTamperError,
            string zonesOnSoak, string zonesOnTest, bool iszonesOnTestError,
            string zonesOmitted, bool iszonesOmittedError,
            string zonesLost, bool isZonesLostError,
            string systemStatus, bool isSystemStatusError,
            string systemStatusValue,
            bool lighSYSorProcessPlus, bool wicom = false)
        {
            PstnStatus = pstnStatus;
            BatteryStatus = batteryStatus;
            AcStatus = acStatus;
            PanelTamper = panelTamper;
            SirenTamper = sirenTamper;
            IsSirensTamperError = isSirensTamperError;
            ZonesOnSoak = zonesOnSoak;
            ZonesOnTest = zonesOnTest;
            IszonesOnTestError = iszonesOnTestError;
            ZonesOmitted = zonesOmitted;
            IszonesOmittedError = iszonesOmittedError;
            ZonesLost = zonesLost;
            IsZonesLostError = isZonesLostError;
            SystemStatus = systemStatus;
            IsSystemStatusError = isSystemStatusError;
            SystemStatusValue = systemStatusValue;
            CommunicatinPathStatus = pstnStatus;
            LighSYSorProcessPlus = lighSYSorProcessPlus;
            Wicom = wicom;
            GSMStatus = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            IPStatus = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            IsIPError = false;
            IsGSMError = false;
        }
    }
}
