/*
 * Turns notifications from the panel communication engine into VariantItem updates for the form.
 * Each handler casts the event's Arguments to a List<object> and checks entries by exact runtime
 * type. It copies a variant name, a value and a status into a new VariantItem and passes it to
 * PostItem. PostItemAllocation instead posts straight to the RF learn screen, and
 * PostItemSystemConfigurationMsg writes values into existing _bank items rather than posting. An
 * empty argument list is written to the application log, but several handlers drop a first
 * argument of the wrong type without logging, and PostItemFileSystemVersion also updates the
 * shared _fileSystemVersion field for some panel signatures.
 */
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NUD
{
    public partial class UI : TeldaNix.Configuration.Forms.Controls.FormEx
    {


        /// <summary>
        /// Posts one VariantItem per status object in the notification, using that object's own
        /// ToString as the displayed value. Arguments are handled in list order and each is posted
        /// on its own, so an unrecognised type in the middle of the list is logged and skipped
        /// while the entries before and after it still reach PostItem. An empty list posts nothing
        /// and logs nothing.
        /// </summary>
        private void PostItemScrStatusFuncPanelStatusMsg(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            // Declared outside the loop and reset for each argument, so an unknown type only
            // stops that argument from being posted.
            bool error = false;

            // The cast requires Arguments to be a List<object>; any other collection type throws
            // InvalidCastException, and a null Arguments makes the foreach throw
            // NullReferenceException before anything is posted.
            foreach (object argument in (List<object>)e.Arguments)
            {
                error = false;
                // A fresh item is built for each argument, so values from one status object never
                // carry over into the next posted item.
                TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                // Every recognised status is posted as Success with an empty group signature; this
                // handler has no path that reports an Error status.
                vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                vi.GroupSignature = String.Empty;

                // The comparison uses == on GetType, which matches only the exact runtime type, so
                // a subclass of any of these status types falls through to the logging branch. A
                // null entry in the list throws here, because GetType is called on it.
                if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusZoneArgs))
                {
                    // Each branch below follows the same pattern: cast to the matched type, then
                    // copy its VariantName and its ToString text.
                    TeldaNix.Configuration.Engine.StatusZoneArgs zone = (TeldaNix.Configuration.Engine.StatusZoneArgs)argument;
                    vi.VariantName = zone.VariantName;
                    // The posted value is whatever the status object's ToString produces, so the
                    // text shown for the variant is decided by that type, not here.
                    vi.Value = zone.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusVM))
                {
                    TeldaNix.Configuration.Engine.StatusVM vm = (TeldaNix.Configuration.Engine.StatusVM)argument;
                    vi.VariantName = vm.VariantName;
                    vi.Value = vm.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusMat))
                {
                    TeldaNix.Configuration.Engine.StatusMat mat = (TeldaNix.Configuration.Engine.StatusMat)argument;
                    vi.VariantName = mat.VariantName;
                    vi.Value = mat.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusZE))
                {
                    TeldaNix.Configuration.Engine.StatusZE ze = (TeldaNix.Configuration.Engine.StatusZE)argument;
                    vi.VariantName = ze.VariantName;
                    vi.Value = ze.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusBE))
                {
                    TeldaNix.Configuration.Engine.StatusBE be = (TeldaNix.Configuration.Engine.StatusBE)argument;
                    vi.VariantName = be.VariantName;
                    vi.Value = be.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusOutput))
                {
                    // The local name oe is reused in the next branch; each declaration lives in
                    // its own block, so the two do not clash.
                    TeldaNix.Configuration.Engine.StatusOutput oe = (TeldaNix.Configuration.Engine.StatusOutput)argument;
                    vi.VariantName = oe.VariantName;
                    vi.Value = oe.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusOE))
                {
                    TeldaNix.Configuration.Engine.StatusOE oe = (TeldaNix.Configuration.Engine.StatusOE)argument;
                    vi.VariantName = oe.VariantName;
                    vi.Value = oe.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusPS))
                {
                    TeldaNix.Configuration.Engine.StatusPS ps = (TeldaNix.Configuration.Engine.StatusPS)argument;
                    vi.VariantName = ps.VariantName;
                    vi.Value = ps.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusWM))
                {
                    TeldaNix.Configuration.Engine.StatusWM wm = (TeldaNix.Configuration.Engine.StatusWM)argument;
                    vi.VariantName = wm.VariantName;
                    vi.Value = wm.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusKR))
                {
                    TeldaNix.Configuration.Engine.StatusKR kr = (TeldaNix.Configuration.Engine.StatusKR)argument;
                    vi.VariantName = kr.VariantName;
                    vi.Value = kr.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusPartitionArgs))
                {
                    TeldaNix.Configuration.Engine.StatusPartitionArgs spArgs = (TeldaNix.Configuration.Engine.StatusPartitionArgs)argument;
                    vi.VariantName = spArgs.VariantName;
                    vi.Value = spArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusSystemArgs))
                {
                    TeldaNix.Configuration.Engine.StatusSystemArgs ssArgs = (TeldaNix.Configuration.Engine.StatusSystemArgs)argument;
                    vi.VariantName = ssArgs.VariantName;
                    vi.Value = ssArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusIOArgs))
                {
                    TeldaNix.Configuration.Engine.StatusIOArgs soArgs = (TeldaNix.Configuration.Engine.StatusIOArgs)argument;
                    vi.VariantName = soArgs.VariantName;
                    vi.Value = soArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusSystemConfigurationArgs))
                    {
                    TeldaNix.Configuration.Engine.StatusSystemConfigurationArgs scArgs = (TeldaNix.Configuration.Engine.StatusSystemConfigurationArgs)argument;
                    vi.VariantName = scArgs.VariantName;
                    vi.Value = scArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusUOArgs))
                {
                    TeldaNix.Configuration.Engine.StatusUOArgs uoArgs = (TeldaNix.Configuration.Engine.StatusUOArgs)argument;
                    vi.VariantName = uoArgs.VariantName;
                    vi.Value = uoArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusGSMArgs))
                {
                    TeldaNix.Configuration.Engine.StatusGSMArgs gsArgs = (TeldaNix.Configuration.Engine.StatusGSMArgs)argument;
                    vi.VariantName = gsArgs.VariantName;
                    vi.Value = gsArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusCobArgs))
                {
                    TeldaNix.Configuration.Engine.StatusCobArgs cobArgs = (TeldaNix.Configuration.Engine.StatusCobArgs)argument;
                    vi.VariantName = cobArgs.VariantName;
                    vi.Value = cobArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusKPArgs))
                {
                    TeldaNix.Configuration.Engine.StatusKPArgs kpArgs = (TeldaNix.Configuration.Engine.StatusKPArgs)argument;
                    vi.VariantName = kpArgs.VariantName;
                    vi.Value = kpArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusKFArgs))
                {
                    TeldaNix.Configuration.Engine.StatusKFArgs kfArgs = (TeldaNix.Configuration.Engine.StatusKFArgs)argument;
                    vi.VariantName = kfArgs.VariantName;
                    vi.Value = kfArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusIPCArgs))
                    {
                    TeldaNix.Configuration.Engine.StatusIPCArgs ipcArgs = (TeldaNix.Configuration.Engine.StatusIPCArgs)argument;
                    vi.VariantName = ipcArgs.VariantName;
                    vi.Value = ipcArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusSirenArgs))
                {
                    TeldaNix.Configuration.Engine.StatusSirenArgs sirenArgs = (TeldaNix.Configuration.Engine.StatusSirenArgs)argument;
                    vi.VariantName = sirenArgs.VariantName;
                    vi.Value = sirenArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.PanelInProgArgs))
                {
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusDoorLockArgs))
                {
                    TeldaNix.Configuration.Engine.StatusDoorLockArgs doorlockArgs = (TeldaNix.Configuration.Engine.StatusDoorLockArgs)argument;
                    vi.VariantName = doorlockArgs.VariantName;
                    vi.Value = doorlockArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusRepeaterArgs))
                {
                    TeldaNix.Configuration.Engine.StatusRepeaterArgs rpArgs = (TeldaNix.Configuration.Engine.StatusRepeaterArgs)argument;
                    vi.VariantName = rpArgs.VariantName;
                    vi.Value = rpArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusDoorOpenerArgs))
                {
                    TeldaNix.Configuration.Engine.StatusDoorOpenerArgs doorOpenerArgs = (TeldaNix.Configuration.Engine.StatusDoorOpenerArgs)argument;
                    vi.VariantName = doorOpenerArgs.VariantName;
                    vi.Value = doorOpenerArgs.ToString();
                }
                else if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.StatusPstnArgs))
                {
                    TeldaNix.Configuration.Engine.StatusPstnArgs pstnArgs = (TeldaNix.Configuration.Engine.StatusPstnArgs)argument;
                    vi.VariantName = pstnArgs.VariantName;
                    vi.Value = pstnArgs.ToString();
                }
                else
                {
                    // Marks only this argument as unpostable; the loop continues with the next
                    // entry, where the flag is reset.
                    error = true;
                    // The message names the argument's runtime type, so an unexpected string
                    // entry, for example, is logged as "arguments not found - System.String".
                    string text = string.Format("arguments not found - {0}", argument.GetType().ToString());
                    // The name handed to FunctionName is this method's own name, read through
                    // reflection at run time.
                    _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
                }

                if (!error)
                {
                    // Items reach PostItem as soon as each one is built, in the same order as the
                    // argument list.
                    PostItem(vi);
                }
            }
        }
        /// <summary>
        /// Handles system-configuration replies by writing values straight into the _bank items for
        /// the device's predefined IP and GSM configuration variants, without going through
        /// PostItem. Only CheckExistingAccessoriesInLighsys entries are acted on; an entry of any
        /// other type is logged, while one whose variant name matches neither predefined variant is
        /// ignored without a log entry.
        /// </summary>
        private void PostItemSystemConfigurationMsg(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            foreach (object argument in (List<object>)e.Arguments)
            {
                TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();
                // Exact type match; a derived type is treated as unknown and logged.
                if (argument.GetType() == typeof(TeldaNix.Configuration.Engine.CheckExistingAccessoriesInLighsys))
                {
                    // The device is fetched again for every argument, and a null result from
                    // GetDevice would throw here because Device is read without a check.
                    TeldaNix.Configuration.Data.Device.Device device = GetDevice().Device;
                    // The IP variant is tested first, so if both predefined variants had the same
                    // name only the IP branch would run.
                    if (((TeldaNix.Configuration.Engine.CheckExistingAccessoriesInLighsys)argument).VariantName == device.Predefine.IpConfiguration.VariantName)
                    {
                        TeldaNix.Configuration.Engine.CheckExistingAccessoriesInLighsys ipExist = (TeldaNix.Configuration.Engine.CheckExistingAccessoriesInLighsys)argument;
                        // The value is assigned to the existing bank item found by that variant
                        // name; GetItem's result is dereferenced directly, so a missing name would
                        // throw rather than be skipped.
                        _bank.GetItem(device.Predefine.IpConfiguration.VariantName).Value = ipExist.configurationValue;
                    }
                    else if (((TeldaNix.Configuration.Engine.CheckExistingAccessoriesInLighsys)argument).VariantName == device.Predefine.GsmConfiguration.VariantName)
                    {
                        TeldaNix.Configuration.Engine.CheckExistingAccessoriesInLighsys gsmExist = (TeldaNix.Configuration.Engine.CheckExistingAccessoriesInLighsys)argument;
                        _bank.GetItem(device.Predefine.GsmConfiguration.VariantName).Value = gsmExist.configurationValue;
                    }
                }
                else
                {
                    // Unlike the silent no-match case above, an argument of any other type is
                    // logged with its runtime type name.
                    string text = string.Format("arguments not found - {0}", argument.GetType().ToString());
                    _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
                }
            }
        }
        /// <summary>
        /// Shows an RF learning result on the screen registered as "RFLernWindow". For automatic
        /// learning the first argument is already the VariantItem; for other operation types it is
        /// a drop-down entry whose Text is used as the key into _bank. The item goes to screen.Post
        /// directly, not through PostItem.
        /// </summary>
        private void PostItemAllocation(Object e)
        {
            // The screen is looked up before the argument is inspected, so it is fetched even on
            // the path that returns early.
            TeldaNix.Configuration.Common.IScreen screen = _tree_nav.GetScreen("RFLernWindow");
            // The parameter is typed Object but is used as
            // CommunicationPanelNotificationEventHandlerArgs; any other type throws
            // InvalidCastException here.
            TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs cpnArg = (TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs)e;
            TeldaNix.Configuration.Data.Device.VariantItem vi = null;

            if (cpnArg.OperationType == TeldaNix.Configuration.Common.tagOperationType.RFAutomaticLearn)
            {
                // Only the first element is read; an empty list throws
                // ArgumentOutOfRangeException, and any further elements are ignored.
                vi = (TeldaNix.Configuration.Data.Device.VariantItem)((List<object>)cpnArg.Arguments)[0];
            }
            else
            {
                TeldaNix.Configuration.Forms.DropDownItem arg = (TeldaNix.Configuration.Forms.DropDownItem)((List<object>)cpnArg.Arguments)[0];
                // The drop-down's Text is used as the _bank key, the same kind of key the other
                // handlers in this class pass as a variant name.
                vi = _bank.GetItem(arg.Text);
                // When no bank item matches, nothing is posted and nothing is logged.
                if (vi == null)
                    return;

            }


            screen.Post(vi);
        }
        /// <summary>
        /// Posts the panel version string as a Success item, considering only the first argument.
        /// An empty list is logged; a first argument that is not PanelVersionArgs falls through to
        /// the final return without posting or logging.
        /// </summary>
        private void PostItemPanelVersion(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            // Count is checked before indexing, so an empty list is reported instead of throwing.
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.PanelVersionArgs))
                {
                    // The cast cannot fail after the exact type check above.
                    TeldaNix.Configuration.Engine.PanelVersionArgs pv = (TeldaNix.Configuration.Engine.PanelVersionArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    vi.GroupSignature = String.Empty;
                    vi.VariantName = pv.VariantName;
                    // Unlike the status handler, the value is the PanelVersion property itself,
                    // not the object's ToString.
                    vi.Value = pv.PanelVersion;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                // The logged type is that of the event arguments object, since there is no list
                // entry to name.
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return;
        }
        /// <summary>
        /// Same shape as PostItemPanelVersion, for CustomerTypeArgs: only the first argument
        /// counts, an empty list is logged and a wrong type is dropped silently.
        /// </summary>
        private void PostItemCustomerType(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.CustomerTypeArgs))
                {
                    TeldaNix.Configuration.Engine.CustomerTypeArgs pv = (TeldaNix.Configuration.Engine.CustomerTypeArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    vi.GroupSignature = String.Empty;
                    vi.VariantName = pv.VariantName;
                    // CustomerType is posted as it is, without conversion.
                    vi.Value = pv.CustomerType;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return;
        }
        /// <summary>
        /// Posts the file-system version string and then, for some panel signatures, stores a
        /// numeric form of it in _fileSystemVersion. An empty list is logged, and a first argument
        /// of another type is dropped without logging.
        /// </summary>
        private void PostItemFileSystemVersion(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.FileSystemVersionArgs))
                {
                    TeldaNix.Configuration.Engine.FileSystemVersionArgs pv = (TeldaNix.Configuration.Engine.FileSystemVersionArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    vi.GroupSignature = String.Empty;
                    vi.VariantName = pv.VariantName;
                    vi.Value = pv.FileSystemVersion;

                    // The item is posted before the device is looked up, so it reaches PostItem
                    // even when no device is available.
                    PostItem(vi);

                    TeldaNix.Configuration.Common.DeviceItem device = GetDevice();

                    // Without a device there is no signature to decide on; returning here leaves
                    // _fileSystemVersion at its previous value.
                    if (device == null)
                        return;

                    TeldaNix.Configuration.Data.Device.CommandVersionValidation cmdValidation = new TeldaNix.Configuration.Data.Device.CommandVersionValidation();

                    // Enum.Parse maps the signature string onto TagSignature by member name,
                    // case-sensitively; a string that names no member throws ArgumentException,
                    // after the item has already been posted.
                    switch ((TeldaNix.Configuration.Data.Device.TagSignature)Enum.Parse(typeof(TeldaNix.Configuration.Data.Device.TagSignature), device.Device.Signature))
                    {
                        // The RP432 variants, and any signature not listed, leave
                        // _fileSystemVersion untouched, so it keeps whatever value it held before.
                        case TeldaNix.Configuration.Data.Device.TagSignature.RP432:
                        case TeldaNix.Configuration.Data.Device.TagSignature.RP432MP:
                            break;
                        case TeldaNix.Configuration.Data.Device.TagSignature.RW232:
                        case TeldaNix.Configuration.Data.Device.TagSignature.RW332:
                        case TeldaNix.Configuration.Data.Device.TagSignature.RW132:
                        case TeldaNix.Configuration.Data.Device.TagSignature.LightSysAir:
                            // For these four signatures the version text is converted by
                            // CommandVersionValidation and the result overwrites the shared field.
                            _fileSystemVersion = cmdValidation.ConvertLighsysVersionText2decimal(pv.FileSystemVersion);
                            break;
                        default:
                            break;
                    }

                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return;
        }
        /// <summary>
        /// Posts the panel clock as text formatted with the custom-culture date-time pattern.
        /// Unlike its siblings it does not check the first argument's type before casting it.
        /// </summary>
        private void PostItemScrStatusFuncClock(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                // The pattern is fetched on every call rather than cached in a field.
                string format = TeldaNix.Configuration.Forms.UITypeEditors.DateTimeTypeEditor.CustomCultureDateTimeFormat();
                // A first argument that is not ClockArgs throws InvalidCastException here instead
                // of being logged.
                TeldaNix.Configuration.Engine.ClockArgs clockArgs = (TeldaNix.Configuration.Engine.ClockArgs)((List<object>)e.Arguments)[0];

                TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                vi.GroupSignature = string.Empty;
                vi.VariantName = clockArgs.VariantName;
                // The clock arguments are turned into a DateTime and then into text with that
                // pattern; the posted value is the string, not the DateTime.
                vi.Value = clockArgs.ToDateTime().ToString(format);

                PostItem(vi);
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return;
        }
        /// <summary>
        /// Posts the buzzer on/off state. The Error flag decides the status while the On value is
        /// posted either way, so the form receives an item even for a failed action. A first
        /// argument of another type is dropped without logging.
        /// </summary>
        private void PostItemScrStatusFuncBuzzer(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.ActionBuzzerArgs))
                {
                    TeldaNix.Configuration.Engine.ActionBuzzerArgs abArgs = (TeldaNix.Configuration.Engine.ActionBuzzerArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    // When Error is set the item is marked Error whatever On holds; otherwise it
                    // is Success.
                    if (abArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = abArgs.VariantName;
                    // Value is the On property as it is; no conversion to text is done here.
                    vi.Value = abArgs.On;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return;
        }
        /// <summary>
        /// Handles two chime argument types, the general chime action and the keypad chime, and
        /// maps both to an item in the same way, differing only in the type read from. Any other
        /// first argument is dropped without logging; an empty list is logged.
        /// </summary>
        private void PostItemScrStatusFuncChime(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.ActionChimeArgs))
                {
                    TeldaNix.Configuration.Engine.ActionChimeArgs acArgs = (TeldaNix.Configuration.Engine.ActionChimeArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    if (acArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = acArgs.VariantName;
                    vi.Value = acArgs.On;

                    PostItem(vi);
                    return;
                }
                else if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.ActionChimeKeypadArgs))
                {
                    TeldaNix.Configuration.Engine.ActionChimeKeypadArgs akArgs = (TeldaNix.Configuration.Engine.ActionChimeKeypadArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    if (akArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = akArgs.VariantName;
                    vi.Value = akArgs.On;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return;
        }
        /// <summary>
        /// Same pattern for the service-mode action, except that a first argument of the wrong type
        /// is logged here rather than dropped silently.
        /// </summary>
        private void PostItemScrStatusServiceMode(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.ActionServiceModeArgs))
                {
                    TeldaNix.Configuration.Engine.ActionServiceModeArgs asmArgs = (TeldaNix.Configuration.Engine.ActionServiceModeArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    if (asmArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = asmArgs.VariantName;
                    vi.Value = asmArgs.On;

                    PostItem(vi);
                    return;
                }
                else
                {
                    // The message is fixed text and does not include the type actually received.
                    _ralnotixLoggingClass.ApplLog.Error("e.Arguments[0].GetType() is not type of ActionServiceModeArgs ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return;
        }
        /// <summary>
        /// Posts the main box tamper bypass state with Error or Success status and the On value. A
        /// first argument of the wrong type is dropped without logging; an empty list is logged.
        /// </summary>
        private void PostItemScrStatusFuncBoxTamperBypass(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.MainBoxTamperBypassArgs))
                {
                    TeldaNix.Configuration.Engine.MainBoxTamperBypassArgs bpArgs = (TeldaNix.Configuration.Engine.MainBoxTamperBypassArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    if (bpArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = bpArgs.VariantName;
                    vi.Value = bpArgs.On;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Reports the siren mute outcome as an Error or Success status on the named variant. No
        /// Value is assigned from the arguments, so the posted item carries the status and name
        /// only.
        /// </summary>
        private void PostItemScrStatusFuncSirenMute(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.SirenMuteArgs))
                {
                    TeldaNix.Configuration.Engine.SirenMuteArgs smArgs = (TeldaNix.Configuration.Engine.SirenMuteArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    if (smArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = smArgs.VariantName;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Posts the keypad beep enable state, with the same Error-to-status mapping and On value
        /// as the buzzer handler, and the same silent drop for a wrong argument type.
        /// </summary>
        private void PostItemScrStatusFuncKeypadExEnBeep(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.ActionKeypadExEnBeepArgs))
                {
                    TeldaNix.Configuration.Engine.ActionKeypadExEnBeepArgs kbArgs = (TeldaNix.Configuration.Engine.ActionKeypadExEnBeepArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    if (kbArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = kbArgs.VariantName;
                    vi.Value = kbArgs.On;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Reports the result of a siren calibration test as an Error or Success status on the
        /// named variant, without assigning a Value from the arguments.
        /// </summary>
        private void PostItemScrTestingFuncSirenCalibrate(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.TestingSirenCalibrationArgs))
                {
                    TeldaNix.Configuration.Engine.TestingSirenCalibrationArgs tsArgs = (TeldaNix.Configuration.Engine.TestingSirenCalibrationArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    if (tsArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = tsArgs.VariantName;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Same handling as the calibration test, for TestingSirenTestArgs: status and variant name
        /// are set, no Value is assigned, and only the first argument is read.
        /// </summary>
        private void PostItemScrTestingFuncSirenSound(TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (((List<object>)e.Arguments).Count > 0)
            {
                if (((List<object>)e.Arguments)[0].GetType() == typeof(TeldaNix.Configuration.Engine.TestingSirenTestArgs))
                {
                    TeldaNix.Configuration.Engine.TestingSirenTestArgs tsArgs = (TeldaNix.Configuration.Engine.TestingSirenTestArgs)((List<object>)e.Arguments)[0];

                    TeldaNix.Configuration.Data.Device.VariantItem vi = new TeldaNix.Configuration.Data.Device.VariantItem();

                    if (tsArgs.Error)
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Error;
                    }
                    else
                    {
                        vi.Status = TeldaNix.Configuration.Data.Device.tagVariantStatus.Success;
                    }

                    vi.GroupSignature = String.Empty;
                    vi.VariantName = tsArgs.VariantName;

                    PostItem(vi);
                    return;
                }
            }
            else
            {
                string text = string.Format("arguments not found - {0}", e.GetType().ToString());
                _ralnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
    }
}
