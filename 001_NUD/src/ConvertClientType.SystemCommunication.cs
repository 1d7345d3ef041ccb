/*
 * Runs fixed lists of panel setting keys, grouped by configuration page (system, PSTN, TCP/IP,
 * configuration software, cloud and follow-me), through CheckLsValueDiffFromLspDefault as part of
 * a client-type conversion. Each method fetches items from the shared BankStorage by key and
 * passes each one, with the bank itself, to that check in the order written. Keys for each
 * partition and follow-me entry are built by appending a 1-based index to a prefix, with the
 * counts read from device.Panel.Quantities. Only the follow-me method writes to the bank,
 * right-padding each FMPART value before it is checked. Each method catches any exception, logs it
 * under its own name and returns without rethrowing.
 */
using System;
using System.Reflection;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace NUD
{
    public partial class ConvertClientType
    {
        #region LightSYS to LightSYS+  

        /// <summary>
        /// Convert client type from LightSYS to LightSYS+
        /// </summary>
        /// <param name="device">device config</param>
        /// <param name="bank">bank storage</param>
        private void SystemConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // The try covers the whole list, so an exception from any GetItem or
            // CheckLsValueDiffFromLspDefault call ends this method at that key and none of the
            // later keys are passed on. The catch below then returns normally, and the caller goes
            // on to the next page as if this one had finished.
            try
            {
                //      ---------------System Page---------------     //
                for (int partitionIndex = 0; partitionIndex < device.Panel.Quantities.Partitions; partitionIndex++)
                {
                    // Keys are the prefix plus the 1-based partition number. With Partitions = 3
                    // the loop yields PLBL1, PCHIME1, PLBL2, PCHIME2, PLBL3, PCHIME3, in that
                    // interleaved order, and a count of zero yields none. A null device or Panel
                    // would throw on the loop condition, land in the catch and skip every system
                    // key.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "PLBL", (partitionIndex + 1).ToString())), bank);
                    // PCHIME for a partition is checked right after that partition's PLBL, before
                    // the index moves on.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "PCHIME", (partitionIndex + 1).ToString())), bank);
                }

                // From here on the keys do not depend on the partition count. Each one is fetched
                // and checked once, in the listed order, and the numbered pairs ENTRDLY1/EXITDLY1
                // and ENTRDLY2/EXITDLY2 are written out as literals rather than looped.
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENTRDLY1"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("EXITDLY1"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENTRDLY2"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("EXITDLY2"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BELLTO"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BELLDLY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("AUXTIME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ACDLY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GRDDLY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SWINGER"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("REDIAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CPLASTEX"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BUZZSTY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("STTIME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SRVTIME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("PMNTTIME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("PLSTMR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("EACTIMER"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BELLDLYMS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SVTIME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BATMOD"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("JMTIME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SVTO"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("QARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("QUO"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BYPALW"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("QBYP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CODTRBL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BELLSQ"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CP3MINBP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("PANCAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BUZBELL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("JAMAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("EXTBPSTY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FRCKSW"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("WRNARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENDFLT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MSEN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("UDEN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FMEN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ELASEN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENBLADC"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("VLANGLST"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("VLANG"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("LANGLST"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("LANG"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("RESSET"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("EOLR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("DEOLR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("TEOLR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("INTP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("INTPP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("TIMEZONE"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("INTPPROT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("TMPSARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("TMPSDARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("WLLSTSD"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SPKRVT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SPKRVC"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("LVLEXEN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("LVLEA"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SPKRVS"), bank);
                // The keys are exact literals, so a key spelled differently from the bank's own
                // name reaches the check as whatever GetItem returns for an unknown key.
                CheckLsValueDiffFromLspDefault(bank.GetItem("SYSLBL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("INAME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IPHONE"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SWUSRVR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SWUPORT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SWUFILE"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("DBLFIRE"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BUSCUTAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CODGM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("AREA"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ZNGLBL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("AUTODLS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BLNKDSP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BYP24"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("TMPRTECH"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("RSTTECH"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("TMPRENG"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("LBARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BELL3010"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FIREPT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IMQ"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GINCAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("DISKPAA"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BUZZDLY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SPKRBUZ"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CNFSPKR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CNFBELL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ERRSPKTO"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("TMPRPRT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ACFLTARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("STROBARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FINLNGHT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("STROBPSET"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SRNPAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("DISSYSLB"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENAUTIN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("OVRDFLT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENALMEM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENELOG"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENRSTRBL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("EXITAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENTRYAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SV20MIN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENATT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("BYPEE"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENTRDIS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ROUTDIS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CONFENG"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("KSWLOCK"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ENTRDAR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("PROXUSET"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("EXITREST"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CPAUTSTY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("AMTMP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("AMPRXTMP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("AUDPROX"), bank);
                // This is the last system key. Reaching the end of the try means every key above
                // was passed on without an exception.
                CheckLsValueDiffFromLspDefault(bank.GetItem("AUXTMP"), bank);

            }
            catch (Exception ex)
            {
                // GetCurrentMethod().Name resolves to this method's own name, so the log shows
                // which page's list stopped. The exception is swallowed, and nothing tells the
                // caller that later keys were skipped.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// PSTN page: nine fixed keys with no index loop. It keeps the same try-and-log pattern, so
        /// a failure stops this page's list only, not the other pages.
        /// </summary>
        private void PstnConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // Any exception in the nine calls below ends the method at that key.
            try
            {
                CheckLsValueDiffFromLspDefault(bank.GetItem("PHDLY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("DTWTIME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("DIALMTH"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("RINGS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("AREACODE"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("PBX"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CALLWAIT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ANSMCHN"), bank);
                // This is the last PSTN key. The order of these calls only decides which keys are
                // still handled if an earlier one throws.
                CheckLsValueDiffFromLspDefault(bank.GetItem("PHAL"), bank);
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name and not rethrown.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// TCP/IP page: seventeen fixed keys, checked one after another with no index loop.
        /// </summary>
        private void TcpIpConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                // DHCP is the first key, so if it throws, none of the address, mail or polling
                // keys that follow are checked.
                CheckLsValueDiffFromLspDefault(bank.GetItem("DHCP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IPADDR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ISUBNET"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IGATEWAY"), bank);
                // The two DNS keys are numbered literals, so exactly two are handled whatever the
                // device's quantities are.
                CheckLsValueDiffFromLspDefault(bank.GetItem("IDNS1"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IDNS2"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("PNLPORT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ISMTP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ISMTPP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IMAIL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IUSRNAM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IUSRPWD"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("INETBIOS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IPPOLPR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IPPOLSEC"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IPPOLBKP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("IPCLED"), bank);
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name and not rethrown, so the next
                // page still runs.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Configuration-software page, marked "cs Page" in the code: ten fixed keys with no index
        /// loop.
        /// </summary>
        private void ConfigurationSoftwareConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // An exception from any of the ten calls below ends this page's list at that key.
            try
            {
                //      ---------------cs Page----------------     //
                CheckLsValueDiffFromLspDefault(bank.GetItem("UDPHONE1"), bank);
                // UDPHONE1 to UDPHONE3 are listed one by one, so exactly three phone keys are
                // checked regardless of any quantity on the device.
                CheckLsValueDiffFromLspDefault(bank.GetItem("UDPHONE2"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("UDPHONE3"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("UDACCID"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("UDRMTID"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CALLBACK"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CSGPRSIP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("CSGPRSPORT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("UDUINIT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MDMPROT"), bank);
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name and swallowed.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Cloud page: nine fixed keys, fetched and checked in the listed order.
        /// </summary>
        private void CloudConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // If the call for one key throws, the keys listed after it on this page are not
            // checked.
            try
            {
                CheckLsValueDiffFromLspDefault(bank.GetItem("ELASBCKP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ELASIPA"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ELASIPP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ELASPASS"), bank);
                // MSCALLAL and FMCALLAL are single keys without an index suffix, so they are
                // checked once here and not inside the per-entry follow-me loop.
                CheckLsValueDiffFromLspDefault(bank.GetItem("MSCALLAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FMCALLAL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ELASARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ELASDARM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("ELASDLY"), bank);
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name and swallowed.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Follow-me page. A loop over Quantities.FollowMe first normalises and checks every
        /// per-entry key. The keys that carry no index are checked after it.
        /// </summary>
        private void FmConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // A single try spans all entries, so an exception for entry 1 also skips every later
            // entry and all the keys after the loop.
            try
            {
                //      ---------------fm Page----------------     //
                for (int fmIndex = 0; fmIndex < device.Panel.Quantities.FollowMe; fmIndex++)
                {
                    // The key here is built by concatenation, which gives the same string as the
                    // String.Format calls below, for example FMPART1 when fmIndex is 0. If the
                    // returned item or its Value is null, the ToString call on the next line
                    // throws, and the catch ends the whole method.
                    VariantItem item = bank.GetItem("FMPART" + (fmIndex + 1));
                    // Pads the value on the right with '0' to eight characters, so "101" becomes
                    // "10100000". Values of eight or more characters are left as they are, because
                    // PadRight never truncates. The value is written back before the checks, and
                    // this line must stay ahead of the FMPART check below.
                    bank.SetValue(String.Format("{0}{1}", "FMPART", (fmIndex + 1)), item.Value.ToString().PadRight(8, '0'));

                    // The per-entry keys are checked in this fixed order for entry 1, then again
                    // for entry 2, and so on. With FollowMe = 2, every key ending in 1 comes
                    // before any key ending in 2.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMLBL", (fmIndex + 1))), bank);
                    // FMPART is fetched from the bank again after SetValue instead of reusing
                    // item, so the check gets whatever the bank now holds for that key.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMPART", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMCHNL", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMBCKP", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMPHONE", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMMAIL", (fmIndex + 1))), bank);

                    // The next group of per-entry keys, still using the same 1-based suffix.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMLISTN", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMOPEN", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMALRM", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMFIRE", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMEMRG", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMPNIC", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMTMPR", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMDURS", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMCONFA", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRALRM", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRTMPR", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMARM", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMDARM", (fmIndex + 1))), bank);

                    // Another per-entry group. Several keys in it have counterparts with the FMR
                    // prefix in the group after it.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMCODE", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMDC", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMZBAT", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMJAM", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMZLST", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMAC", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMBELL", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMBUSF", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMSLBAT", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMPHNE", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMIPNET", (fmIndex + 1))), bank);

                    // This group takes FMR-prefixed keys, mostly matching the names in the group
                    // above with R added after FM.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRDC", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRZBAT", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRJAM", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRZLST", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRAC", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRBELL", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRBUSF", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRSLBAT", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRPHNE", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRIPNET", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRGSM", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMGSM", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMSIM", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMPROV", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMSIMTRB", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRGSM", (fmIndex + 1))), bank);

                    // Another pair of groups follows: plain FM keys here, and their FMR
                    // counterparts in the group after this one.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMGAS", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMFLOOD", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMCO", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMHITMP", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMLOTMP", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMTECH", (fmIndex + 1))), bank);

                    // These are the FMR counterparts of the keys in the group just above, checked
                    // in the same order.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRGAS", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRFLOOD", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRCO", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRHITMP", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRLOTMP", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMRTECH", (fmIndex + 1))), bank);

                    // This is the last per-entry group. After FMPROG the loop moves on to the next
                    // index, or exits once FollowMe entries are done.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMBYPS", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMPERIOD", (fmIndex + 1))), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "FMPROG", (fmIndex + 1))), bank);
                }

                // These keys carry no index, so each is checked exactly once after the loop,
                // whatever the FollowMe count is, even zero.
                CheckLsValueDiffFromLspDefault(bank.GetItem("VMREOCUR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("DARMSTP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("RPRTSTY"), bank);

                // The last four keys of the page are also checked once. They are reached only if
                // no earlier call in the method threw.
                CheckLsValueDiffFromLspDefault(bank.GetItem("FMTRIES"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FMTSTDAY"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FMTSTHR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("FMTSTMIN"), bank);
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name and swallowed, so a failed
                // entry leaves the rest of the follow-me keys unchecked without telling the
                // caller.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion
    }
}
