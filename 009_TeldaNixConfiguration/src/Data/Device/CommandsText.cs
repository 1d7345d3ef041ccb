/*
 * Supplies the fixed command names used with the panel, as static read-only properties that each
 * return a string literal, plus methods that append an integer index or bus number to a name. No
 * state is kept, so members can be called in any order and each call gives the same text. The
 * int-taking methods build a new string with string.Format; the two parameterless methods return
 * literals. Several names return identical text, and several are prefixes or suffixes of others,
 * which matters to code that matches replies by equality, StartsWith or EndsWith.
 */
using System;
using System.Management;
using TeldaNix.Configuration.Common;
using log4net;

namespace TeldaNix.Configuration.Data.Device
{
    public class CommandsText
    {
        public static string SchedulerAloc
        {
            get { return "SCALOC"; }
        }
        /// <summary>
        /// ARM occurs inside DISARM but not at its start, so equality or StartsWith on ARM does not
        /// accept DISARM, while Contains would.
        /// </summary>
        public static string CommandArm
        {
            get
            {
                return "ARM";

            }
        }

        public static string CommandDisarm
        {
            get
            {
                return "DISARM";

            }
        }

        public static string Installation
        {
            get
            {
                return "PROG";
            }
        }

        public static string CommandRFDelAll
        {
            get
            {
                return "DELALL";
            }
        }

        public static string CommandLastBootResault
        {
            get
            {
                return "BOOTRES";
            }
        }

        /// <summary>
        /// PROXIND and CommandTestKeypadButton's KEYIND both end in IND, and neither is a prefix of
        /// the other.
        /// </summary>
        public static string CommandKeypadProximityTag
        {
            get
            {
                return "PROXIND";
            }
        }

        /// <summary>
        /// SSTT, PSTT and ZSTT put one letter before STT; the status names below put longer device
        /// parts there, so EndsWith on STT accepts all of these and several others, such as TMPSTT
        /// and RPSTT.
        /// </summary>
        public static string CommandSystemStatus
        {
            get
            {
                return "SSTT";
            }
        }

        public static string CommandPartitionStatus
        {
            get
            {
                return "PSTT";
            }
        }

        public static string CommandZoneStatus
        {
            get
            {
                return "ZSTT";
            }
        }

        public static string CommandClock
        {
            get { return "CLOCK"; }
        }
        #region Device Status

        /// <summary>
        /// Each name in this region is a device part followed by STT, for example UO in UOSTT,
        /// apart from the last two, PNLCNF and PNLVER.
        /// </summary>
        public static string CommandUOStatus
        {
            get { return "UOSTT"; }
        }

        public static string CommandKeyfobStatus
        {
            get { return "KFSTT"; }
        }

        public static string CommandKeypadStatus
        {
            get { return "KPSTT"; }
        }

        public static string CommandSirenStatus
        {
            get { return "SNSTT"; }
        }

        public static string CommandIOStatus
        {
            get { return "IOSTT"; }
        }

        /// <summary>
        /// OSTT is also the ending of UOSTT and IOSTT, so EndsWith on OSTT accepts those two as
        /// well as this one.
        /// </summary>
        public static string CommandOutputStatus
        {
            get { return "OSTT"; }
        }

        public static string CommandVoiceModuleStatus
        {
            get { return "VMSTT"; }
        }
        public static string CommandMatModuleStatus
        {
            get { return "MATSTT"; }
        }

        public static string CommandZoneExpanderStatus
        {
            get { return "ZESTT"; }
        }

        public static string CommandBusExpanderStatus
        {
            get { return "BESTT"; }
        }

        public static string CommandOutputExpanderStatus
        {
            get { return "OESTT"; }
        }

        /// <summary>
        /// PSSTT has one more S than CommandPartitionStatus's PSTT, and PSTT is not a prefix of
        /// PSSTT, because they differ at the third letter.
        /// </summary>
        public static string CommandPowerSupplyStatus
        {
            get { return "PSSTT"; }
        }

        public static string CommandWirelessModuleStatus
        {
            get { return "WMSTT"; }
        }

        public static string CommandKeyReaderStatus
        {
            get { return "KRSTT"; }
        }

        public static string CommandGSMStatus
        {
            get { return "GSMSTT"; }
        }

        public static string CommandIPCardStatus
        {
            get { return "IPCSTT"; }
        }

        /// <summary>
        /// PNLCNF and PNLVER sit in the status region but do not end in STT; the two share only
        /// their PNL start.
        /// </summary>
        public static string CommandDeviceConfiguration
        {
            get { return "PNLCNF"; }
        }

        public static string CommandDeviceVersion
        {
            get { return "PNLVER"; }
        }
        #endregion

        public static string CommandBypassBox
        {
            get { return "BYPBOX"; }
        }

        public static string CommandSirenTamperMute
        {
            get { return "SNMUTCMD"; }
        }

        public static string CommandKeypadExitEntryBeep
        {
            get { return "KPEXENBP"; }
        }

        public static string CommandTestButtonOnMain
        {
            get { return "PUSHBUTN"; }
        }

        public static string CommandCallNumber
        {
            get { return "CALL"; }
        }

        /// <summary>
        /// BCK and CommandACK's ACK differ only in their first letter, so neither is a prefix of
        /// the other.
        /// </summary>
        public static string CommandInCallbackMode
        {
            get { return "BCK"; }
        }

        public static string CommandTestBuzzerMic
        {
            get { return "BUZZMIC"; }
        }

        #region Allocation
        /// <summary>
        /// ALOCDONE, ALOCC, ALOCERR, ALOCRF, ALOCSN and ALOCBD all start with ALOC, and none of
        /// these six is a prefix of another, so a test on ALOC alone cannot tell them apart.
        /// </summary>
        public static string CommandAllocationDone
        {
            get { return "ALOCDONE"; }
        }

        /// <summary>
        /// "ALOCRF" is a prefix of the five "ALOCRF" codes in the wireless region, so a StartsWith
        /// test on it accepts all of them.
        /// </summary>
        public static string CommandAllocationRF
        {
            get { return "ALOCRF"; }
        }
        
        public static string CommandAllocationStart
        {
            get { return "ALOCC"; }
        }

        /// <summary>
        /// "ALOCSN" is a prefix of "ALOCSNA" and of the five "ALOCSN" codes in the wireless region,
        /// so a StartsWith test on it accepts all of them.
        /// </summary>
        public static string CommandAllocationBySerialNumber
        {
            get { return "ALOCSN"; }
        }

        /// <summary>
        /// RFIDEF sits in the allocation region but does not start with ALOC, so a StartsWith test
        /// on ALOC misses it.
        /// </summary>
        public static string CommandAllocationRFIdentification
        {
            get { return "RFIDEF"; }
        }

        public static string CommandAllocationError
        {
            get { return "ALOCERR"; }
        }
        #endregion

        /// <summary>
        /// CALIB occurs at the end of SNCALIB and RPCALIB but not at their start, so only EndsWith
        /// or Contains on CALIB accepts all three.
        /// </summary>
        public static string CommandCalibrate
        {
            get { return "CALIB"; }
        }

        public static string CommandSirenCalibrate
        {
            get { return "SNCALIB"; }
        }

        /// <summary>
        /// SNSTT, SNMUTCMD, SNCALIB and SNTEST are the four names that start with SN, so StartsWith
        /// on SN accepts all of them.
        /// </summary>
        public static string CommandTestSiren
        {
            get { return "SNTEST"; }
        }

        public static string CommandTestRF
        {
            get { return "RFTESTF"; }
        }

        public static string CommandTestVoice
        {
            get { return "VOICETST"; }
        }

        public static string CommandTestKeypadButton
        {
            get { return "KEYIND"; }
        }

        public static string CommandStatusKeypadTamper
        {
            get { return "TMPSTT"; }
        }

        /// <summary>
        /// DSSRLVL shares its DSSR start with SirenIsFinishedDiagnostic's DSSRDN, so StartsWith on
        /// DSSR accepts both.
        /// </summary>
        public static string CommandDiagnosticSiren
        {
            get { return "DSSRLVL"; }
        }

        public static string CommandMSUnlock
        {
            get { return "MSUNLOCK"; }
        }

        #region "Exits Cmd"

        public static string CommandACK
        {
            get { return "ACK"; }
        }

        /// <summary>
        /// IOALOC follows the pattern most names in this region use, a device part followed by
        /// ALOC; ACK, DTYPBD and the DGET names follow other forms.
        /// </summary>
        public static string CommandExistsIO
        {
            get { return "IOALOC"; }
        }

        public static string CommandExistsUO
        {
            // UOCALOC differs from CommandExistsOutputExpander's UOALOC only by the C, so neither
            // is a prefix of the other.
            get { return "UOCALOC"; }
        }

        /// <summary>
        /// ZALOC is the ending of BZALOC, WZALOC and MZALOC, so EndsWith on ZALOC accepts those
        /// three as well as this one.
        /// </summary>
        public static string CommandExistsZones
        {
            get { return "ZALOC"; }
        }

        public static string CommandExistsSirens
        {
            get { return "ODSALOC"; }
        }

        /// <summary>
        /// SALOC is the ending of ODSALOC, PSALOC and WSALOC, so an EndsWith test on SALOC accepts
        /// the existence names for sirens and power supplies as well.
        /// </summary>
        public static string CommandExistsSirensAgility
        {
            get { return "SALOC"; }
        }

        /// <summary>
        /// KPALOC is the ending of WirelessKeypadsAllocation's WKPALOC, so EndsWith on KPALOC
        /// accepts both.
        /// </summary>
        public static string CommandExistsKeypads
        {
            get { return "KPALOC"; }
        }

        public static string CommandExistsPowerSupply
        {
            get { return "PSALOC"; }
        }

        public static string CommandExistsKeyReader
        {
            get { return "KRALOC"; }
        }

        /// <summary>
        /// Returns the same text as BusDetectorAllocationProsysPlus, so a reply compared with
        /// either name matches both.
        /// </summary>
        public static string ZoneMapCommand
        {
            get { return "DTYPBD"; }
        }

        /// <summary>
        /// DGETVM is a prefix of every string CommandExistsVoiceModuleOnBus builds, for example
        /// DGETVMB3, so StartsWith on DGETVM accepts both forms.
        /// </summary>
        public static string CommandExistsVoiceModule
        {
            get { return "DGETVM"; }
        }

        /// <summary>
        /// busId is appended in decimal with no padding or range check: 3 gives DGETVMB3, 12 gives
        /// DGETVMB12, and -1 gives DGETVMB-1 when the culture's negative sign is a hyphen.
        /// </summary>
        public static string CommandExistsVoiceModuleOnBus(int busId)
        {
            return string.Format("DGETVMB{0}", busId);
        }

        /// <summary>
        /// Appends busId after DGETMATB, so 1 gives DGETMATB1; as with the COB form, no fixed name
        /// without a bus number is defined for it here.
        /// </summary>
        public static string CommandExistsLrtOnBus(int busId)
        {
            return string.Format("DGETMATB{0}", busId);
        }

        public static string CommandExistsCobOnBus(int busId)
        {
            return string.Format("DGETCOBB{0}", busId);
        }

        public static string CommandExistsGsmModule
        {
            get { return "DGETGSM"; }
        }

        /// <summary>
        /// Appends busId after DGETGSMB, so 2 gives DGETGSMB2, which starts with
        /// CommandExistsGsmModule's DGETGSM.
        /// </summary>
        public static string CommandExistsGsmModuleOnCob(int busId)
        {
            return string.Format("DGETGSMB{0}", busId);
        }

        /// <summary>
        /// Returns the same text as CommandIpConfiguration, so a reply compared with either name
        /// matches both.
        /// </summary>
        public static string CommandExistsIpCard
        {
            get { return "DGETIPC"; }
        }

        public static string CommandExistsDataModem
        {
            get { return "DGETDM"; }
        }

        /// <summary>
        /// UOALOC differs from CommandExistsUO's UOCALOC only by the missing C.
        /// </summary>
        public static string CommandExistsOutputExpander
        {
            get
            {
                return "UOALOC";
            }
        }

        public static string CommandExistsRemoteControl
        {
            get { return "KFALOC"; }
        }

        /// <summary>
        /// ZEALOC from CommandExistsZoneExpander is the ending of BZEALOC, so EndsWith on ZEALOC
        /// accepts both.
        /// </summary>
        public static string CommandExistsBusZoneExpanders
        {
            get { return "BZEALOC"; }
        }

        public static string CommandExistsWirelessModules
        {
            get { return "WMEALOC"; }
        }

        public static string CommandExistsZoneExpander
        {
            get { return "ZEALOC"; }
        }

        #endregion

        public static string CommandIpConfiguration
        {
            get { return "DGETIPC"; }
        }

        /// <summary>
        /// Returns the same text as CommandExistsGsmModule, just as CommandIpConfiguration repeats
        /// CommandExistsIpCard.
        /// </summary>
        public static string CommandGsmConfiguration
        {
            get { return "DGETGSM"; }
        }

        /// <summary>
        /// DSWMCL starts with DS like the diagnostic-finished names but does not end in DN.
        /// </summary>
        public static string CommandCalibrateWirelessReceiver
        {
            get { return "DSWMCL"; }
        }

        /// <summary>
        /// The finished-diagnostic names all have the form DS, two letters, DN: DSPSDN, DSSRDN,
        /// DSZEDN, DSBZDN and DSDRDN.
        /// </summary>
        public static string PowerSupplyIsFinishedDiagnostic
        {
            get { return "DSPSDN"; }
        }

        public static string SirenIsFinishedDiagnostic
        {
            get { return "DSSRDN"; }
        }

        public static string ZoneExpanderIsFinishedDiagnostic
        {
            get { return "DSZEDN"; }
        }

        #region "Device Allocation/definition"

        /// <summary>
        /// DTYPKP is a prefix of KeypadAllocationAuto's DTYPKPA1 and of KeypadGetChannel's DTYPKPD,
        /// so StartsWith on DTYPKP accepts all three.
        /// </summary>
        public static string KeypadAllocation
        {
            get { return "DTYPKP"; }
        }

        /// <summary>
        /// Each Auto name in this region is its base name with A1 appended, for example DTYPKP to
        /// DTYPKPA1 and DTYPBD to DTYPBDA1, so StartsWith on the base also accepts the Auto name.
        /// </summary>
        public static string KeypadAllocationAuto
        {
            get { return "DTYPKPA1"; }
        }

        public static string KeyReaderAllocation
        {
            get { return "DTYPKR"; }
        }

        public static string KeyReaderAllocationAuto
        {
            get { return "DTYPKRA1"; }
        }

        /// <summary>
        /// DTYPVM, DTYPGSM, DTYPCOB, DTYPIPC, DTYPDM and DTYPMAT have no A1 form here.
        /// </summary>
        public static string VoiceModuleAllocation
        {
            get { return "DTYPVM"; }
        }

        public static string GsmModuleAllocation
        {
            get { return "DTYPGSM"; }
        }

        public static string CobModuleAllocation
        {
            get { return "DTYPCOB"; }
        }

        public static string IpCardAllocation
        {
            get { return "DTYPIPC"; }
        }

        public static string DataModemAllocation
        {
            get { return "DTYPDM"; }
        }

        public static string MatCardAllocation
        {
            get { return "DTYPMAT"; }
        }

        public static string ZoneExpanderAllocation
        {
            get { return "DTYPZE"; }
        }

        public static string ZoneExpanderAllocationAuto
        {
            get { return "DTYPZEA1"; }
        }

        /// <summary>
        /// ZEEOLR, ZEDEOL and ZETEOL all start with ZE, as does ZEFRSTZ, so StartsWith on ZE alone
        /// does not separate them.
        /// </summary>
        public static string ZoneExpanderCustomAllocationEol
        {
            get { return "ZEEOLR"; }
        }

        public static string ZoneExpanderCustomAllocationDEol
        {
            get { return "ZEDEOL"; }
        }

        public static string ZoneExpanderCustomAllocationTEol
        {
            get { return "ZETEOL"; }
        }

        public static string BusExpanderAllocation
        {
            get { return "DTYPBE"; }
        }

        public static string BusExpanderAllocationAuto
        {
            get { return "DTYPBEA1"; }
        }

        /// <summary>
        /// DTYPSN and the indexed siren channel DTYPSIR differ at the seventh letter, so neither is
        /// a prefix of the other.
        /// </summary>
        public static string SirenAllocation
        {
            get { return "DTYPSN"; }
        }

        public static string SirenAllocationAuto
        {
            get { return "DTYPSNA1"; }
        }

        public static string PowerSupplyAllocation
        {
            get { return "DTYPPS"; }
        }

        public static string PowerSupplyAllocationAuto
        {
            get { return "DTYPPSA1"; }
        }

        /// <summary>
        /// DTYPOE is a prefix of DTYPOEA1 and of OutputExpander1Type's DTYPOE1, and
        /// OutputGetChannel()'s DTYPO is in turn a prefix of DTYPOE.
        /// </summary>
        public static string OutputExpanderAllocation
        {
            get { return "DTYPOE"; }
        }

        public static string OutputExpanderAllocationAuto
        {
            get { return "DTYPOEA1"; }
        }

        public static string WirelessModuleAllocation
        {
            get { return "DTYPWM"; }
        }

        public static string WirelessModuleAllocationAuto
        {
            get { return "DTYPWMA1"; }
        }

        public static string BusDetectorAllocation
        {
            get { return "ALOCBD"; }
        }

        /// <summary>
        /// Same text as ZoneMapCommand.
        /// </summary>
        public static string BusDetectorAllocationProsysPlus
        {
            get { return "DTYPBD"; }
        }

        public static string BusDetectorAllocationProsysPlusAuto
        {
            get { return "DTYPBDA1"; }
        }

        /// <summary>
        /// Returns the same text as CommandAllocationRF, and is a prefix of
        /// WirelessRfRemoteControlAllocation's ALOCRFF.
        /// </summary>
        public static string RemoteControlAllocation
        {
            get { return "ALOCRF"; }
        }

        #endregion

        #region "Wireless Allocation"

        /// <summary>
        /// Each name in this region is ALOCRF or ALOCSN plus one letter, Z, F, K, S or R, and the
        /// same letter goes with the same device name in both families, for example ALOCRFK and
        /// ALOCSNK for keypads.
        /// </summary>
        public static string WirelessRfZoneAllocation
        {
            get { return "ALOCRFZ"; }
        }

        public static string WirelessRfRemoteControlAllocation
        {
            get { return "ALOCRFF"; }
        }

        public static string WirelessRfKeypadAllocation
        {
            get { return "ALOCRFK"; }
        }

        public static string WirelessRfSirenAllocation
        {
            get { return "ALOCRFS"; }
        }

        public static string WirelessSnZoneAllocation
        {
            get { return "ALOCSNZ"; }
        }

        public static string WirelessSnRemoteControlAllocation
        {
            get { return "ALOCSNF"; }
        }

        public static string WirelessSnKeypadAllocation
        {
            get { return "ALOCSNK"; }
        }
        
        public static string WirelessSnSirenAllocation
        {
            get { return "ALOCSNS"; }
        }

        public static string WirelessRfRepeaterAllocation
        {
            get { return "ALOCRFR"; }
        }

        public static string WirelessSnRepeaterAllocation
        {
            get { return "ALOCSNR"; }
        }

        public static string BusDetectorDiagnosticIsFinishedDiagnostic
        {
            get { return "DSBZDN"; }
        }

        /// <summary>
        /// Returns the same text as WirelessModuleBypassBoxTamper.
        /// </summary>
        public static string WirelessModuleBoxTamper
        {
            get { return "WMBOXT"; }
        }
        
        public static string CsDisconnect
        {
            get { return "DCN"; }
        }

        /// <summary>
        /// DSCNSTT and BusScanDiagnosticIsFinishedDiagnostic2's BUSSCAND share no prefix, so each
        /// has to be tested on its own.
        /// </summary>
        public static string BusScanDiagnosticIsFinishedDiagnostic
        {
            get { return "DSCNSTT"; }
        }

        public static string BusScanDiagnosticIsFinishedDiagnostic2
        {
            get { return "BUSSCAND"; }
        }

        /// <summary>
        /// DTSTSTT and BusTestIsFinished's BUSTESTD share no prefix, so StartsWith on one does not
        /// accept the other.
        /// </summary>
        public static string BusTestDiagnosticIsFinishedDiagnostic
        {
            get { return "DTSTSTT"; }
        }        

        /// <summary>
        /// LANGLST is the ending of VLANGLST, and PanelLanguage's LANG is a prefix of LANGLST, so
        /// StartsWith on LANG accepts LANGLST but not VLANGLST.
        /// </summary>
        public static string VoiceLanguageList
        {
            get { return "VLANGLST"; }
        }

        /// <summary>
        /// ZEFRSTZ has the same FRST middle as OEFRSTO1, but its trailing letter is fixed, while
        /// the output form ends in an index.
        /// </summary>
        public static string FirtZoneOnZoneExpander
        {
            get { return "ZEFRSTZ"; }
        }

        public static string WirelessDetectorsAllocation
        {
            get { return "WZALOC"; }   
        }

        public static string WirelessKeypadsAllocation
        {
            get { return "WKPALOC"; }   
        }

        public static string BusDetectorsAllocation
        {
            get { return "BZALOC"; }   
        }

        public static string WirelessSirenAllocation
        {
            get { return "WSALOC"; }   
        }

        /// <summary>
        /// DELSN, DELZONE and CommandRFDelAll's DELALL all start with DEL, and none of them is a
        /// prefix of another.
        /// </summary>
        public static string DeleteRfDeviceBySn
        {
            get { return "DELSN"; }
        }

        public static string PanelLanguageList
        {
            get { return "LANGLST"; }   
        }

        public static string FileSystemVersion
        {
            get { return "FSVER"; }   
        }

        public static string PanelRemoteId
        {
            get { return "UDRMTID"; }   
        }

        public static string PanelLanguage
        {
            get { return "LANG"; }
        }

        public static string CommandCustomerType
        {
            get { return "CUSTOMER"; }
        }

        /// <summary>
        /// Equals OutputExpanderAllocation with 1 appended. OutputGetChannel(int) never produces
        /// this name, because E is not a digit.
        /// </summary>
        public static string OutputExpander1Type
        {
            get { return "DTYPOE1"; }   
        }

        public static string OutputExpander1FirstUo
        {
            get { return "OEFRSTO1"; }
        }

        /// <summary>
        /// The first output of the output expander with this index; index 1 gives OutputExpander1FirstUo.
        /// </summary>
        public static string OutputExpanderFirstOutput(int index)
        {
            return string.Format("OEFRSTO{0}", index);
        }

        public static string ActiveDeactiveStuOutput
        {
            get { return "ACTSTUUO"; }
        }

        public static string PanelDefault
        {
            get { return "DEFAULT"; }   
        }

        /// <summary>
        /// ZONEQTY, PARTQTY and TRACEQTY all end in QTY, so EndsWith on QTY does not separate them.
        /// </summary>
        public static string GetProsysPlusZoneLicense
        {
            get { return "ZONEQTY"; }
        }

        public static string GetProsysPlusPartitionLicense
        {
            get { return "PARTQTY"; }
        }

        public static string GetUpgradeFileName
        {
            get { return "SWUFILE"; }
        }

        public static string PartitionAllocation
        {
            get { return "PARTALOC"; }
        }

        public static string SetPanelReset
        {
            get { return "RESETALL"; }
        }
        #region "IP Unit"

        /// <summary>
        /// ELASBCKP and ELASEN share only the ELAS start.
        /// </summary>
        public static string CloudChannel
        {
            get { return "ELASBCKP"; }
        }
        public static string CloudEnable
        {
            get { return "ELASEN"; }
        }

        #endregion

        #region 2 wires feature
        /// <summary>
        /// The three DGBEZ names differ only in their sixth letter; by their names they split
        /// detectors 1 to 32 into groups of 11, 11 and 10.
        /// </summary>
        public static string BusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11
        {
            get { return "DGBEZFB"; }   
        }

        public static string BusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22
        {
            get { return "DGBEZSB"; }
        }

        public static string BusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32
        {
            get { return "DGBEZTB"; }   
        }

        /// <summary>
        /// DGETBDB ends in B like the DGET bus forms built by the methods above, but it is a fixed
        /// name that takes no bus number.
        /// </summary>
        public static string BusDetectorDirectlyOnBusAllocDetect
        {
            get { return "DGETBDB"; }   
        }
        #endregion
        #region GSM Status

        /// <summary>
        /// GBYPSIM and IPCBYPNT both contain BYP, as CommandBypassBox's BYPBOX does, but only
        /// BYPBOX starts with it.
        /// </summary>
        public static string GsmEnable
        {
            get { return "GBYPSIM"; }
        }

        public static string IpEnable
        {
            get { return "IPCBYPNT"; }
        }

        #endregion
        #region Door lock
        public static string CommandExistsDoorLock
        {
            get { return "DALOC"; }   
        }

        public static string SetDoorLock
        {
            get { return "DOORLOCK"; }   
        }
        #endregion

        #region
        /// <summary>
        /// BZEMAP shares its BZE start with CommandExistsBusZoneExpanders' BZEALOC.
        /// </summary>
        public static string BusZoneExpDipSwitchMap
        {
            get { return "BZEMAP";}   
        }
        #endregion

        #region HD wireless panel
        /// <summary>
        /// STTON and STTOFF share STTO, so only the letters after it separate on from off.
        /// </summary>
        public static string SetPanelStatusesOn
        {
            get { return "STTON"; }
        }

        public static string SetPanelStatusesOff
        {
            get { return "STTOFF"; }
        }

        public static string UserAllocation
        {
            get { return "USRALOC"; }
        }

        public static string FollowMeAllocation
        {
            get { return "FMALOC"; }
        }
        #endregion

        #region Wi-Fi command

        /// <summary>
        /// IPCVER, PNLVER and FSVER all end in VER.
        /// </summary>
        public static string IpVersion
        {
            get { return "IPCVER"; }
        }

        public static string WifiScanNetworkConnectionStatus
        {
            get { return "WIFICONN"; }
        }

        /// <summary>
        /// Each manual Wi-Fi name is its scan counterpart with AN appended, as in WIFICONN to
        /// WIFICONNAN, WIFIPASS to WIFIPASSAN, WIFISSID to WIFISSIDAN and WIFISEC to WIFISECAN, so
        /// StartsWith on the scan name also accepts the manual one.
        /// </summary>
        public static string WifiManuallyNetworkConnectionStatus
        {
            get { return "WIFICONNAN"; }
        }

        /// <summary>
        /// WCONNWPS does not start with WIFI, so StartsWith on WIFI misses it.
        /// </summary>
        public static string WifiWpsConnectionStatus
        {
            get { return "WCONNWPS"; }
        }

        public static string WifiPassword
        {
            get { return "WIFIPASS"; }
        }

        public static string WifiSsid
        {
            get { return "WIFISSID"; }
        }

        public static string WifiSecurityType
        {
            get { return "WIFISEC"; }
        }

        public static string WifiPasswordManually
        {
            get { return "WIFIPASSAN"; }
        }

        public static string WifiSsidManually
        {
            get { return "WIFISSIDAN"; }
        }

        public static string WifiSecurityTypeManually
        {
            get { return "WIFISECAN"; }
        }

        /// <summary>
        /// WIFISCAN and the three WIFINEXT pages are fixed names; no method here builds a WIFINEXT
        /// name from an index.
        /// </summary>
        public static string WifiScanForNetworks
        {
            get { return "WIFISCAN"; }
        }

        public static string WifiScanNext1ForNetworks
        {
            get { return "WIFINEXT1"; }
        }

        public static string WifiScanNext2ForNetworks
        {
            get { return "WIFINEXT2"; }
        }

        public static string WifiScanNext3ForNetworks
        {
            get { return "WIFINEXT3"; }
        }

        #endregion

        public static string DeleteWirelessDetector
        {
            get { return "DELZONE"; }
        }

        public static string CommandExistsMainMultiZones
        {
            get { return "MZALOC"; }
        }

        /// <summary>
        /// BUS4STT and BUS3STT differ only by the digit and are fixed names, not built from an
        /// index.
        /// </summary>
        public static string Bus4SpeedStatus
        {
            get { return "BUS4STT"; }
        }

        public static string Bus3SpeedStatus
        {
            get { return "BUS3STT"; }
        }

        /// <summary>
        /// CUSTLST and CommandCustomerType's CUSTOMER share only CUST.
        /// </summary>
        public static string CustomerIdOnPanelList
        {
            get { return "CUSTLST"; }
        }

        public static string GetRcCrc
        {
            get { return "RCCRC"; }
        }

        #region Repeaters
        /// <summary>
        /// RPALOC, RPCALIB, RPSTT and RPSN all start with RP, so StartsWith on RP accepts every
        /// repeater name here.
        /// </summary>
        public static string CommandExistsRepeater
        {
            get { return "RPALOC"; }
        }

        public static string CommandCalibrateRepeater
        {
            get { return "RPCALIB"; }
        }

        public static string CommandRepeaterStatus
        {
            get { return "RPSTT"; }
        }
      
        public static string CommandRepeaterSerialNumber
        {
            get { return "RPSN"; }
        }
        #endregion

        /// <summary>
        /// Same text as WirelessModuleBoxTamper.
        /// </summary>
        public static string WirelessModuleBypassBoxTamper
        {
            get { return "WMBOXT"; }
        }

        public static string KeypadGetChannel
        {
            get { return "DTYPKPD"; }
        }

        /// <summary>
        /// The LNK names share one scheme: a device letter K, O, S, Z or F, then LNK, then EID or
        /// DID, then the index; so 4 gives KLNKEID4 here and KLNKDID4 from
        /// GetKeypadPositionOnExpander.
        /// </summary>
        public static string GetKeypadExpanderId(int index)
        {
            return string.Format("KLNKEID{0}", index);
        }

        public static string GetKeypadPositionOnExpander(int index)
        {
            return string.Format("KLNKDID{0}", index);
        }

        /// <summary>
        /// GETWMF plus the index, so 2 gives GETWMF2; it ends in F before the index, like
        /// GetKeyfobSerialCodeWireless's GETSNF.
        /// </summary>
        public static string GetWirelessModuleAllocation(int index)
        {
            return string.Format("GETWMF{0}", index);
        }

        public static string GetKeyfobIdOnWirelessModule(int index)
        {
            return string.Format("FLNKDID{0}", index);
        }

        /// <summary>
        /// Appends the index after DTYPKF, so 1 gives DTYPKF1 and 10 gives DTYPKF10, with no
        /// padding or range check.
        /// </summary>
        public static string KeyfobGetChannel(int index)
        {
            return string.Format("DTYPKF{0}", index);
        }

        /// <summary>
        /// The keyfob channel name without its index, as a command format reads once its '#' is removed.
        /// </summary>
        public static string KeyfobGetChannel()
        {
            return "DTYPKF";
        }

        public static string GetOutputExpanderId(int index)
        {
            return string.Format("OLNKEID{0}", index);
        }

        public static string GetOutputOnOutputExpander(int index)
        {
            return string.Format("OLNKDID{0}", index);
        }

        /// <summary>
        /// Appends the index after DTYPO, so 1 gives DTYPO1; because E is not a digit, the result
        /// never equals OutputExpander1Type's DTYPOE1, yet StartsWith on DTYPO accepts both.
        /// </summary>
        public static string OutputGetChannel(int index)
        {
            return string.Format("DTYPO{0}", index);
        }

        /// <summary>
        /// The output channel name without its index, as a command format reads once its '#' is removed.
        /// </summary>
        public static string OutputGetChannel()
        {
            return "DTYPO";
        }

        /// <summary>
        /// Appends the index after DTYPSIR, so 3 gives DTYPSIR3.
        /// </summary>
        public static string SirenGetChannel(int index)
        {
            return string.Format("DTYPSIR{0}", index);
        }

        public static string GetSirenPositionOnExpander(int index)
        {
            return string.Format("SLNKDID{0}", index);
        }

        public static string GetSirenExpanderId(int index)
        {
            return string.Format("SLNKEID{0}", index);
        }

        /// <summary>
        /// Appends the index after DTYPZ, so 5 gives DTYPZ5; DTYPZ is also a prefix of
        /// ZoneExpanderAllocation's DTYPZE.
        /// </summary>
        public static string DetectorGetChannel(int index)
        {
            return string.Format("DTYPZ{0}", index);
        }

        /// <summary>
        /// ZLNKTYP is the only LNK name that ends in TYP before its index, so 5 gives ZLNKTYP5.
        /// </summary>
        public static string DetectorGetSourceType(int index)
        {
            return string.Format("ZLNKTYP{0}", index);
        }

        public static string GetDetectorPositionOnExpander(int index)
        {
            return string.Format("ZLNKDID{0}", index);
        }

        public static string GetDetectorExpanderId(int index)
        {
            return string.Format("ZLNKEID{0}", index);
        }

        #region Bus test
        /// <summary>
        /// The indexed results are DTSR, a device part and the index, so 5 gives DTSRBD5; the
        /// voice, GSM, data modem, MAT and COB results are fixed names with no index.
        /// </summary>
        public static string BusTestBusDetectorResult(int index)
        {
            return string.Format("DTSRBD{0}", index);
        }
        
        public static string BusTestOutputExpanderResult(int index)
        {
            return string.Format("DTSROE{0}", index);
        }

        public static string BusTestPowerSupplyResult(int index)
        {
            return string.Format("DTSRPS{0}", index);
        }

        public static string BusTestWirelessModuleResult(int index)
        {
            return string.Format("DTSRWM{0}", index);
        }

        public static string BusTestKeyReaderResult(int index)
        {
            return string.Format("DTSRKR{0}", index);
        }

        public static string BusTestBusZoneExpanderResult(int index)
        {
            return string.Format("DTSRBE{0}", index);
        }

        public static string BusTestVoiceModuleResult
        {
            get { return "DTSRVM"; }
        }

        public static string BusTestGsmResult
        {
            get { return "DTSRGSM"; }
        }

        public static string BusTestDataModemResult
        {
            get { return "DTSRDM"; }
        }

        public static string BusTestMatModuleResult
        {
            get { return "DTSRMAT"; }
        }

        /// <summary>
        /// DTSRCGSM contains GSM but is not extended from BusTestGsmResult's DTSRGSM, since they
        /// differ at the fifth letter.
        /// </summary>
        public static string BusTestCobResult
        {
            get { return "DTSRCGSM"; }
        }

        #endregion

        /// <summary>
        /// Appends the index after GETSNK, so 7 gives GETSNK7; the K, S, F and Z endings of the
        /// four GETSN methods are the letters the ALOCSN wireless allocation names use.
        /// </summary>
        public static string GetKeypadSerialCodeWireless(int index)
        {
            return String.Format("GETSNK{0}", index);
        }

        public static string GetSirenSerialCodeWireless(int index)
        {
            return String.Format("GETSNS{0}", index);
        }

        public static string GetKeyfobSerialCodeWireless(int index)
        {
            return String.Format("GETSNF{0}", index);
        }

        public static string GetDetectorSerialCodeWireless(int index)
        {
            return String.Format("GETSNZ{0}", index);
        }

        /// <summary>
        /// The panel's trace settings: where traces go, how many trace modules there are, and each
        /// module's level (1-based).
        /// </summary>
        public static string GetTraceOutput
        {
            get { return "TRACEOUT"; }
        }

        public static string GetTraceQuantity
        {
            get { return "TRACEQTY"; }
        }

        /// <summary>
        /// Appends the index after TRACE, so 3 gives TRACE3; TRACEOUT and TRACEQTY also start with
        /// TRACE, so StartsWith on TRACE accepts all three forms.
        /// </summary>
        public static string GetTrace(int index)
        {
            return String.Format("TRACE{0}", index);
        }

        /// <summary>
        /// The door opener names are DRALOC, DTYPDR and DSDRDN; DRALOC differs from
        /// CommandExistsDoorLock's DALOC only by the R.
        /// </summary>
        public static string CommandExistsDoorOpener
        {
            get { return "DRALOC"; }
        }

        public static string DoorOpenerAllocation
        {
            get { return "DTYPDR"; }
        }

        public static string DoorOpenerIsFinishedDiagnostic
        {
            get { return "DSDRDN"; }
        }

        /// <summary>
        /// BUSALOCD and BUSTESTD start with BUS rather than ALOC, so an ALOC prefix test does not
        /// accept BUSALOCD.
        /// </summary>
        public static string BusAllocationIsFinished
        {
            get { return "BUSALOCD"; }
        }

        public static string BusTestIsFinished
        {
            get { return "BUSTESTD"; }
        }

        /// <summary>
        /// Returns the same text as CommandAllocationBySerialNumber.
        /// </summary>
        public static string BusAllocationBySerialNumber
        {
            get { return "ALOCSN"; }
        }

        /// <summary>
        /// Equals BusAllocationBySerialNumber with A appended, so StartsWith on ALOCSN accepts
        /// both.
        /// </summary>
        public static string BusAutomticAllocationBySerialNumber
        {
            get { return "ALOCSNA"; }
        }
        #endregion
    }
} 
