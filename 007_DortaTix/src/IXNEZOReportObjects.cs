/*
 * Builds the data sections of an inspection report for one alarm panel from a Bundle of variant
 * items read from it, using the BankStorage to decide which accessories exist and the ClientItem
 * for customer details. The constructor reads the panel signature and sets two flags:
 * LighSYSorProcessPlus for RP432, RP512 and RP432MP, and Wicom for RW232 and RW332. These flags
 * choose key names and report sections throughout. SetIXNEZOInfo runs the private fillers in a
 * fixed order; each one appends rows to its own list and records faults in a shared ZonesSummary,
 * failSummary. Callers then read the lists through the Get methods, and should call
 * ClearIxnezoReport before building again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using DortaTix.Properties;
using Resources = DortaTix.Properties.Resources;
using TeldaNix.Configuration.Services;

namespace DortaTix
{
    public class IXNEZOReportObjects
    {
        /// <summary>
        /// Compared with the first comma-separated field of a DTYPZ value in FillBusDetectors and
        /// GetZoneItem. When they match, the channel gets 0 as its bus position, or the placeholder
        /// "N 0:00:00" for zones past ZonesOnBoard, instead of that field plus one.
        /// </summary>
        private const string ZONE_BUS_ID_NOT_DEFINE = "255";
        /// <summary>
        /// Static, so it is shared by every instance. The parameterless constructor fills it from
        /// the AppDomain only while it is null, but the four-argument constructor overwrites it
        /// with rlc each time. The most recently built instance therefore decides the logger for
        /// all of them.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Supplies the device signature, the Quantities limits that bound every filler loop, the
        /// device name and the Command lookup used for offsets in GetErrorSummary.
        /// </summary>
        private TeldaNix.Configuration.Common.DeviceItem DeviceItem;
        /// <summary>
        /// Source of the accessory existence and allocation strings and of the PSLABEL, SLABEL and
        /// PNLCNF values. Most fillers read Bank, not the bundle, to decide which indexes exist.
        /// </summary>
        private BankStorage Bank;
        private ClientItem ClientItem;

        /// <summary>
        /// Recreated at the start of each SetIXNEZOInfo. Every filler writes its nullable fault
        /// flags into this one object, and the same reference is what GetZonesSummary and
        /// SetZonesSummaryToReport hand out.
        /// </summary>
        private ZonesSummary failSummary;
        /// <summary>
        /// Assigned only near the end of SetSystemParametersToReport. If that method fails before
        /// the assignment, the value from the previous run, or null on the first run, stays in
        /// place.
        /// </summary>
        private SystemInfo sysInfo;
        
        private List<GeneralInfo> m_GeneralInfo;
        private List<ZonesInfo> m_WirelessZonesInfo;
        private List<ZonesInfo> m_ZonesInfo;
        private List<SystemInfo> m_SystemInfo;
        private List<PanelParameterInfo> m_PanelParameterInfo;
        private List<KeyfobInfo> m_KeyfobInfo;
        private List<WirelessSirenInfo> m_SirenInfo;
        private List<InspectionInfo> m_InspectionInfo;
        private List<IoModuleInfo> m_IoModuleInfo;
        private List<ReceiverCalibrationInfo> m_ReceiverCalibrationInfo;
        private List<EventLogInfo> m_EventLogInfo;
        private List<ZonesSummary> m_ZonesSummary;
        private List<PartitionSetUnset> m_PartitionSetUnset;
        private List<BusDeviceInfo> m_BusDeviceInfo;
        private List<KeyPadInfo> m_KeypadInfo;
        private List<RepeaterInfo> m_RepeaterInfo;
        /// <summary>
        /// Copied into each new InspectionInfo row. The four-argument constructor sets it to an
        /// empty string; the parameterless constructor leaves it null.
        /// </summary>
        private string dateOfNextInspection;
        /// <summary>
        /// Parsed once from DeviceItem.Device.Signature. RP432MP and RP512 take channels from DTYPZ
        /// and allocation strings, RP432 takes them from ZLNK keys, and the other signatures use
        /// the remaining branches.
        /// </summary>
        private TagSignature _panelDeviceSignature;
        private StatusHelpers m_statusHelper;
        /// <summary>
        /// When true, existence checks use the allocation keys, the bus device section replaces the
        /// IO module section, MAINBAT is divided by 10, and IP and GSM status come from allocations
        /// instead of PNLCNF.
        /// </summary>
        private bool LighSYSorProcessPlus = false;
        /// <summary>
        /// In this class it is only passed on to the SystemInfo constructor.
        /// </summary>
        private bool Wicom=false;
        /// <summary>
        /// The setter reads m_InspectionInfo, so it needs the lists created by the four-argument
        /// constructor.
        /// </summary>
        public string DateOfNextInspection
        {
            get
            {
                return dateOfNextInspection;
            }
            set
            {
                dateOfNextInspection = value;
                // If the report has already been built, the first inspection row is updated as
                // well. Before SetIXNEZOInfo, only the field is set, and it is copied into the row
                // when the inspection section is built.
                if (m_InspectionInfo.Count() > 0 && m_InspectionInfo[0] != null)
                {
                    m_InspectionInfo[0].DateOfNextInspection = value;
                }
            }
        }

        /// <summary>
        /// Every getter returns the live list object, not a copy. Later fills,
        /// SetEventLogParametersToReport and ClearIxnezoReport change lists that callers already
        /// hold.
        /// </summary>
        public List<GeneralInfo> GetGeneralInfo()
        {
            return m_GeneralInfo;
        }
        public List<ZonesInfo> GetWirelessZonesInfo()
        {
            return m_WirelessZonesInfo;
        }
        public List<ZonesInfo> GetZonesInfo()
        {
            return m_ZonesInfo;
        }
        /// <summary>
        /// Builds a new list on every call and replaces m_SystemInfo with it. With forExeption the
        /// list holds new SystemInfo(sysInfo, true) in place of sysInfo itself. While sysInfo is
        /// null the list is empty.
        /// </summary>
        public List<SystemInfo> GetSystemInfo(bool forExeption=false)
        {
            m_SystemInfo = new List<SystemInfo>();
            if (sysInfo != null)
            {
                if (forExeption)
                   m_SystemInfo.Add(new SystemInfo(sysInfo,true));
                else
                    m_SystemInfo.Add(sysInfo);
            }
            return m_SystemInfo;
        }
        public List<PanelParameterInfo> GetPanelParameterInfo()
        {
            return m_PanelParameterInfo;
        }
        public List<KeyfobInfo> GetKeyfobInfo()
        {
            return m_KeyfobInfo;
        }
        public List<WirelessSirenInfo> GetSirenInfo()
        {
            return m_SirenInfo;
        }
        public List<InspectionInfo> GetInspectionInfo()
        {
            return m_InspectionInfo;
        }
        public List<IoModuleInfo> GetIoModuleInfo()
        {
            return m_IoModuleInfo;
        }
        public List<ReceiverCalibrationInfo> GetmReceiverCalibrationInfo()
        {
            return m_ReceiverCalibrationInfo;
        }
        public List<EventLogInfo> GetEventLogInfo()
        {
            return m_EventLogInfo;
        }
        /// <summary>
        /// Sets ToException on the shared failSummary itself, so the value stays in place for later
        /// readers until the next call changes it. Each call returns a new one-item list that holds
        /// the same object.
        /// </summary>
        public List<ZonesSummary> GetZonesSummary(bool forExeption=false)
        {
            m_ZonesSummary = new List<ZonesSummary>();
            if (failSummary != null)
            {
                failSummary.ToException = forExeption;
                m_ZonesSummary.Add(failSummary);
            }
            return m_ZonesSummary;
        }
        public List<PartitionSetUnset> GetPartitionSetUnset()
        {
            return m_PartitionSetUnset;
        }
        public List<BusDeviceInfo> GetBusDeviceInfo()
        {
            return m_BusDeviceInfo;
        }	
        public List<KeyPadInfo> GetKeyPadInfo()
        {
            return m_KeypadInfo;
        }
        public List<RepeaterInfo> GetRepeaterInfo()
        {
            return m_RepeaterInfo;
        }
       
        /// <summary>
        /// Chains to the parameterless constructor first, then overwrites the static logger.
        /// Enum.Parse throws if Signature is not a TagSignature name; the exception then leaves the
        /// constructor before any list is created.
        /// </summary>
        public IXNEZOReportObjects(BankStorage bank, DeviceItem deviceItem, RalnotixLoggingClass rlc,ClientItem clientItem)
            : this()
        {
            Bank = bank;
            DeviceItem = deviceItem;
            ClientItem = clientItem;

            _panelDeviceSignature = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceItem.Device.Signature);
            // The two flags are set in separate branches, so at most one of them is true. Any
            // other signature leaves both false.
            if (_panelDeviceSignature == TagSignature.RP432 || _panelDeviceSignature == TagSignature.RP512 || _panelDeviceSignature == TagSignature.RP432MP)
            {
                LighSYSorProcessPlus = true;
            }
            else if (_panelDeviceSignature == TagSignature.RW232 || _panelDeviceSignature == TagSignature.RW332)
            {
                Wicom = true;
            }
            // Keeps InspectionInfo rows from receiving null when DateOfNextInspection is never
            // set.
            dateOfNextInspection=string.Empty;
            _ralnotixLoggingClass = rlc;
            // rlc has just replaced the static logger, even when rlc is null. A null rlc is then
            // replaced by the logger stored under "LOG4NET" in the AppDomain, which is tagged with
            // this class name.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            }

            // StatusHelpers turns raw status items into display text and reports faults through
            // its ref bool argument. It gets the same logger as this class.
            m_statusHelper = new StatusHelpers(_ralnotixLoggingClass);

            // All sixteen lists are created here. ClearIxnezoReport, the getters and every filler
            // expect them to be non-null.
            m_GeneralInfo = new List<GeneralInfo>();
            m_WirelessZonesInfo = new List<ZonesInfo>();
            m_ZonesInfo = new List<ZonesInfo>();
            m_ZonesSummary = new List<ZonesSummary>();
            m_SystemInfo = new List<SystemInfo>();
            m_PanelParameterInfo = new List<PanelParameterInfo>();
            m_KeyfobInfo = new List<KeyfobInfo>();
            m_SirenInfo = new List<WirelessSirenInfo>();
            m_InspectionInfo = new List<InspectionInfo>();
            m_IoModuleInfo = new List<IoModuleInfo>();
            m_ReceiverCalibrationInfo = new List<ReceiverCalibrationInfo>();
            m_EventLogInfo = new List<EventLogInfo>();
            m_PartitionSetUnset = new List<PartitionSetUnset>();
            m_KeypadInfo = new List<KeyPadInfo>();
            m_BusDeviceInfo = new List<BusDeviceInfo>();
            m_RepeaterInfo = new List<RepeaterInfo>();
        }
        /// <summary>
        /// Indexed by the RESSET or ZERESSET value in GetResistanceDefined. Index 0 means custom
        /// and is built by GetCustomResistance instead. Values 1 to 13 pick a row, so RESSET 2
        /// gives "EOL 4.7KΩ;  DEOL 6.8KΩ;  TEOL 12KΩ". Any value above 13 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public List<string> LightSysResistancesDefined = new List<string>()
            {
                "Custom",
                "EOL 2.2KΩ;  DEOL 2.2KΩ",
                "EOL 4.7KΩ;  DEOL 6.8KΩ;  TEOL 12KΩ",               
                "EOL 6.8KΩ;  DEOL 2.2KΩ",
                "EOL 10KΩ;   DEOL 10KΩ",
                "EOL 3.74KΩ; DEOL 6.98KΩ",
                "EOL 2.7KΩ;  DEOL 2.7KΩ",
                "EOL 4.7KΩ;  DEOL 4.7KΩ",                
                "EOL 3.3KΩ;  DEOL 4.7KΩ",
                "EOL 1KΩ;    DEOL 1KΩ",
                "EOL 3.3KΩ;  DEOL 3.3KΩ",
                "EOL 5.6KΩ;  DEOL 5.6KΩ",
                "EOL 2.2KΩ;  DEOL 1.1KΩ",
                "EOL 2.2KΩ;  DEOL 4.7KΩ"
            };
        /// <summary>
        /// Sets only the logger. Lists, Bank, DeviceItem and ClientItem stay null, so the report
        /// methods need an instance built with the four-argument constructor.
        /// </summary>
        public IXNEZOReportObjects()
            : base()
        {
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
        }

        /// <summary>
        /// Only the lists are emptied. failSummary, sysInfo and the next inspection date survive,
        /// so GetSystemInfo and GetZonesSummary still return the previous values until SetIXNEZOInfo
        /// runs again. The list objects are reused, so lists returned earlier by the getters become
        /// empty too.
        /// </summary>
        public void ClearIxnezoReport()
        {
            m_GeneralInfo.Clear();
            m_WirelessZonesInfo.Clear();
            m_ZonesInfo.Clear();
            m_SystemInfo.Clear();
            m_PanelParameterInfo.Clear();
            m_KeyfobInfo.Clear();
            m_SirenInfo.Clear();
            m_InspectionInfo.Clear();
            m_IoModuleInfo.Clear();
            m_ReceiverCalibrationInfo.Clear();
            m_EventLogInfo.Clear();
            // GetZonesSummary replaces this list with a new one anyway, so clearing it affects
            // only callers that still hold the old list.
            m_ZonesSummary.Clear();
            m_PartitionSetUnset.Clear();
            m_BusDeviceInfo.Clear();
            m_KeypadInfo.Clear();
            m_RepeaterInfo.Clear();
        }
        
        #region Prepare report

        /// <summary>
        /// Fills every report list from one bundle. failSummary is recreated on each call, but the
        /// lists are not cleared, so a second call without ClearIxnezoReport appends a second copy of
        /// every row. failSummary must exist before the first filler runs, because every filler
        /// writes into it. Each filler catches and logs its own errors, so one failing section
        /// leaves the others filled.
        /// </summary>
        public void SetIXNEZOInfo(Bundle bundle)
        {           
                try
                {
                    failSummary = new ZonesSummary();
                    // The zone filler runs first, so the RSSI, battery and wired-zone flags are
                    // set before the other sections add their own flags to the same object.
                    SetZonesParametersToReport(bundle);
                    SetKeyfobParametersToReport(bundle);
                    SetSirenParametersToReport(bundle);
                    SetSystemParametersToReport(bundle);
                    SetPanelParametersToReport(bundle);
                    SetGeneralInfoParametersToReport(bundle);
                    SetInspectionInfoParametersToReport(bundle);
                    SetPartitionSetUnset(bundle);
                    SetReceiverCalibrationParametersToReport(bundle);
                    SetKeyPadInfo(bundle);
                    // The bus device section adds detectors, zone expanders, sounders and power
                    // supplies to m_BusDeviceInfo. The IO module section instead adds one module
                    // row and appends zones 33 and up to m_ZonesInfo.
                    if (LighSYSorProcessPlus)
                    {
                        SetBusDeviceInfo(bundle);
                    }
                    else
                    {
                        SetIoModuleParametersToReport(bundle);
                    }

                    // Runs before the repeater filler, but it adds the failSummary object itself,
                    // not a snapshot. The Repeaters flag set afterwards therefore still shows in
                    // the added entry.
                    SetZonesSummaryToReport(bundle);
                    SetRepeaterParametersToReport(bundle);
                }
                catch (Exception ex)
                {
                    _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
            
        }

        /// <summary>
        /// The four fillers share one try. FillZoneExpenders, FillBusSounders and FillPowerSupplier
        /// have no catch of their own, so an exception in one of them skips the fillers after it.
        /// FillBusDetectors catches per zone. Rows are added in the order detectors, expanders,
        /// sounders, power supplies.
        /// </summary>
        private void SetBusDeviceInfo(Bundle bundle)
        {
            try
            {
                FillBusDetectors(bundle);
                FillZoneExpenders(bundle);
                FillBusSounders(bundle);
                FillPowerSupplier(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            }

        }

        /// <summary>
        /// Unlike the other fillers, this one reads the existence string through
        /// Bank.GetItem(...).Value instead of GetBankValue.
        /// </summary>
        private void FillPowerSupplier(Bundle bundle)
        {
            AllocationAccessory psuExists = new AllocationAccessory();
            string psuExiststValue = Bank.GetItem(CommandsText.CommandExistsPowerSupply).Value.ToString().Trim();

            psuExists.Value = psuExiststValue;

            // The loop uses 1-based i for key names and 0-based i - 1 for IsExists. For i = 1 it
            // checks position 0 and reads PSLABEL1 and the status key ending in 1.
            for (int i = 1; i < DeviceItem.Device.Panel.Quantities.PowerSupply + 1; i++)
            {
                if (psuExists.IsExists(i - 1))
                {
                    string pChannel = GetChannel(bundle, i, TagLighsysAccessoryType.PowerSupplay);
                    string pName = GetBankValue("PSLABEL" + i);
                    bool isError = false;
                    string pStatus = m_statusHelper.GetPSUStatus(bundle.GetItem(CommandsText.CommandPowerSupplyStatus + i), ref isError);
                    
                    // Every fault flag follows this pattern. It stays null until a matching device
                    // is seen, becomes false on the first device without an error, and becomes
                    // true on any error. A later good device cannot reset it, because false is
                    // written only while the flag is null. For example, PSU 1 in error and PSU 2
                    // fine leaves Psu true.
                    if (isError)
                    {
                        failSummary.Psu = true;
                    }
                    else if (failSummary.Psu == null)
                    {
                        failSummary.Psu = false;
                    }

                    // The device type column is Resources.POWER_SUPPLIER. The row keeps its own
                    // isError, so the report can mark this device separately from the summary
                    // flag.
                    m_BusDeviceInfo.Add(new BusDeviceInfo(pChannel, pName, pStatus, Resources.POWER_SUPPLIER, isError));
                }
            }
        }

        /// <summary>
        /// A null from Bank.GetValue becomes an empty string, which is what
        /// AllocationAccessory.Value then receives. Any other value is converted to text and
        /// trimmed.
        /// </summary>
        private string GetBankValue(string vName)
        {
            object vValue = Bank.GetValue(vName);
            if (vValue == null)
            {
                return string.Empty;
            }
            return vValue.ToString().Trim();
        }

        /// <summary>
        /// A sounder appears here only if it is present in CommandExistsSirens and absent from
        /// WirelessSirenAllocation. Sirens in that allocation are reported by
        /// SetSirenParametersToReport, which runs earlier and writes the same Sounders flag.
        /// </summary>
        private void FillBusSounders(Bundle bundle)
        {
            AllocationAccessory soundersExists = new AllocationAccessory();
            AllocationAccessory wsirenAlloc = new AllocationAccessory();

            string soundersExistsValue = GetBankValue(CommandsText.CommandExistsSirens);
            soundersExists.Value = soundersExistsValue;

            string wsirenAllocValue = GetBankValue(CommandsText.WirelessSirenAllocation);
            wsirenAlloc.Value = wsirenAllocValue;

            for (int i = 1; i < DeviceItem.Device.Panel.Quantities.Sirens + 1; i++)
            {
                if (soundersExists.IsExists(i - 1) && !wsirenAlloc.IsExists(i - 1))
                {
                    //get channel
                    string pChannel = GetChannel(bundle, i, TagLighsysAccessoryType.Siren);
                    //get name
                    string pName = GetBankValue("SLABEL" + i);
                    //get status
                    bool isError = false;
                    // Bus sounders are read with an empty selector string, while the wireless path
                    // reads the "S" and "R" parts of the same status item separately.
                    string pStatus = m_statusHelper.GetSirenStatus(bundle.GetItem(CommandsText.CommandSirenStatus + i), ref isError,"");

                    if (isError)
                    {
                        failSummary.Sounders = true;
                    }
                    else if (failSummary.Sounders == null)
                    {
                        failSummary.Sounders = false;
                    }
                    m_BusDeviceInfo.Add(new BusDeviceInfo(pChannel, pName, pStatus, Resources.SIREN, isError));
                }
            }
        }

        /// <summary>
        /// Builds the channel text for a bus accessory. RP432MP and RP512 format the allocation
        /// string, RP432 returns "0:" plus the two-digit index (index 4 gives "0:04"), and any
        /// other signature returns an empty string. A parse or index error is logged, and the
        /// channel stays empty.
        /// </summary>
        private string GetChannel(Bundle bundle, int index, TagLighsysAccessoryType acc)
        {
            string channel = string.Empty;
            VariantItem item = null;
            try
            {
                if (_panelDeviceSignature == TagSignature.RP432MP || _panelDeviceSignature == TagSignature.RP512)
                {
                    char[] delimiterChars = { ',' };
                    item = null;
                    // Each case loads its allocation item and jumps to default to format it. A
                    // null item breaks out, leaving the channel empty. Any other accessory type
                    // reaches default with item still null, and the resulting exception is logged
                    // by the catch below.
                    switch (acc)
                    {
                        case TagLighsysAccessoryType.Siren:
                            item = bundle.GetItem(CommandsText.SirenAllocation + index);
                            if (item == null) break;
                            else goto default;
                        case TagLighsysAccessoryType.ZoneExpander:
                            item = bundle.GetItem(CommandsText.ZoneExpanderAllocation + index);
                            if (item == null) break;
                            else goto default;
                        case TagLighsysAccessoryType.PowerSupplay:
                            item = bundle.GetItem(CommandsText.PowerSupplyAllocation + index);
                            if (item == null) break;
                            else goto default;
                        default:
                            // "NONE" anywhere in the trimmed value selects the placeholder
                            // "0:00:00".
                            if (!item.Value.ToString().Trim().Contains(("NONE")))
                            {
                                string[] channels = item.Value.ToString().Trim().Split(delimiterChars); //BUSAL1 = "Y,Ch,BusId,BusType"

                                // Field 1 plus one, then field 3 and field 2 padded to two digits.
                                // For example, "Y,0,5,3" gives "1:03:05". A value with fewer than
                                // four fields throws, and the catch returns the channel still
                                // empty.
                                channel = string.Format("{0}:{1}:{2}",
                                Convert.ToInt16(channels[1]) + 1,
                                channels[3].PadLeft(2, '0'),
                                channels[2].PadLeft(2, '0'));
                            }
                            else
                                channel = "0:00:00";
                            break;
                    }
                }
                else if (_panelDeviceSignature == TagSignature.RP432)
                {
                    channel = string.Format("0:{0}", index.ToString().PadLeft(2, '0'));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
            return channel;
        }

        /// <summary>
        /// Expander rows have no label key. The name is Resources.ZONE_EXPANDER followed by the
        /// index, so expander 2 gets that text with "2" appended.
        /// </summary>
        private void FillZoneExpenders(Bundle bundle)
        {
            AllocationAccessory zonesExpanderExists = new AllocationAccessory();

            string zonesExpanderExistsValue = GetBankValue(CommandsText.CommandExistsZoneExpander);
            zonesExpanderExists.Value = zonesExpanderExistsValue;

            for (int i = 1; i < DeviceItem.Device.Panel.Quantities.Expanders + 1; i++)
            {
                if (zonesExpanderExists.IsExists(i - 1)) 
                {
                    string pChannel = GetChannel(bundle, i, TagLighsysAccessoryType.ZoneExpander);
                    bool isError = false;
                    string pStatus = m_statusHelper.GetZoneExpenderStatus(bundle.GetItem(CommandsText.CommandZoneExpanderStatus + i), ref isError);
                    
                    if (isError)
                    {
                        failSummary.Expenders = true;
                    }
                    else if (failSummary.Expenders == null)
                    {
                        failSummary.Expenders = false;
                    }
                    m_BusDeviceInfo.Add(new BusDeviceInfo(pChannel, Resources.ZONE_EXPANDER + i, pStatus, Resources.ZONE_EXPANDER, isError));
                }
            }
        }

        /// <summary>
        /// Uses BusDetectorsAllocation, not CommandExistsZones, to choose zones, and loops over
        /// every zone number. The try sits inside the loop, so a malformed DTYPZ value skips only
        /// that zone.
        /// </summary>
        private void FillBusDetectors(Bundle bundle)
        {
            AllocationAccessory busDetectorexists = new AllocationAccessory();

            string busDetectorexistsValue = GetBankValue(CommandsText.BusDetectorsAllocation);
            busDetectorexists.Value = busDetectorexistsValue;

            for (int i = 1; i < DeviceItem.Device.Panel.Quantities.Zones + 1; i++)
            {
                try
                {
                    if (busDetectorexists.IsExists(i - 1))
                    {
                        //get channel
                        string pChannel = string.Empty;
                        if (_panelDeviceSignature == TagSignature.RP432MP || _panelDeviceSignature == TagSignature.RP512)
                        {
                            //should return BT (Bus Type - Mini Module/Expender), CHANNEL, ADDRESS Decimal, ADDRESS Hex,
                            string value = bundle.GetItemValue("DTYPZ" + i).ToString().Trim();
                            char[] delimiterChars = { ',' };
                            // Fields 0, 1, 2 and 4 are used, so a value with fewer than five
                            // fields throws IndexOutOfRangeException. For example, "255,3,1,0,E"
                            // on board zone 2 gives "E 0:01:03", and "2,3,1,2,E" gives "E
                            // 3:01:03".
                            string[] parts = value.Split(delimiterChars);
                            if (parts[0].Trim() == ZONE_BUS_ID_NOT_DEFINE)//255=PANEL BUILD ON ZONE
                            {
                                // Zone numbers are 1-based, so i - 1 < ZonesOnBoard accepts zones
                                // 1 to ZonesOnBoard. Any higher zone whose first field is still
                                // 255 gets the fixed placeholder.
                                if (i - 1 < DeviceItem.Device.Panel.Quantities.ZonesOnBoard)
                                {
                                    pChannel = string.Format("{0} {1}:{2}:{3}",
                                    parts[4],
                                    0,
                                    parts[2].PadLeft(2, '0'),
                                    parts[1].PadLeft(2, '0'));
                                }
                                else
                                {
                                    pChannel = "N 0:00:00";
                                }
                            }
                            else
                            {
                                //Dial id start from zero
                                pChannel = string.Format("{0} {1}:{2}:{3}",
                                    parts[4],
                                    Convert.ToInt16(parts[0]) + 1,
                                    parts[2].PadLeft(2, '0'),
                                    parts[1].PadLeft(2, '0'));
                            }
                        }
                        else if (_panelDeviceSignature == TagSignature.RP432)
                        {
                            // The EID text is used as read, and the DID is incremented. If the DID
                            // does not parse, TryParse leaves 0 and it is not incremented. EID "3"
                            // with DID "4" gives "3:05", and with a bad DID "3:00".
                            string eId = bundle.GetItemValue("ZLNKEID" + i);
                            int xDialID = 0;
                            if (int.TryParse(bundle.GetItemValue("ZLNKDID" + i), out xDialID))
                            {
                                xDialID += 1;
                            }
                            pChannel = string.Format("{0}:{1}", eId, xDialID.ToString().PadLeft(2, '0'));
                        }
                        string pName = bundle.GetItemValue("ZLBL" + i);
                        bool isError = false;
                        // The third argument is false here. GetZoneItem and the IO module zones
                        // pass true for the same status key.
                        string pStatus = m_statusHelper.GetZoneStatus(bundle.GetItem(CommandsText.CommandZoneStatus + i), ref isError,false);
                        
                        if (isError)
                        {
                            failSummary.BusDetector = true;
                        }
                        else if (failSummary.BusDetector == null)
                        {
                            failSummary.BusDetector = false;
                        }
                        m_BusDeviceInfo.Add(new BusDeviceInfo(pChannel, pName, pStatus, Resources.BUS_DETECTOR, isError));
                    }
                }
                catch (Exception ex)
                {
                    _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                    
                }
            }
        }

        /// <summary>
        /// Keypads are chosen by WirelessKeypadsAllocation on LighSYS-type panels and by
        /// CommandExistsKeypads on others. A duplicate variant name among the matched items makes
        /// ToDictionary throw, and the catch then ends the whole keypad list.
        /// </summary>
        private void SetKeyPadInfo(Bundle bundle)
        {
            try
            {
                string keypadExistsCommand = CommandsText.CommandExistsKeypads;
                if (LighSYSorProcessPlus)
                {
                    keypadExistsCommand = CommandsText.WirelessKeypadsAllocation;
                }
                AllocationAccessory kpExists = new AllocationAccessory();

                

                string value = GetBankValue(keypadExistsCommand);
                kpExists.Value = value;

                bool isError;
                Dictionary<string, VariantItem> rows;
                string pStatus;

                for (int i = 1; i < DeviceItem.Device.Panel.Quantities.KeyPads + 1; i++)
                {
                    if (kpExists.IsExists(i - 1))
                    {
                        isError = false;
                        // Collects only this keypad's label, status, RSSI and RSSI time items so
                        // GetItem can look them up by full name.
                        rows = bundle.Items.FindAll(delegate(VariantItem x) { return x.VariantName == "KPLABEL" + i || x.VariantName == (CommandsText.CommandKeypadStatus + i) || x.VariantName == "KPRSSI" + i || x.VariantName == "KPRSSITM" + i; }).ToDictionary(x => x.VariantName);

                        pStatus = m_statusHelper.GetKeyPadStatus(GetItem(rows, CommandsText.CommandKeypadStatus, i), ref isError,true);
                        if (isError)
                        {
                            failSummary.KeyPads = true;
                        }
                        else if (failSummary.KeyPads == null)
                        {
                            failSummary.KeyPads = false;
                        }
                        // ConvertRssiToInt caps the RSSI at 100 and turns unparsable text into 0.
                        // The RSSI time is passed as raw trimmed text.
                        m_KeypadInfo.Add(new KeyPadInfo(i, GetItem(rows, "KPLABEL", i), pStatus, ConvertRssiToInt(GetItem(rows, "KPRSSI", i)), GetItem(rows, "KPRSSITM", i), isError));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// On LighSYS-type panels a partition is listed when it is allocated in Bank. On other
        /// panels it is listed only when its PSTT status passes PartitionIsSet. Each row takes the
        /// PLBL, LASTARM and LASTDARM values for that partition.
        /// </summary>
        private void SetPartitionSetUnset(Bundle bundle)
        {
            try
            {
                AllocationAccessory partitionAlloc = new AllocationAccessory();
                string value = GetBankValue(CommandsText.PartitionAllocation);
                partitionAlloc.Value = value;
                Dictionary<string, VariantItem> rows;
                for (int i = 1; i < DeviceItem.Device.Panel.Quantities.Partitions + 1; i++)
                {
                    string vLastSet = "LASTARM";
                    string vLastUnset = "LASTDARM";
                    if (LighSYSorProcessPlus)
                    {
                        if (!partitionAlloc.IsExists(i - 1))
                        {
                            continue;
                        }
                    }
                    else
                    {
                        string partitionsetunset = bundle.GetItemValue("PSTT" + i);
                        if (!PartitionIsSet(partitionsetunset))
                        {
                            continue;
                        }
                    }
                    rows = bundle.Items.FindAll(delegate(VariantItem x) { return x.VariantName == "PLBL" + i || x.VariantName == (vLastSet + i) || x.VariantName == (vLastUnset + i); }).ToDictionary(x => x.VariantName);
                    m_PartitionSetUnset.Add(new PartitionSetUnset(i, GetItem(rows, "PLBL", i), GetItem(rows, vLastSet, i), GetItem(rows, vLastUnset, i)));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Case-insensitive check for the letter e anywhere in the status, so "E" and "e" both
        /// count. An empty string returns false.
        /// </summary>
        private bool PartitionIsSet(string partitionStatus)
        {
            return partitionStatus.ToLower().Contains("e");            
        }
        /// <summary>
        /// GetZonesSummary replaces m_ZonesSummary with a new list, so the entry added here is seen
        /// only through the list object held before that call.
        /// </summary>
        private void SetZonesSummaryToReport(Bundle bundle)
        {
            try
            {
                m_ZonesSummary.Add(failSummary);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// CommandExistsZones decides which zones get a row. The single try surrounds the whole
        /// loop, so an exception in one zone, such as a short DTYPZ value, stops every zone after
        /// it.
        /// </summary>
        private void SetZonesParametersToReport(Bundle bundle)
        {
            try
            {               
                AllocationAccessory wzoneAlloc = new AllocationAccessory();
                string wzoneAllocValue = "";
                if (LighSYSorProcessPlus)
                {
                    string wzoneAllocCommand = CommandsText.WirelessDetectorsAllocation;
                    wzoneAllocValue = GetBankValue(wzoneAllocCommand);
                    wzoneAlloc.Value = wzoneAllocValue;
                }
                else
                {
                    wzoneAlloc.Value = string.Empty;
                }
                string zoneExistsCommand = CommandsText.CommandExistsZones;
                AllocationAccessory zoneExists = new AllocationAccessory();
                string zoneExistsValue = GetBankValue(zoneExistsCommand);
                zoneExists.Value = zoneExistsValue;
                for (int i = 1; i < DeviceItem.Device.Panel.Quantities.Zones + 1; i++)
                {
                    if (zoneExists.IsExists(i - 1))
                    {
                        // On panels that are not LighSYS type, every existing zone counts as
                        // wireless. On LighSYS-type panels only zones allocated in
                        // WirelessDetectorsAllocation do; for example, position 4 allocated makes
                        // zone 5 wireless.
                        bool isWireless = (!LighSYSorProcessPlus || wzoneAlloc.IsExists(i - 1));
                        
                        ZonesInfo zItem = GetZoneItem(bundle, i,isWireless);
                        m_ZonesInfo.Add(zItem);
                        UpdateZoneSummary(zItem);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Wireless zones drive the RssiLow and BatteryLow flags, and wired zones drive the zones
        /// flag, each with the null, false, true pattern. The IO module zones from 33 up are built
        /// as wired, so they feed the zones flag.
        /// </summary>
        private void UpdateZoneSummary(ZonesInfo item)
        {
            failSummary.NoWirelessZones = false; //obsolute
            if (item.IsWireless) //WIRELESS
            {
                // The threshold is strict: 39 is low and 40 is not. Zones from GetZoneItem always
                // carry a value, and unparsable ZRSSI text becomes 0, which counts as low. A null
                // RssiValue only fills a null RssiLow with false.
                if (item.RssiValue != null && item.RssiValue.Value < 40)//LOW
                {
                    failSummary.RssiLow = true; 
                }
                else if (failSummary.RssiLow == null)
                {
                    failSummary.RssiLow = false;
                }

                if (item.IsError)//Low Battery
                {
                    failSummary.BatteryLow = true;
                }
                else if (failSummary.BatteryLow == null)
                {
                    failSummary.BatteryLow = false;
                }
            }
            else//Wired
            {
                if (item.IsError)//Open / Shod
                {
                    failSummary.zones = true;
                }
                else if (failSummary.zones == null)
                {
                    failSummary.zones = false;
                }
            }
        }
        /// <summary>
        /// Gathers one zone's items into a dictionary, reads its status, builds the channel for the
        /// panel type, then adds either wireless fields or wired measurements. pStatus is stored
        /// only on wireless zones; wired zones keep only IsError from it.
        /// </summary>
        private ZonesInfo GetZoneItem(Bundle bundle, int index, bool isWireless)
        {
            bool isError = false;
            string lastMesuredTime = "ZRSSITIM";
            Dictionary<string, VariantItem> rows = null;

            if (_panelDeviceSignature == TagSignature.RP432MP || _panelDeviceSignature == TagSignature.RP512)
            {
                // RP432MP and RP512 use DTYPZ for the channel, while other panels use the three
                // ZLNK keys. Both sets share the label, status, ZRRI, RSSI, RSSI time and
                // measurement keys. A duplicate variant name makes ToDictionary throw.
                rows = bundle.Items.FindAll(x => x.VariantName == "ZLBL" + index || x.VariantName == CommandsText.CommandZoneStatus + index || x.VariantName == "ZRRI" + index ||
                    x.VariantName == "ZRSSI" + index || x.VariantName == "DTYPZ" + index || x.VariantName == "DSPLRS" + index || x.VariantName == "DSPLVL" + index ||
                    x.VariantName == "DSZEV" + index || x.VariantName == "DSZER" + index || x.VariantName == lastMesuredTime + index).ToDictionary(x => x.VariantName);
            }
            else
            {
                rows = bundle.Items.FindAll(x => x.VariantName == "ZLBL" + index || x.VariantName == CommandsText.CommandZoneStatus + index || x.VariantName == "ZRRI" + index ||
                      x.VariantName == "ZRSSI" + index || x.VariantName == "ZLNKTYP" + index || x.VariantName == "ZLNKDID" + index || x.VariantName == "ZLNKEID" + index
                    || x.VariantName == "DSPLRS" + index || x.VariantName == "DSPLVL" + index || x.VariantName == "DSZEV" + index || x.VariantName == "DSZER" + index
                    || x.VariantName == lastMesuredTime + index).ToDictionary(x => x.VariantName);
            }


            //shod and Open and Line Cut
            string pStatus = m_statusHelper.GetZoneStatus(bundle.GetItem(CommandsText.CommandZoneStatus + index), ref isError,true);  
            ZonesInfo pZI = new ZonesInfo(isWireless)
            {
                ZoneNumber = index,
                Label = GetItem(rows, "ZLBL", index),
                LastZoneActivationDateTime = GetItem(rows, "ZRRI", index),
                IsError = isError
            };

            string BusType = string.Empty;
            int pBusId = 0;
            if (_panelDeviceSignature == TagSignature.RP432MP || _panelDeviceSignature == TagSignature.RP512)
            {
                // If DTYPZ is missing, GetItem returns an empty string, Split yields a single
                // field, and reading parts[3] throws. The exception reaches the zone loop's catch
                // in SetZonesParametersToReport.
                string value = GetItem(rows, "DTYPZ", index);
                char[] delimiterChars = { ',' };
                string[] parts = value.Split(delimiterChars);
                // Field 3 is the bus id used later. A value of 0 selects RESSET and the DSPL keys,
                // and any other value selects ZERESSET and the DSZE keys for that id.
                pBusId = Convert.ToInt16(parts[3].Trim());
                if (parts[0].Trim() == ZONE_BUS_ID_NOT_DEFINE)//255=PANEL BUILD ON ZONE
                {
                    if (index - 1 < DeviceItem.Device.Panel.Quantities.ZonesOnBoard)
                    {
                        pZI.Channel = string.Format("{0} {1}:{2}:{3}",
                                    parts[4],
                                    0,
                                    parts[2].PadLeft(2, '0'),
                                    parts[1].PadLeft(2, '0'));
                        // Field 4 becomes BusType. Only "E", compared case-sensitively further
                        // down, leads to resistance and voltage values.
                        BusType = parts[4].Trim();
                    }
                    else
                    {
                        pZI.Channel = "N 0:00:00";
                        BusType = "N";
                    }
                }
                else//not on board
                {
                    pZI.Channel = string.Format("{0} {1}:{2}:{3}",
                                parts[4],
                                Convert.ToInt16(parts[0]) + 1,
                                parts[2].PadLeft(2, '0'),
                                parts[1].PadLeft(2, '0'));
                    BusType = parts[4].Trim();
                }

            }
            else
            {
                // GetIntItem returns 0 for a missing or bad value. Type "E", EID 0 and DID 2 give
                // "E:0:03", and a missing DID gives "01" as the last part.
                int xDialID = GetIntItem(rows, "ZLNKDID", index) + 1;
                BusType = GetItem(rows, "ZLNKTYP", index);
                pBusId = GetIntItem(rows, "ZLNKEID", index);

                pZI.Channel = string.Format("{0}:{1}:{2}",
                            BusType,
                            pBusId,
                            (xDialID).ToString().PadLeft(2, '0'));
            }
            if (isWireless)
            {

                int pRssi = ConvertRssiToInt(GetItem(rows, "ZRSSI", index));
                pZI.RssiValue = pRssi;
                pZI.Status = pStatus;
                pZI.LastIXNEZODateTime = GetItem(rows, lastMesuredTime, index);
            }
            else
            {
                if (BusType.Equals("E")) //Mini-Module
                {
                    pZI.ResistanceDefined = GetResistanceDefined(bundle, index, pBusId);
                    // Both readings are divided by 10 through Devide. For example, DSPLVL 125
                    // gives a voltage of "12.5".
                    if (pBusId == 0)
                    {
                        pZI.Voltage = Devide(GetIntItem(rows, "DSPLVL", index), 10);
                        pZI.ResistanceMesured = Devide(GetIntItem(rows, "DSPLRS", index), 10);
                    }
                    else
                    {
                        pZI.Voltage = Devide(GetIntItem(rows, "DSZEV", index), 10);
                        pZI.ResistanceMesured = Devide(GetIntItem(rows, "DSZER", index), 10);
                    }
                    // For example, 47 and 125 read from the two keys give "4.7KΩ / 12.5V".
                    pZI.Termination = string.Format("{0}KΩ / {1}V", pZI.ResistanceMesured, (pZI.Voltage.Equals("") ? "0" : pZI.Voltage));
                }
            }
            return pZI;
        }

        /// <summary>
        /// Converts to decimal and divides by 10, so 47 gives "4.7"; the callers all pass 10. The
        /// text uses the current culture's decimal separator.
        /// </summary>
        private string Devide(int value, int devideBy)
        {
            decimal result=Convert.ToDecimal(value);
            result = result / 10; // Devide By 10
            return result.ToString();
        }

        /// <summary>
        /// An index above zero is appended, so ("ZLBL", 3) looks up "ZLBL3". The default -1 and 0
        /// leave the key as given. A missing key returns an empty string, and a found value is
        /// converted to text and trimmed.
        /// </summary>
        private string GetItem(Dictionary<string, VariantItem> items, string key, int index = -1)
        {
            if (index > 0)
            {
                key += index;
            }
            if (items.ContainsKey(key))
            {
                return items[key].Value.ToString().Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses the same key rule as GetItem. A missing key or unparsable text returns 0, which
        /// callers cannot tell apart from a real 0.
        /// </summary>
        private int GetIntItem(Dictionary<string, VariantItem> items, string key, int index = -1)
        {
            int vRetValue = 0;
            if (index > 0)
            {
                key += index;
            }
            if (items.ContainsKey(key))
            {
                int.TryParse(items[key].Value.ToString(), out vRetValue);
            }
            return vRetValue;
        }

        /// <summary>
        /// Bus id 0 reads RESSET, and any other id reads ZERESSET with the id appended. A missing
        /// item leaves 0, which builds the custom text. A present but non-numeric value makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private string GetResistanceDefined(Bundle bundle, int index,int zoneExpenderId)
        {
            int value = 0;
            if (zoneExpenderId == 0)
            {
                VariantItem item = bundle.GetItem("RESSET");
                if (item != null)
                {
                    value = Convert.ToInt32(item.Value);
                }
            }
            else
            {
                 VariantItem item=bundle.GetItem("ZERESSET" + zoneExpenderId);
                 if (item != null)
                 {
                     value = Convert.ToInt32(item.Value);
                 }
            }
            if (value == 0)
            {
                return GetCustomResistance(bundle, zoneExpenderId);
            }
            else
            {
                return LightSysResistancesDefined[value];
            }
        }

        /// <summary>
        /// Board zones read EOLR, DEOLR and TEOLR; expander n reads ZEEOLR, ZEDEOL and ZETEOL with
        /// n appended. Only the expander text begins with a space. EOLR 2200, DEOLR 4700 and TEOLR
        /// 0 give "EOL 2.2 KΩ ;DEOL 4.7 KΩ ;".
        /// </summary>
        private string GetCustomResistance(Bundle bundle, int zoneExpenderId)
        {
            Dictionary<string, VariantItem> rows;
            if (zoneExpenderId == 0)
            {
                rows = bundle.Items.FindAll(x => x.VariantName == "EOLR" || x.VariantName == "DEOLR" || x.VariantName == "TEOLR").ToDictionary(x => x.VariantName);
                return string.Format("{0}{1}{2}",
                    ToKOhm("EOL ", GetIntItem(rows, "EOLR")),
                    ToKOhm("DEOL ", GetIntItem(rows, "DEOLR")),
                    ToKOhm("TEOL ", GetIntItem(rows, "TEOLR")));
            }
            else
            {
                rows = bundle.Items.FindAll(x => x.VariantName == "ZEEOLR" + zoneExpenderId || x.VariantName == "ZEDEOL" + zoneExpenderId || x.VariantName == "ZETEOL" + zoneExpenderId).ToDictionary(x => x.VariantName);
                return string.Format(" {0}{1}{2}",
                    ToKOhm("EOL ", GetIntItem(rows, "ZEEOLR", zoneExpenderId)),
                    ToKOhm("DEOL ", GetIntItem(rows, "ZEDEOL", zoneExpenderId)),
                    ToKOhm("TEOL ", GetIntItem(rows, "ZETEOL", zoneExpenderId)));
            }
        }
        /// <summary>
        /// Converts ohms to kilo-ohms with decimal division. A value of 0 returns an empty string,
        /// so that part drops out. TEOL is written last and gets no trailing " ;": 12000 gives
        /// "TEOL 12 KΩ".
        /// </summary>
        private string ToKOhm(string type, int value)
        {
            if (value == 0)
            {
                return string.Empty;
            }
            if (type.Trim() == "TEOL")
            {
                return type + (Convert.ToDecimal(value) / 1000) + " KΩ";
            }
            return type + (Convert.ToDecimal(value) / 1000) + " KΩ ;";
        }
        /// <summary>
        /// Remote controls are chosen by CommandExistsRemoteControl on every panel type. Only the
        /// label key differs between panel types. The status is read from the bundle item directly,
        /// not from the dictionary.
        /// </summary>
        private void SetKeyfobParametersToReport(Bundle bundle)
        {
            try
            {
                bool isError = false;

                AllocationAccessory kfExists = new AllocationAccessory();
                string value = GetBankValue(CommandsText.CommandExistsRemoteControl);
                kfExists.Value = value;

                Dictionary<string, VariantItem> rows;
                string kfLabel;
                string kfStatus;

                for (int i = 1; i < DeviceItem.Device.Panel.Quantities.KeyFOBs + 1; i++)
                {
                    if (kfExists.IsExists(i - 1))
                    {
                        isError = false;
                        kfLabel = "FBLABEL";
                        if (LighSYSorProcessPlus)
                        {
                            kfLabel = "ULBL";
                        }
                        rows = bundle.Items.FindAll(x => x.VariantName == kfLabel + i || x.VariantName == (CommandsText.CommandKeyfobStatus + i) || x.VariantName == "FBRSSI" + i || x.VariantName == "FRSSITIM" + i).ToDictionary(x => x.VariantName);
                        string name = GetItem(rows, kfLabel, i);
                        int rssi = ConvertRssiToInt(GetItem(rows, "FBRSSI", i));

                        kfStatus = m_statusHelper.GetKeyfobStaus(bundle.GetItem(CommandsText.CommandKeyfobStatus + i), ref isError);

                        if (isError)//if got error (error value expected is E)
                        {
                            failSummary.Keyfobs = true;
                        }
                        else if (failSummary.Keyfobs == null)
                        {
                            failSummary.Keyfobs = false;
                        }
                        m_KeyfobInfo.Add(new KeyfobInfo(i, name, kfStatus, rssi, GetItem(rows, "FRSSITIM", i), isError));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Sirens are chosen by CommandExistsSirensAgility, or by WirelessSirenAllocation on
        /// LighSYS-type panels. The same status item is read twice, once with "S" and once with
        /// "R". An error in either sets Sounders, which FillBusSounders later updates with the same
        /// null, false, true rule.
        /// </summary>
        private void SetSirenParametersToReport(Bundle bundle)
        {
            try
            {
                string wsirenExistsCommand = CommandsText.CommandExistsSirensAgility;
                if (LighSYSorProcessPlus)
                {
                    wsirenExistsCommand = CommandsText.WirelessSirenAllocation;
                }


                AllocationAccessory wsirenExists = new AllocationAccessory();

                string wsirenExistsCommandValue = GetBankValue(wsirenExistsCommand);
                wsirenExists.Value = wsirenExistsCommandValue;


                bool isErrorSiren, isErrorReplay;
                Dictionary<string, VariantItem> rows;
                int sirenRssi;
                string pStatus, rStatus;

                for (int i = 1; i < DeviceItem.Device.Panel.Quantities.Sirens + 1; i++)
                {
                    if (wsirenExists.IsExists(i - 1))
                    {
                        isErrorSiren = false; isErrorReplay = false;
                        rows = bundle.Items.FindAll(x => x.VariantName == "SLABEL" + i || x.VariantName == (CommandsText.CommandSirenStatus + i) || x.VariantName == "SRSSI" + i || x.VariantName == "SRSSITIM" + i).ToDictionary(x => x.VariantName);

                        sirenRssi = ConvertRssiToInt(GetItem(rows, "SRSSI", i));
                        string sirenStatus = bundle.GetItemValue(CommandsText.CommandSirenStatus + i);
                        StatusSirenArgs status = new StatusSirenArgs(sirenStatus);

                        pStatus = m_statusHelper.GetSirenStatus(bundle.GetItem(CommandsText.CommandSirenStatus + i), ref isErrorSiren, "S");//if got error (error value expected is E)
                        rStatus = m_statusHelper.GetSirenStatus(bundle.GetItem(CommandsText.CommandSirenStatus + i), ref isErrorReplay, "R");//if got error (error value expected is W)
                        if (isErrorSiren || isErrorReplay)
                        {
                            failSummary.Sounders = true;
                        }
                        else if (failSummary.Sounders == null)
                        {
                            failSummary.Sounders = false;
                        }

                        // The row keeps both results separately: the "S" text with its error, then
                        // the "R" text with its error.
                        m_SirenInfo.Add(new WirelessSirenInfo(i, GetItem(rows, "SLABEL", i), sirenRssi, GetItem(rows, "SRSSITIM", i), pStatus, isErrorSiren, rStatus, isErrorReplay));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Repeaters are chosen by CommandExistsRepeater. The battery part "B" and the AC part "A"
        /// are read from the same status value. An error in either sets Repeaters, and the row
        /// keeps both separately.
        /// </summary>
        private void SetRepeaterParametersToReport(Bundle bundle)
        {
            try
            {
                AllocationAccessory repeaterExists = new AllocationAccessory();
                string value = GetBankValue(CommandsText.CommandExistsRepeater);
                repeaterExists.Value = value;

                bool isErrorBattery, isErrorAC;
                Dictionary<string, VariantItem> rows;
                int repeaterrssi;
                string batteryStatus, aCStatus;

                for (int i = 1; i < DeviceItem.Device.Panel.Quantities.Repeaters + 1; i++)
                {
                    if (repeaterExists.IsExists(i - 1))
                    {
                        isErrorBattery = false; isErrorAC = false;
                        rows = bundle.Items.FindAll(x => x.VariantName == "RPLBL" + i || x.VariantName == (CommandsText.CommandRepeaterStatus + i)
                            || x.VariantName == "RPRSSI" + i || x.VariantName == "RPRSSITIM" + i).ToDictionary(x => x.VariantName);

                        repeaterrssi = ConvertRssiToInt(GetItem(rows, "RPRSSI", i));
                        string repeaterStatus = bundle.GetItemValue(CommandsText.CommandRepeaterStatus + i);
                        StatusRepeaterArgs statusR = new StatusRepeaterArgs(repeaterStatus);

                        batteryStatus = m_statusHelper.GetRepeaterStatus(bundle.GetItemValue(CommandsText.CommandRepeaterStatus + i), "B", ref isErrorBattery);
                        aCStatus = m_statusHelper.GetRepeaterStatus(bundle.GetItemValue(CommandsText.CommandRepeaterStatus + i), "A", ref isErrorAC);
                        if (isErrorBattery || isErrorAC)
                        {
                            failSummary.Repeaters = true;
                        }
                        else if (failSummary.Repeaters == null)
                        {
                            failSummary.Repeaters = false;
                        }

                        m_RepeaterInfo.Add(new RepeaterInfo(i, GetItem(rows, "RPLBL", i), repeaterrssi, GetItem(rows, "RPRSSITIM", i), batteryStatus, isErrorBattery, aCStatus, isErrorAC));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reads the system status item for power, battery, antijam and "X" texts. Scans siren,
        /// ZTST and zone status items for marker text and lists the offsets found. Then derives an
        /// overall fault and builds sysInfo. The IP and GSM checks after that can set the
        /// communication path to fault, which finally forces the overall fault as well.
        /// </summary>
        private void SetSystemParametersToReport(Bundle bundle)
        {
            try
            {


                string systemPowerStatus = m_statusHelper.GetSystemStatus(bundle.GetItem(CommandsText.CommandSystemStatus), "P");// first status Power : E=error W=warning OK=good
                string systemBatteryStatus = m_statusHelper.GetSystemStatus(bundle.GetItem(CommandsText.CommandSystemStatus), "B");// second status Battery : E=error W=warning OK=good

                // On LighSYS-type panels the raw value is divided by 10, so "138" becomes "13.8".
                // Text that does not parse is kept as read.
                string mainBattery = bundle.GetItemValue("MAINBAT");
                
                if (LighSYSorProcessPlus)
                {
                    decimal number = 0;
                    if (decimal.TryParse(mainBattery, out number))
                    {
                        number=number/10;
                        mainBattery = number.ToString();
                    }  
                }


                // The battery status text is followed by four spaces, the voltage and "V", for
                // example "... 13.8V".
                systemBatteryStatus = string.Format("{0}    {1}V", systemBatteryStatus, mainBattery);
                string systemAntijamStatus = m_statusHelper.GetSystemStatus(bundle.GetItem(CommandsText.CommandSystemStatus), "A");// third status Antijam : E=error W=warning OK=good
                string socketStatus = m_statusHelper.GetSystemStatus(bundle.GetItem(CommandsText.CommandSystemStatus), "X");

                // Contains, not equality, selects the items, so every variant name that includes
                // the siren status command text is scanned. The same matching is used for ZTST and
                // the zone status command below.
                Dictionary<string, VariantItem> valuesDic = bundle.Items.FindAll(x => x.VariantName.Contains(CommandsText.CommandSirenStatus)).ToDictionary(x => x.VariantName);
                // Every siren whose status contains "T" adds its command offset. Offsets 1 and 3
                // give "1, 3", shown as Resources.OPEN_TEXT followed by ": (1, 3)".
                string result = GetErrorSummary(valuesDic, "T");
                bool isErrorTamper = !string.IsNullOrEmpty(result);
                string sirenTamperStatus = isErrorTamper ? string.Format("{0}: ({1})", Resources.OPEN_TEXT, result) : Resources.OK_STATUS_TEXT;

                valuesDic = bundle.Items.FindAll(x => x.VariantName.Contains("ZTST")).ToDictionary(x => x.VariantName);
                // Matches items whose value contains "True", case-sensitively. An empty result
                // shows Resources.NONE_TEXT.
                result = GetErrorSummary(valuesDic, "True");
                string systemTestModeStatus = string.IsNullOrEmpty(result) ? Resources.NONE_TEXT : result;

                valuesDic = bundle.Items.FindAll(x => x.VariantName.Contains(CommandsText.CommandZoneStatus)).ToDictionary(x => x.VariantName);
                // Each zone status is checked for the letters "S", "Y" and "L" in turn. Each
                // letter gets its own list of offsets, or NONE_TEXT when no zone contains it.
                result = GetErrorSummary(valuesDic, "S");
                bool isErrorShort = !string.IsNullOrEmpty(result);
                string wirelessShortStatus = isErrorShort ? result : Resources.NONE_TEXT;
                result = GetErrorSummary(valuesDic, "Y");
                bool isErrorLineCut = !string.IsNullOrEmpty(result);
                string tamperStatus = isErrorLineCut ? result : Resources.NONE_TEXT;
                result = GetErrorSummary(valuesDic, "L");
                bool isErrorZoneLow = !string.IsNullOrEmpty(result);
                string zoneLowTemp = isErrorZoneLow ? result : Resources.NONE_TEXT;


                string systemStatusValuesDic = bundle.GetItemValue(CommandsText.CommandSystemStatus);
                // The overall fault uses the raw system status text, testing for the letters P, B,
                // A or X anywhere and case-sensitively, plus the siren tamper, short and
                // low-temperature results. The "Y" list and the test-mode list do not affect it.
                bool isErrorSystemStatus = systemStatusValuesDic.Contains("P") || systemStatusValuesDic.Contains("B") || systemStatusValuesDic.Contains("A") || systemStatusValuesDic.Contains("X") || isErrorTamper || isErrorShort || isErrorZoneLow;
                string systemStatus = isErrorSystemStatus ? Resources.FAULT_TEXT : Resources.OK_STATUS_TEXT;

                sysInfo = new SystemInfo(systemPowerStatus, systemBatteryStatus, systemAntijamStatus, socketStatus, sirenTamperStatus, isErrorTamper, systemTestModeStatus, wirelessShortStatus, isErrorShort, tamperStatus, isErrorLineCut, zoneLowTemp, isErrorZoneLow, systemStatus, isErrorSystemStatus, systemStatusValuesDic,LighSYSorProcessPlus,Wicom);

                //Ethernet Connection (in case of ethernet module installed)
                //GSM Module Status Indication (in case of GSM module installed)

                if (sysInfo.LighSYSorProcessPlus)
                {
                    // RP512 checks the IpEnable item in the bundle. The other LighSYS-type
                    // signatures check that IpCardAllocation in Bank is not "NONE".
                    bool ipIsNotDisabled = false;

                    if (_panelDeviceSignature == TagSignature.RP512)
                    {
                        ipIsNotDisabled = IpIsNotDisabled(bundle); 
                    }
                    else
                    {
                        ipIsNotDisabled=!Bank.GetItem(CommandsText.IpCardAllocation).Value.ToString().Trim().Equals("NONE");
                    }
                    if (ipIsNotDisabled)
                    {
                        // Dashes are removed first, so "--" counts as empty, which means OK, while
                        // any other remaining text means fault. A fault also sets the
                        // communication path to fault.
                        if (!bundle.GetItemValue(CommandsText.CommandIPCardStatus).Replace("-", "").Equals(string.Empty))// if nto -- not module 
                        {
                            sysInfo.IPStatus = Resources.FAULT_TEXT;
                            sysInfo.IsIPError = true;
                            sysInfo.CommunicatinPathStatus = Resources.FAULT_TEXT;
                        }
                        else
                        {
                            // Only a communication path still at NOT_APPLICABLE_TEXT is raised to
                            // OK. An earlier fault is never overwritten, so an IP fault stays even
                            // when GSM is fine.
                            if (sysInfo.CommunicatinPathStatus.Equals(Resources.NOT_APPLICABLE_TEXT))//if could not determine
                            {
                                sysInfo.IPStatus = Resources.OK_STATUS_TEXT;
                                sysInfo.CommunicatinPathStatus = Resources.OK_STATUS_TEXT;
                            }
                            else
                            {
                                sysInfo.IPStatus = Resources.OK_STATUS_TEXT;
                            }
                        }
                    }


                    // On LighSYS-type panels GSM is checked whenever GsmModuleAllocation in Bank
                    // is not "NONE". The GsmEnable item is not read on this path.
                    if (!Bank.GetItem(CommandsText.GsmModuleAllocation).Value.ToString().Trim().Equals("NONE"))
                    {
                        if (!bundle.GetItemValue(CommandsText.CommandGSMStatus).Replace("-", "").Equals(string.Empty))// if nto -- not module 
                        {
                            sysInfo.GSMStatus = Resources.FAULT_TEXT;
                            sysInfo.IsGSMError = true;
                            sysInfo.CommunicatinPathStatus = Resources.FAULT_TEXT;
                        }
                        else
                        {
                            if (sysInfo.CommunicatinPathStatus.Equals(Resources.NOT_APPLICABLE_TEXT))//if could not determine
                            {
                                sysInfo.GSMStatus = Resources.OK_STATUS_TEXT;
                                sysInfo.CommunicatinPathStatus = Resources.OK_STATUS_TEXT;
                            }
                            else
                            {
                                sysInfo.GSMStatus = Resources.OK_STATUS_TEXT;
                            }
                        }
                    }
                }
                else
                    {
                        // Other panels take the installed modules from PNLCNF through
                        // StatusSystemConfigurationArgs. IP and GSM are checked only when flagged
                        // there and not excluded by the enable items. An empty PNLCNF skips both
                        // checks, leaving the communication path as SystemInfo set it.
                        string configuredModule = GetBankValue("PNLCNF");
                        if (!string.IsNullOrEmpty(configuredModule))
                        {
                            StatusSystemConfigurationArgs psco = new StatusSystemConfigurationArgs(configuredModule);
                            if (psco.IP && IpIsNotDisabled(bundle))
                            {
                                if (!bundle.GetItemValue(CommandsText.CommandIPCardStatus).Replace("-", "").Equals(string.Empty))// if nto -- not module p1
                                {
                                    sysInfo.CommunicatinPathStatus = Resources.FAULT_TEXT;
                                    sysInfo.IPStatus = Resources.FAULT_TEXT;
                                    sysInfo.IsIPError = true;
                                }
                                else
                                {
                                    if (sysInfo.CommunicatinPathStatus.Equals(Resources.NOT_APPLICABLE_TEXT))//if could not determine
                                    {
                                        sysInfo.IPStatus = Resources.OK_STATUS_TEXT;
                                        sysInfo.CommunicatinPathStatus = Resources.OK_STATUS_TEXT;
                                    }
                                    else
                                    {
                                        sysInfo.IPStatus = Resources.OK_STATUS_TEXT;
                                    }
                                }
                            }
                            if (psco.GSM && GsmIsNotDisabled(bundle))
                            {
                                if (!bundle.GetItemValue(CommandsText.CommandGSMStatus).Replace("-", "").Equals(string.Empty))// if nto -- not module p1
                                {                                                                                           
                                    sysInfo.CommunicatinPathStatus = Resources.FAULT_TEXT;
                                    sysInfo.GSMStatus = Resources.FAULT_TEXT;
                                    sysInfo.IsGSMError = true;
                                }
                                else
                                {
                                    if (sysInfo.CommunicatinPathStatus.Equals(Resources.NOT_APPLICABLE_TEXT))//if could not determine
                                    {
                                        sysInfo.CommunicatinPathStatus = Resources.OK_STATUS_TEXT;
                                        sysInfo.GSMStatus = Resources.OK_STATUS_TEXT;
                                    }
                                    else
                                    {
                                        sysInfo.GSMStatus = Resources.OK_STATUS_TEXT;
                                    }
                                }
                            }
                        }
                    }

                // A communication path fault marks the whole system as faulty, even when none of
                // the status letters above were found.
                if (sysInfo.CommunicatinPathStatus.Equals(Resources.FAULT_TEXT))
                {
                    sysInfo.IsSystemStatusError = true;
                    sysInfo.SystemStatus = Resources.FAULT_TEXT;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns false only when the GsmEnable item exists and its value text is exactly "True".
        /// A missing item, a null value or any other text returns true. IpIsNotDisabled applies the
        /// same rule to IpEnable.
        /// </summary>
        private bool GsmIsNotDisabled(Bundle bundle)
        {
            VariantItem item = bundle.GetItem(CommandsText.GsmEnable);
            if (item != null && item.Value != null && item.Value.ToString().Equals("True"))
            {
                return false;
            }
            return true;
        }

        private bool IpIsNotDisabled(Bundle bundle)
        {
           VariantItem item = bundle.GetItem(CommandsText.IpEnable);
           if (item != null && item.Value != null && item.Value.ToString().Equals("True"))
           {
               return false;
           }
           return true;
        }

        /// <summary>
        /// For each entry whose trimmed value contains pErrorValue, looks up the device Command
        /// with the same variant name and appends its Offset. Offsets are joined with ", " in
        /// dictionary order. Entries without a Command are skipped. An empty result means no match,
        /// which callers turn into NONE or OK text.
        /// </summary>
        private string GetErrorSummary(Dictionary<string, VariantItem> pValuesDic, string pErrorValue)
        {
            string pResult = string.Empty;
            foreach (var item in pValuesDic)
            {
                if (item.Value.Value.ToString().Trim().Contains(pErrorValue))
                {
                    
                    Command currentCommand = DeviceItem.Device.GetCommand(item.Value.VariantName);
                    if (currentCommand != null)
                    {
                        int offset = currentCommand.Offset;
                        if (pResult == string.Empty)
                        {
                            pResult = string.Format("{0}", offset);
                        }
                        else
                        {
                            pResult = string.Format("{0}, {1}", pResult, offset);
                        }
                    }
                }
            }
            return pResult;
        }
        /// <summary>
        /// If the DHCP item is missing, or its value cannot be converted to bool, the exception is
        /// caught below and no panel row is added. True shows the dynamic text and false the static
        /// text.
        /// </summary>
        private void SetPanelParametersToReport(Bundle bundle)
        {
            try
            {
                string eProDynamic = Resources.DHCP_DYNAMIC_TEXT;
                VariantItem dhcp = bundle.GetItem("DHCP");
                if (!Convert.ToBoolean(dhcp.Value))
                {
                    eProDynamic = Resources.DHCP_STATIC_TEXT;
                }
                string gsmModuleRssi = string.Empty;
                
                int gsmRssi = 0;
                // Positive values are incremented, then integer-divided by 20. So 79 gives 4, 19
                // gives 1, and 0, negative or unparsable text gives 0.
                if (int.TryParse(bundle.GetItemValue("GETRSSI"), out gsmRssi) && gsmRssi>0)
                {
                    gsmRssi++;
                }
                gsmRssi /= 20;
                gsmModuleRssi = gsmRssi.ToString();


                // The modem phone comes from the client record, not the bundle. The other fields
                // are raw bundle values, except the DHCP text and the scaled GSM RSSI.
                m_PanelParameterInfo.Add(new PanelParameterInfo(
                    DeviceItem.Device.Name,
                    bundle.GetItemValue(CommandsText.CommandDeviceVersion),
                    bundle.GetItemValue("PNLSERD"),
                    ClientItem.Parameters.ModemPhone,
                    bundle.GetItemValue("RIPADDR"),
                    bundle.GetItemValue("IMAC"),
                    eProDynamic,
                    bundle.GetItemValue("GIMEI"),
                    bundle.GetItemValue("GTDUPPHN"),
                    gsmModuleRssi));
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// RP512 and RP432MP take the station id from MSPRTACC1, and other panels from MSACCNT1.
        /// The installed date is formatted as a short date in the current culture. The last
        /// GeneralInfo argument is always an empty string.
        /// </summary>
        private void SetGeneralInfoParametersToReport(Bundle bundle)
        {
            try
            {
                string m_accountsVariantName = string.Empty;
                if (_panelDeviceSignature == TagSignature.RP512 || _panelDeviceSignature == TagSignature.RP432MP)
                {
                    m_accountsVariantName = "MSPRTACC1";
                }
                else
                {
                    m_accountsVariantName = "MSACCNT1";
                }
                string pStationID = bundle.GetItemValue(m_accountsVariantName);
                string pAddress = GetPersonalInfo(ClientItem);
                m_GeneralInfo.Add(new GeneralInfo(pStationID, ClientItem.Name, ClientItem.Account, pAddress, string.Format("{0:d}", ClientItem.Installed), ""));
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Joins the non-empty address lines and phone numbers with Environment.NewLine, in the
        /// order Address1, Address2, Phone1, Phone2. No separator comes before the first part, and
        /// an all-empty client gives "".
        /// </summary>
        private string GetPersonalInfo(ClientItem ClientItem)
        {
            StringBuilder pInfo = new StringBuilder();
            if (!string.IsNullOrEmpty(ClientItem.Address1))
            {
                pInfo.Append(ClientItem.Address1);
            }
            if (!string.IsNullOrEmpty(ClientItem.Address2))
            {
                if (pInfo.Length > 0)
                {
                    pInfo.Append(Environment.NewLine);
                }
                pInfo.Append(ClientItem.Address2);
            }
            if (!string.IsNullOrEmpty(ClientItem.Phone1))
            {
                if (pInfo.Length > 0)
                {
                    pInfo.Append(Environment.NewLine);
                }
                pInfo.Append(ClientItem.Phone1);
            }
            if (!string.IsNullOrEmpty(ClientItem.Phone2))
            {
                if (pInfo.Length > 0)
                {
                    pInfo.Append(Environment.NewLine);
                }
                pInfo.Append(ClientItem.Phone2);
            }
            return pInfo.ToString();
        }
        private void SetInspectionInfoParametersToReport(Bundle bundle)
        {
            try
            {
                // The inspection date is the local machine time in the general "g" format. The
                // panel clock is stored as the raw bundle text.
                string pInspectionDate = string.Format("{0:g}", DateTime.Now);
                string pPanelTime = bundle.GetItemValue(CommandsText.CommandClock);
                m_InspectionInfo.Add(new InspectionInfo(pInspectionDate, pPanelTime, dateOfNextInspection));
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Runs only on panels that are not LighSYS type. Existence is read from the bundle, not
        /// Bank, and only position 0 is checked. When the module exists it adds one module row,
        /// then adds zones 33 up to Zones + 4 as wired zones without any existence check.
        /// </summary>
        private void SetIoModuleParametersToReport(Bundle bundle)
        {
            try
            {
                bool isErrorBattery = false;
                bool isErrorAc = false;

                AllocationAccessory ioeExists = new AllocationAccessory();
                string ioeExistsValue = bundle.GetItemValue(CommandsText.CommandExistsIO);
                ioeExists.Value = ioeExistsValue;

                if (ioeExists.IsExists(0))
                {
                    // The RSSI is capped at 100, and the status item is read twice, for the
                    // battery part "B" and the AC part "A".
                    int iorssi = ConvertRssiToInt(bundle.GetItemValue("IORSSI"));
                    m_IoModuleInfo.Add(new IoModuleInfo(iorssi, bundle.GetItemValue("IRSSITIM"),
                        m_statusHelper.GetIoModuleStatus(bundle.GetItemValue(CommandsText.CommandIOStatus), "B", ref isErrorBattery), isErrorBattery,
                        m_statusHelper.GetIoModuleStatus(bundle.GetItemValue(CommandsText.CommandIOStatus), "A", ref isErrorAc), isErrorAc));

                    if (isErrorBattery || isErrorAc)
                    {
                        failSummary.IoModules = true;
                    }
                    else if (failSummary.IoModules == null)
                    {
                        failSummary.IoModules = false;
                    }

                    bool isError;
                    bool isWireless;
                    string pStatus;
                    ZonesInfo pZI;
                    // Inclusive upper bound: with Zones set to 32 the loop adds zones 33 to 36,
                    // four rows, each also feeding the wired zones flag.
                    for (int i = 33; i <= DeviceItem.Device.Panel.Quantities.Zones + 4; i++)
                    {
                        isError = false;
                        isWireless = false;
                        pStatus = m_statusHelper.GetZoneStatus(bundle.GetItem(CommandsText.CommandZoneStatus + i), ref isError, true);

                        string name = bundle.GetItemValue("ZLBL" + i);
                        pZI = new ZonesInfo(isWireless)
                        {
                            ZoneNumber = i,
                            Label = name,
                            LastZoneActivationDateTime = bundle.GetItemValue("ZRRI" + i),
                            IsError = isError
                        };
                        m_ZonesInfo.Add(pZI);
                        UpdateZoneSummary(pZI);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// LighSYS-type panels add one row per allocated wireless module j, named
        /// RECEIVER_NAME_TEXT plus a space and j, with the DSWMNL value for j. Other panels add a
        /// single row from NOISEL. A non-numeric NOISEL makes Convert.ToInt32 throw, and no row is
        /// added.
        /// </summary>
        private void SetReceiverCalibrationParametersToReport(Bundle bundle)
        {
            try
            {
                if (LighSYSorProcessPlus)
                {
                    AllocationAccessory wmodExists = new AllocationAccessory();
                    wmodExists.Value = GetBankValue(CommandsText.CommandExistsWirelessModules);

                    for (int j = 1; j < DeviceItem.Device.Panel.Quantities.WirelessModule + 1; j++)
                    {
                        if (wmodExists.IsExists(j - 1))
                        {
                            m_ReceiverCalibrationInfo.Add(new ReceiverCalibrationInfo(j, string.Format("{0} {1}", Resources.RECEIVER_NAME_TEXT, j), bundle.GetIntItemValue("DSWMNL" + j), true));
                        }
                    }
                }
                else
                {
                    m_ReceiverCalibrationInfo.Add(new ReceiverCalibrationInfo(1, Resources.RECEIVER_NAME_TEXT, Convert.ToInt32(bundle.GetItemValue("NOISEL")), false));

                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Not called by SetIXNEZOInfo. Callers add event lines one at a time, before or after the
        /// report is filled.
        /// </summary>
        public void SetEventLogParametersToReport(string evetText)
        {
            try
            {
                // Inserted at the front, so the latest entry comes first. Only ClearIxnezoReport
                // removes entries.
                m_EventLogInfo.Insert(0, new EventLogInfo(evetText));
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Unparsable text gives 0, and values above 100 are capped at 100, while negative values
        /// pass through. For example, "120" gives 100, "55" gives 55 and "abc" gives 0.
        /// </summary>
        private int ConvertRssiToInt(string value)
        {
            int rssi = 0;
            if (int.TryParse(value, out rssi))
            {
                if (rssi > 100)
                {
                    return 100;
                }
                return rssi;
            }
            return rssi;
        }

        /// <summary>
        /// Parses the text as base 16, so "1F" gives 31. Any failure, including null or non-hex
        /// text, returns 0.
        /// </summary>
        private int ConvertHexToInt(string value)
        {
            try
            {
                return Convert.ToInt32(value, 16);
            }
            catch
            {
                return 0;
            }
        }

        #endregion
    }
}
