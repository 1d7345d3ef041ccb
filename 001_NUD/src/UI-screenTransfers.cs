/*
 * Restores device default values into the shared value bank for one or many configuration screens,
 * and runs single-screen send and receive transfers with the attached panel. The restore methods
 * read the device from GetDevice and walk each screen's variant names from _reg_populate_manager.
 * They skip commands filtered by panel signature, write each non-null default into _bank, then
 * repopulate the screen and its related screens while holding a lock on _bank, and record an audit
 * entry. SingleScreenTransfer checks the screen status, and for sends also validates it, then
 * audits the request. It may switch panel statuses off, allocates a receive-optimization command
 * list through the two private helpers, shows a modal transfer window, switches statuses back on
 * and reports the dialog result.
 */
using System;
using System.Linq;
using System.Media;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using log4net;


using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audit.Additional;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Engine;

using NUD.Properties;
using DatabaseInterface;
using System.Windows.Forms.Integration;
using WpfBatchControlLib;
using System.Diagnostics.Contracts;

using AuditScreen = TeldaNix.Configuration.Data.Audit.Additional.Screen;
using DeviceScreen = TeldaNix.Configuration.Data.Device.Screen;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public partial class UI
    {

        /// <summary>
        /// Restores defaults for a batch of screens behind a progress box whose range is the count
        /// of screens that pass the status filter. For example, five screens of which two are
        /// NotReady give a bar from 0 to 3. OnDeviceEditedValueChanged(true) is raised once for the
        /// whole batch after the box is disposed, not once per screen.
        /// </summary>
        public void MultipleScreensRestoreDefaults(List<IScreen> screens)
        {
            // The name is used for the enter and exit log entries; FunctionExit sits after the
            // finally block, so it is written only when the method returns normally.
            string methodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(methodName);

            // The wait cursor is reset in the finally block, so it returns to the default even
            // when an exception escapes the restore.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                //Check the applying screens
                List<IScreen> applyScreens = new List<IScreen>();
                
                foreach (IScreen screen in screens)
                {
                    // Only Operational and NoDescent screens are kept. NotReady, and any status
                    // without a case, drops the screen, so it gets no defaults and does not count
                    // toward the progress range.
                    switch (screen.Status)
                    {
                        case tagWindowStatus.Operational:
                        case tagWindowStatus.NoDescent:
                            applyScreens.Add(screen);
                            break;
                        case tagWindowStatus.NotReady:
                            //Ignore this screen
                            break;
                            //Ignore this screen
                            break;
                    }
                }//foreach (IScreen screen in screns)

                int progressBarMinValue = 0;
                // An empty applyScreens list gives a 0 to 0 range and the loop below does nothing
                // beyond showing and disposing the box and raising the change event.
                int progressBarMaxValue = applyScreens.Count;
                ExProgressBox progressBox = new ExProgressBox(Resources.APP_TITLE, Resources.RESTORE_DEFAULTS_MULTI_WAIT_TEXT, progressBarMinValue, progressBarMaxValue);
                progressBox.Show();

                GUI.WaitProcess();
                //Get current attached panel
                DeviceItem deviceItem = GetDevice();
                // The panel signature string must name a TagSignature member exactly; Enum.Parse
                // throws otherwise. A missing device is left to the null check inside the loop,
                // which logs "device not found" for each screen.
                TagSignature tagPanelSignatur = deviceItem == null ? default(TagSignature) : (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
                //For each screen define the default values and populate everything on the screen
                foreach (IScreen screen in applyScreens)
                {
                    // With a device, each screen goes through a fixed order: defaults into _bank,
                    // the main-screen refresh, repopulation of the screen and its related screens,
                    // then the audit entry. Population comes after the bank writes so the screen
                    // shows the new defaults.
                    if (deviceItem != null)
                    {
                        //Preparing the screens for defaulting the variants of the screen
                        SetScreensSecurityOverride(applyScreens, tagSecurityOverride.Disabled);

                        TeldaNix.Configuration.Data.Device.Device device = deviceItem.Device;
                        // The variant names for the screen's id drive every bank write below; an
                        // empty list writes nothing but still repopulates and audits the screen.
                        List<string> variant_name_list = _reg_populate_manager.GetVariantNamesByScreenId(screen.ScreenId);
                        foreach (string item in variant_name_list)
                        {

                            //Check multidrop

                            Command c = device.GetCommand(item);
                            // Type, panel-version and the listed GETSN variants are excluded on
                            // every panel. StartsWith is used, so longer names that begin with
                            // these prefixes are excluded too.
                            if (item.StartsWith("DTYP") || item.StartsWith("PNLVER") || item.StartsWith("GETSNK") ||
                                item.StartsWith("GETSNF") || item.StartsWith("GETSNZ") || item.StartsWith("GETSNS"))
                            {
                                continue;
                            }
                            // On RP432 and RP432MP, commands in the listed groups or with format
                            // IOSN are skipped. The continue inside the switch moves on to the
                            // next variant name, while break only leaves the switch and lets the
                            // later checks run.
                            switch (tagPanelSignatur)
                            {
                                case TagSignature.RP432:
                                case TagSignature.RP432MP:
                                    if (c.GroupName == "ZSN" || c.GroupName == "FBSN" || c.GroupName == "KPSN" || c.GroupName == "SSN" || c.Format == "IOSN" || c.GroupName == "DSN")
                                    {
                                        continue;
                                    }
                                    break;
                            }

                            // RP512 and RP432MP also skip names starting with ZEFRSTZ or OEFRSTO.
                            // They skip the partition-license command only while the tree
                            // navigator reports Online, so offline it is defaulted like any other
                            // command.
                            if (tagPanelSignatur == TagSignature.RP512 || tagPanelSignatur == TagSignature.RP432MP)
                            {
                                if ((item.StartsWith("ZEFRSTZ") || item.StartsWith("OEFRSTO")) ||
                                    (item == CommandsText.GetProsysPlusPartitionLicense && _tree_nav.Online))
                                {
                                    continue;
                                }
                            }

                            if (tagPanelSignatur == TagSignature.RP432MP)
                            {
                                // The comparison is exact and includes the trailing '#', unlike
                                // SingleScreenRestoreDefaults, which strips '#' before comparing
                                // formats.
                                if (c.Format == "GETSND#")
                                {
                                    continue;
                                }
                            }
                            if (tagPanelSignatur == TagSignature.LightSysAir)
                            {
                                // On LightSysAir only names starting with OEFRSTO are excluded
                                // here; the listed GETSN prefixes were already dropped above for
                                // every panel.
                                if (item.StartsWith("OEFRSTO"))
                                {
                                    continue;
                                }
                            }
                            // A null default leaves the bank value unchanged, and no warning is
                            // logged here, unlike SingleScreenRestoreDefaults.
                            object default_value = device.GetDefaultValue(c);
                            if (default_value != null)
                            {
                                _bank.SetValue(item, default_value);
                            }

                            // Sleep(0) gives up the rest of the time slice to other ready threads
                            // between bank writes without adding a fixed delay.
                            Thread.Sleep(0);
                        }//End of 'foreach (string variant_name_item in variant_name_list)'

                        //Check if it's a main screen:
                        if (screen.Signature.Contains(_STR_SCREEN_MONOTORING_STATION_WINDOW))
                        {
                            // A substring match is used here, so any signature containing the
                            // monitoring-station constant is treated as a main screen.
                            // SingleScreenRestoreDefaults uses exact equality for the same check.
                            UpdareSubScreenAfterDefaultMainScreen(screen, device, variant_name_list);

                        }
                        //Check if the default screen is exist in the common screen
                        if (MatchedTOCurrenScreen(screen))
                        {
                            // The lock on _bank is held only around Populate and AddRegistration.
                            // It keeps other code that locks the same object out while the screen
                            // reads the bank, and the finally releases it even if Populate throws.
                            try
                            {
                                Monitor.Enter(_bank);
                                Registration registration = screen.Populate(_bank, true, tagPopulationDispatch.Unknown);
                                AddRegistration(registration);
                            }
                            finally
                            {
                                Monitor.Exit(_bank);
                            }
                        }

                        // Related screens are listed by name in si.Relationship. Names the
                        // navigator cannot resolve, and screens that do not match the current
                        // screen, are skipped without a log entry.
                        DeviceScreen si = _tree_nav.GetScreenInformation(screen);
                        if (si != null)
                        {
                            foreach (string s in si.Relationship)
                            {
                                IScreen i_screen = _tree_nav.GetScreen(s);
                                if (i_screen != null)
                                {
                                    //Check if the subscreen is exist in the common screen
                                    if (MatchedTOCurrenScreen(i_screen))
                                    {
                                        try
                                        {
                                            Monitor.Enter(_bank);
                                            Registration registration = i_screen.Populate(_bank, true, tagPopulationDispatch.Unknown);
                                            AddRegistration(registration);
                                        }
                                        finally
                                        {
                                            Monitor.Exit(_bank);
                                        }
                                    }
                                }
                            }
                        }

                        //Add to Audit 
                        JoinAudit(TagAuditAction.RestoreDefaultScreen, new AuditScreen(screen));

                        //Resume old screens security mode
                        SetScreensSecurityOverride(applyScreens, tagSecurityOverride.Disabled);
                    }//End of 'if (device != null)'
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("device not found");
                    }

                    // The progress advances for each applied screen, including those logged as
                    // "device not found", so the bar always reaches its maximum when the loop
                    // finishes normally.
                    progressBox.IncrementProgres();
                    GUI.WaitProcess();
                }//End of foreach (Screen screen in screens)

                // The box is disposed before the change event so the event handlers run with the
                // progress dialog already closed.
                progressBox.Dispose();
                GUI.WaitProcess();

                //Activate the event
                OnDeviceEditedValueChanged(true);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(methodName);

        }//End of private void MultipleScreensRestoreDefaults(List<IScreen> screens)

        /// <summary>
        /// Restores defaults for one screen with no status filter and no progress box. Filtering is
        /// by command format with '#' removed: label formats are kept only on the screen that owns
        /// them. For example, on RP432 a format "ZLBL#" becomes "ZLBL" and is skipped unless the
        /// lowercased signature equals "wicommpro.detectorswindow". Here a main screen is detected
        /// by exact equality of its signature with the monitoring-station constant.
        /// </summary>
        public void SingleScreenRestoreDefaults(IScreen screen)
        {
            string methodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(methodName);

            Cursor.Current = Cursors.WaitCursor;
            try
            {

                // The signature is parsed only after the device check, so a missing device logs an
                // error and returns without reaching Enum.Parse.
                DeviceItem deviceItem = GetDevice();
                if (deviceItem != null)
                {
                    TeldaNix.Configuration.Data.Device.Device device = deviceItem.Device;
                    List<string> variant_name_list = _reg_populate_manager.GetVariantNamesByScreenId(screen.ScreenId);
                    // Enum.Parse throws when the device signature is not a TagSignature member
                    // name. Nothing here catches that, so the exception propagates after the
                    // cursor is reset and before any bank write.
                    TagSignature tagPanelSignatur = (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
                    foreach (string variant_name_item in variant_name_list)
                    {
                        // Empty names are skipped, along with DTYP and PNLVER prefixes. The GETSN
                        // exclusions that the batch method applies by name prefix are applied
                        // below by format and per panel.
                        if (variant_name_item == string.Empty || variant_name_item.StartsWith("DTYP") || variant_name_item.StartsWith("PNLVER"))
                        {
                            continue;
                        }

                        Command current_command = device.GetCommand(variant_name_item);
                        // Names the device does not know are skipped, so GetDefaultValue is never
                        // called with a null command in this method.
                        if (current_command == null)
                        {
                            continue;
                        }
                        // The RP432 branch compares the lowercased signature for exact equality,
                        // so a label format survives only on one specific screen signature.
                        if (tagPanelSignatur == TagSignature.RP432)
                        {
                            // Removing '#' makes indexed formats compare by their base name; for
                            // example "GETSNK#" is tested as "GETSNK".
                            string formatValue = current_command.Format.Replace("#", string.Empty);
                            if (formatValue == "GETSNK" || formatValue == "GETSNF" || formatValue == "GETSNZ" || formatValue == "GETSNS" ||
                                    (screen.Signature.ToLower() != "wicommpro.detectorswindow" && formatValue == "ZLBL") ||
                                    (screen.Signature.ToLower() != "lightsys.outputwindow" && formatValue == "OLBL") ||
                                    (screen.Signature.ToLower() != "wicommpro.keypadswindow" && formatValue == "KPLABEL") ||
                                    (screen.Signature.ToLower() != "wicommpro.sounderswindow" && formatValue == "SLABEL") ||
                                    (screen.Signature.ToLower() != "lightsys.codeswindow" && formatValue == "ULBL") ||
                                    (screen.Signature.ToLower() != "lightsys.codeswindow" && formatValue == "UPART") ||
                                    (screen.Signature.ToLower() != "lightsys.systemparameterswindow" && formatValue == "PLBL"))
                            {
                                continue;
                            }
                        }//if (tagPanelSignatur == TagSignature.LightSys)
                        else if (tagPanelSignatur == TagSignature.RP512 ||
                                tagPanelSignatur == TagSignature.RP432MP)
                        {
                            // The RP512 and RP432MP branch uses Contains on the lowercased
                            // signature, so any signature ending in a matching window name keeps
                            // its label. For example, "Panel.DetectorsWindow" keeps ZLBL. The
                            // partition-license command is skipped only while online, and RPLBL is
                            // tested by GroupName rather than by format.
                            string formatValue = current_command.Format.Replace("#", string.Empty);
                            if (formatValue == "GETSNK" || formatValue == "GETSNF" || formatValue == "GETSNZ" || formatValue == "GETSNS" ||
                                formatValue == "ZEFRSTZ" || formatValue == "GETSND" || formatValue == "GETSNR" || formatValue == "GETSNP" || formatValue == "OEFRSTO" ||
                                    (!screen.Signature.ToLower().Contains("detectorswindow") && formatValue == "ZLBL") ||
                                    (!screen.Signature.ToLower().Contains("outputwindow") && formatValue == "OLBL") ||
                                    (!screen.Signature.ToLower().Contains("keypadswindow") && formatValue == "KPLABEL") ||
                                    (!screen.Signature.ToLower().Contains("sounderswindow") && formatValue == "SLABEL") ||
                                    (!screen.Signature.ToLower().Contains("codeswindow") && formatValue == "ULBL") ||
                                    (!screen.Signature.ToLower().Contains("codeswindow") && formatValue == "UPART") ||
                                    (!screen.Signature.ToLower().Contains("systemparameterswindow") && formatValue == "PLBL") ||
                                    (!screen.Signature.ToLower().Contains("dooropenerwindow") && formatValue == "DRLABEL") ||
                                    (variant_name_item == CommandsText.GetProsysPlusPartitionLicense && _tree_nav.Online) ||
                                    (!screen.Signature.ToLower().Contains("repeaterwindow") && current_command.GroupName == "RPLBL"))
                            {
                                continue;
                            }
                            // RP432MP adds its own module label formats, each kept only on its
                            // owning window, and always skips GETSNU.
                            if (tagPanelSignatur == TagSignature.RP432MP)
                            {
                                if ((!screen.Signature.ToLower().Contains("zonesexpanderswindow") && formatValue == "ZELBL") ||
                                    (!screen.Signature.ToLower().Contains("powersupplywindow") && formatValue == "PSLBL") ||
                                    (!screen.Signature.ToLower().Contains("proxreaderwindow") && formatValue == "PKRLBL") ||
                                    (!screen.Signature.ToLower().Contains("buszoneexpanderwindow") && formatValue == "BZELBL") ||
                                    (!screen.Signature.ToLower().Contains("wirelessmodulewindow") && formatValue == "WMLABEL") ||
                                    (!screen.Signature.ToLower().Contains("inputoutputexpanderwindow") && formatValue == "UOALBL") ||
                                    (formatValue == "GETSNU"))
                                {
                                    continue;
                                }
                            }//if (tagPanelSignatur == TagSignature.LightSysPlusMultiDrop)
                        }//else if (tagPanelSignatur == TagSignature.ProsysPlusMultiDrop || tagPanelSignatur == TagSignature.LightSysPlusMultiDrop)
                        else if (tagPanelSignatur == TagSignature.LightSysAir)
                        {
                            // The LightSysAir branch matches exact lowercased signatures, except
                            // UOALBL, which is tested with Contains.
                            string formatValue = current_command.Format.Replace("#", string.Empty);
                            if (formatValue == "GETSNK" || formatValue == "GETSNF" || formatValue == "GETSNZ" || formatValue == "GETSNS" ||
                                formatValue == "GETSNR" || formatValue == "GETSNIO" || formatValue == "OEFRSTO" ||
                                    (screen.Signature.ToLower() != "lightsysair.detectorswindow" && formatValue == "ZLBL") ||
                                    (screen.Signature.ToLower() != "lightsysair.outputwindow" && formatValue == "OLBL") ||
                                    (screen.Signature.ToLower() != "lightsysair.keypadswindow" && formatValue == "KPLABEL") ||
                                    (screen.Signature.ToLower() != "lightsysair.sounderswindow" && formatValue == "SLABEL") ||
                                    (screen.Signature.ToLower() != "lightsysair.codeswindow" && formatValue == "ULBL") ||
                                    (screen.Signature.ToLower() != "lightsysair.codeswindow" && formatValue == "UPART") ||
                                    (screen.Signature.ToLower() != "lightsysair.systemparameterswindow" && formatValue == "PLBL") ||
                                    (screen.Signature.ToLower() != "lightsysair.repeaterwindow" && formatValue == "RPLBL") ||
                                    (!screen.Signature.ToLower().Contains("lightsysair.inputoutputexpanderwindow") && formatValue == "UOALBL"))
                            {
                                continue;
                            }
                        }//else if (tagPanelSignatur == TagSignature.LightSysAirMultiDrop)
                        else if (tagPanelSignatur == TagSignature.RP432 || tagPanelSignatur == TagSignature.RP432 ||
                                tagPanelSignatur == TagSignature.RP432MP)
                        {
                            if (current_command.GroupName == "ZSN" || current_command.GroupName == "FBSN" || current_command.GroupName == "KPSN" || current_command.GroupName == "SSN" || current_command.Format == "IOSN" || current_command.GroupName == "DSN" || 
                                (!screen.Signature.ToLower().Contains("detectorswindow") && current_command.GroupName == "ZLBL") ||
                                (!screen.Signature.ToLower().Contains("ioexpanderwindow") && current_command.GroupName == "OLBL") ||
                                (!screen.Signature.ToLower().Contains("keypadswindow") && current_command.GroupName == "KPLABEL") ||
                                (!screen.Signature.ToLower().Contains("sounderswindow") && current_command.GroupName == "SLABEL") ||
                                (!screen.Signature.ToLower().Contains("codeswindow") && current_command.GroupName == "ULBL") ||
                                (!screen.Signature.ToLower().Contains("systemparameterswindow") && current_command.GroupName == "PLBL") ||
                                (!screen.Signature.ToLower().Contains("keyfobwindow") && current_command.GroupName == "FBLABEL") ||
                                (!screen.Signature.ToLower().Contains("doorlockwindow") && current_command.GroupName == "DLBL") ||
                                (!screen.Signature.ToLower().Contains("repeaterwindow") && current_command.GroupName == "RPLBL"))
                            {
                                continue;
                            }
                        }//else if (tagPanelSignatur == TagSignature.LightSysMultiDrop || tagPanelSignatur == TagSignature.LightSysPro || tagPanelSignatur == TagSignature.LightSysPlus)

                        // A found default is written and followed by a yield; a missing default
                        // leaves the bank value as it was and logs a warning naming the variant.
                        object default_value = device.GetDefaultValue(current_command);
                        if (default_value != null)
                        {
                            _bank.SetValue(variant_name_item, default_value);
                            Thread.Sleep(0);
                        }
                        else
                        {
                            string s = String.Format("command {0}, has no default", variant_name_item);
                            _ralnotixLoggingClass.ApplLog.Warning(s, methodName);
                        }
                    }//End of 'foreach (string variant_name_item in variant_name_list)'
                    //Check if it's a main screen:
                    if (screen.Signature == _STR_SCREEN_MONOTORING_STATION_WINDOW)
                    {
                        //Popoulate the screen's variants in the bank and update the sub screens
                        UpdareSubScreenAfterDefaultMainScreen(screen, device, variant_name_list);
                    }
                    
                    //Check if the default screen is exist in the common screen
                    if (MatchedTOCurrenScreen(screen))
                    {
                        // Population and registration happen under the _bank lock, which the
                        // finally releases even if Populate throws.
                        try
                        {
                            Monitor.Enter(_bank);
                            Registration registration = screen.Populate(_bank, true, tagPopulationDispatch.Unknown);
                            AddRegistration(registration);
                        }
                        finally
                        {
                            Monitor.Exit(_bank);
                        }
                    }

                    // Related screens are repopulated the same way as the screen itself, but only
                    // those the navigator resolves and that match the current screen.
                    DeviceScreen si = _tree_nav.GetScreenInformation(screen);
                    if (si != null)
                    {
                        foreach (string s in si.Relationship)
                        {
                            IScreen i_screen = _tree_nav.GetScreen(s);
                            if (i_screen != null)
                            {
                                //Check if the subscreen is exist in the common screen
                                if (MatchedTOCurrenScreen(i_screen))
                                {
                                    try
                                    {
                                        Monitor.Enter(_bank);
                                        Registration registration = i_screen.Populate(_bank, true, tagPopulationDispatch.Unknown);
                                        AddRegistration(registration);
                                    }
                                    finally
                                    {
                                        Monitor.Exit(_bank);
                                    }
                                }
                            }
                        }
                    }//if (si != null)

                    //Add to Audit 
                    JoinAudit(TagAuditAction.RestoreDefaultScreen, new AuditScreen(screen));
                    //Activate the event
                    OnDeviceEditedValueChanged(true);
                }//End of 'if (device != null)'
                else
                {
                    // With no device nothing is written, audited or announced; only this error is
                    // logged.
                    _ralnotixLoggingClass.ApplLog.Error("device not found");
                }
            }//End of 'Cursor.Current = Cursors.WaitCursor;'
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(methodName);

        }//End of private void SingleScreenRestoreDefaults(IScreen screen)

        /// <summary>
        /// Populates the main screen from _bank under the lock, then writes each variant's device
        /// default back into _bank. Unlike the callers, it applies no skip filters and writes null
        /// defaults too. Any exception is logged and swallowed, so a failure stops the remaining
        /// writes but the calling restore carries on with population and audit.
        /// </summary>
        private void UpdareSubScreenAfterDefaultMainScreen(IScreen screen, TeldaNix.Configuration.Data.Device.Device device, List<string> variant_name_list)
        {
            string methodName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(methodName);
            try
            {
                try
                {
                    Monitor.Enter(_bank);
                    Registration registration = screen.Populate(_bank, true, tagPopulationDispatch.Unknown);
                    AddRegistration(registration);
                }
                finally
                {
                    Monitor.Exit(_bank);
                }
                //2. Update each sub screen variant by the new default value
                foreach (string variant_name_item in variant_name_list)
                {
                    // GetCommand's result goes straight to GetDefaultValue, so any failure for an
                    // unknown name ends this loop through the catch below.
                    Command c = device.GetCommand(variant_name_item);
                    object default_value = device.GetDefaultValue(c);
                    // This writes whatever GetDefaultValue returns, including null, over the value
                    // the caller may have just set.
                    _bank.SetValue(variant_name_item, default_value);
                    Thread.Sleep(0);
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, methodName);
            }
        }//Enf of private void UpdareSubScreenAfterDefaultMainScreen(IScreen screen, Device.Device device, List<string> variant_name_list)
        //********************************************************************************

        /// <summary>
        /// Transfer data between UI and device (receive \ send)
        /// </summary>
        /// <param name="screen"></param>
        /// <param name="direction"></param>
        public void SingleScreenTransfer(IScreen screen, tagOperationDirection direction, List<VariantItem> items, tagProtocol protocol, tagBundleDestination destination, bool presentScreenName = true, object attribute = null)
        {
            // The literal name is used only for the exit log entry at the end of the method; no
            // matching FunctionEnter is written here.
            string functionName;
            //Get the function name
            functionName = "SingleScreenTransfer";

            string mainWindowTile = string.Empty;
            bool openWindow = false;

            // A receive opens the transfer window and writes an audit entry only for Operational
            // or NoDescent screens; NotReady screens do nothing. A direction that is neither
            // Receive nor Send leaves openWindow false and only logs the exit.
            if (direction == tagOperationDirection.Receive)
            {
                switch (screen.Status)
                {
                    case tagWindowStatus.Operational:
                    case tagWindowStatus.NoDescent:
                        openWindow = true;
                        JoinAudit(TagAuditAction.ReceiveScreen, new AuditScreen(screen));
                        break;
                    case tagWindowStatus.NotReady:
                        break;
                        break;
                }
                mainWindowTile = Resources.RECEIVE_SCREEN_TEXT;
            }
            else if (direction == tagOperationDirection.Send)
            {
                mainWindowTile = Resources.SEND_SCREEN_TEXT;
                //Control of valid values
                bool ok = false;
                // Internal communication bundles bypass screen validation; every other destination
                // must pass IsValidate before anything is sent.
                if (destination == tagBundleDestination.CommunicationInternal)
                {
                    ok = true;
                }
                else
                {
                    ok = screen.IsValidate();
                }

                if (ok)
                {
                    // Sending is allowed only from Operational screens, so a NoDescent screen can
                    // receive but not send. Invalid data shows a warning and skips the transfer
                    // entirely.
                    switch (screen.Status)
                    {
                        case tagWindowStatus.NotReady:
                            break;
                        case tagWindowStatus.NoDescent:
                            break;
                            break;
                        case tagWindowStatus.Operational:
                            openWindow = true;
                            JoinAudit(TagAuditAction.SendScreen, new AuditScreen(screen));
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE,
                                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }//End of 'else if (direction == tagOperationDirection.Send)'

            if (openWindow)
            {
                // The monitor window is cleared before each transfer so it shows only this
                // transfer's traffic.
                this._monitor_win.Clear();
                //Create an engine for data transfer with the panel and fill the command table
                TransferEngine transferEngine = new TransferEngine(this, this._comm_engine, _ralnotixLoggingClass);

                DeviceItem deviceItem = GetDevice();

                //Reset panel zones status to OFF
                bool isSetPanelZoneStatusesOffOrOn = CheckSetPanelZoneStatusesOffOrOn(deviceItem, direction, destination);
                // Statuses are switched off before the transfer and switched back on after the
                // dialog closes, and only when this flag was true, so the panel is not left with
                // statuses off.
                if (isSetPanelZoneStatusesOffOrOn)
                {
                    _comm_engine.SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOff);
                }
               // Allocate command list according to the screen name
                List<IScreen> screens = new List<IScreen>();
                screens.Add(screen);
                // The helper takes a list, so the single screen is wrapped in a one-element list;
                // an empty result skips the allocation call.
                List<string> commandListForReceiveOptimization = GetAllocCommandListForReceiveOptimization(deviceItem, direction, destination, screens);
                if (commandListForReceiveOptimization.Count > 0)
                {
                    _comm_engine.AllocCommandListForReceiveOptimization(commandListForReceiveOptimization);
                }
                //Disable sorting with screen name
                if (!presentScreenName)
                {
                    // The flag is set on the device object itself and is not set back to true in
                    // this method.
                    deviceItem.Device.bDoSorting = false;
                }
                //*Prosysplus and lightsysplus temporary fix

                TagSignature tagPanelSignatur = (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
                // The match uses the screen's runtime type name, not its Signature. On RP432 or
                // RP512 sends, the listed commands are removed from items before the window
                // receives the list.
                if (direction == tagOperationDirection.Send && screen.GetType().Name.Contains("DetectorsWindow"))
                {
                    if (tagPanelSignatur == TagSignature.RP432 || tagPanelSignatur == TagSignature.RP512)
                    {
                        RemoveWirelessModuleBypassBoxTamperCommands(items);
                    }
                }
                //***************End of Prosysplus and lightsysplus temporary fix

                SingleScreenTransferWindow singleScreenTransferWindow = new SingleScreenTransferWindow(deviceItem.Device, transferEngine, screen, direction, items, protocol, destination, presentScreenName, attribute);
                singleScreenTransferWindow.Text = mainWindowTile;
                // ShowDialog blocks until the transfer window closes, and its result chooses the
                // follow-up in the switch below.
                DialogResult dr = singleScreenTransferWindow.ShowDialog();

                // The last error is read before the window is disposed, because it comes from the
                // window object.
                TeldaNix.Configuration.Data.Error.Interruption interruption = singleScreenTransferWindow.GetLastError();

                GUI.WaitProcess(200);

                // The engine and window are disposed before statuses are switched back on, so the
                // status command follows the end of the transfer.
                transferEngine.Dispose();
                singleScreenTransferWindow.Dispose();

                GUI.WaitProcess();
                //Reset panel zones status to back ON
                if (isSetPanelZoneStatusesOffOrOn)
                {
                    _comm_engine.SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOn);
                }
                //Check exception
                switch (dr)
                {
                    // OK shows the completion message; Cancel tells the communication engine to
                    // cancel and warns the user; Abort logs the interruption's exception when one
                    // exists. Any other result does nothing further.
                    case DialogResult.OK:
                        ShowProcessCompletedMessageBox();
                        break;
                    case DialogResult.Cancel:
                        _comm_engine.Cancel();
                        ExMessageBox.Show(Resources.TRANSFER_DATA_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case DialogResult.Abort:
                        if (interruption != null && interruption.Exception != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Error(interruption.Exception); ;
                        }
                        break;
                }
            }//End of 'if (openWindow)'

            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);

        }//End of  private void SingleScreenTransfer(IScreen screen, tagOperationDirection direction)

        /// <summary>
        /// Check if need to set the panel statuses as OFF and back to ON after receive
        /// </summary>
        /// <param name="deviceItem">Pannel device item</param>
        /// <param name="direction">Direction of receive/send</param>
        /// <param name="destination">Destination of the panel</param>
        /// <returns>True if need to be set. Else false</returns>
        private bool CheckSetPanelZoneStatusesOffOrOn(DeviceItem deviceItem, tagOperationDirection direction = tagOperationDirection.Receive, tagBundleDestination destination = tagBundleDestination.Screen)
        {
            // Returns true only for a Receive into a Screen destination: RP512 needs GetDevVersion
            // of at least 1.02000008, while RP432MP and LightSysAir qualify at any version. For
            // example, an RP512 at 1.02 gives false and at 1.03 gives true. Sends and other
            // destinations give false, and any exception, such as an unparsable signature, is
            // logged and also gives false.
            bool result = false;
            
            try
            {
                TagSignature deviceSignature = (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
                
                // The decimal is built from a double literal; its nine significant digits are kept
                // exactly, so the comparison uses exactly 1.02000008.
                if (destination == tagBundleDestination.Screen && deviceSignature == TagSignature.RP512 && 
                    direction == tagOperationDirection.Receive && GetDevVersion() >= new Decimal(1.02000008))
                {
                    result = true;
                }
                else if ((destination == tagBundleDestination.Screen && (deviceSignature == TagSignature.RP432MP)) ||
                         (destination == tagBundleDestination.Screen && (deviceSignature == TagSignature.LightSysAir)))
                {
                    if (direction == tagOperationDirection.Receive)
                    {
                        result = true;
                    }
                }

            }
            catch (Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Builds the allocation list only for a Receive into a Screen destination; every other
        /// combination, or any other panel signature, returns an empty list. Names are appended in
        /// screen order and duplicates are not removed. If an exception is thrown partway, it is
        /// logged and the names collected so far are returned.
        /// </summary>
        private List<string> GetAllocCommandListForReceiveOptimization(DeviceItem deviceItem, tagOperationDirection direction, tagBundleDestination destination, List<IScreen> screens)
        {
            List<string> result = new List<string>();

            try
            {
                if (direction == tagOperationDirection.Receive && destination == tagBundleDestination.Screen)
                {
                    TagSignature deviceSignature = (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
                    switch (deviceSignature)
                    {
                        case TagSignature.RP432:
                        case TagSignature.RP432MP:
                            {
                                foreach (IScreen screen in screens)
                                {
                                    foreach (string commandName in screen.Specific.AllocatedNames)
                                    {
                                        // On RP432 and RP432MP every allocated name is kept,
                                        // except the multi-zone existence command, which is kept
                                        // only from version 5.30 on. For example, 5.29 drops it
                                        // and 5.30 keeps it.
                                        if (commandName == CommandsText.CommandExistsMainMultiZones)
                                        {
                                            if (GetDevVersion() >= new Decimal(5.30))
                                            {
                                                result.Add(commandName);
                                            }
                                        }
                                        else
                                        {
                                            result.Add(commandName);
                                        }
                                    }
                                }
                                break;
                            }
                        case TagSignature.RP512:
                            {
                                foreach (IScreen screen in screens)
                                {
                                    // On RP512 all allocated names are added first; the extra
                                    // allocation commands for the codes and follow-me windows are
                                    // appended only from version 1.02010002 on.
                                    result.AddRange(screen.Specific.AllocatedNames);

                                    if (GetDevVersion() >= new Decimal(1.02010002))
                                    {
                                        if (screen.Signature.Contains("ProsysPlus.CodesWindow"))
                                        {
                                            result.Add(CommandsText.UserAllocation);
                                        }

                                        if (screen.Signature.Contains("ProsysPlus.FMWindow"))
                                        {
                                            result.Add(CommandsText.FollowMeAllocation);
                                        }
                                    }

                                    // The scheduler allocation is added for a matching signature
                                    // at any version.
                                    if (screen.Signature.Contains("ProsysPlus.SchedulerWindow"))
                                    {
                                        result.Add(CommandsText.SchedulerAloc);
                                    }
                                }
                                break;
                            }
                            {
                                foreach (IScreen screen in screens)
                                {
                                    if (screen.Signature.Contains("LightSysPlus.CodesWindow"))
                                    {
                                        result.Add(CommandsText.UserAllocation);
                                    }

                                    if (screen.Signature.Contains("LightSysPlus.FMWindow"))
                                    {
                                        result.Add(CommandsText.FollowMeAllocation);
                                    }

                                    if (screen.Signature.Contains("LightSysPlus.SchedulerWindow"))
                                    {
                                        result.Add(CommandsText.SchedulerAloc);
                                    }
                                }
                                break;
                            }
                        case TagSignature.LightSysAir:
                            {
                                // On LightSysAir every allocated name of every screen is added,
                                // with no version or signature filter.
                                foreach (IScreen screen in screens)
                                {
                                    foreach (string commandName in screen.Specific.AllocatedNames)
                                    {
                                        result.Add(commandName);
                                    }
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception exp)
            {
                _ralnotixLoggingClass.ApplLog.Error(exp, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return result;
        }
    }//public partial class UI : FormEx
}//namespace NUD
