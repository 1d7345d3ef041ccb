/*
 * Checks whether a numbered power supply counts as a PS03 type, starts a diagnostic run for one
 * kind of wireless accessory, and releases the form's components on disposal. The power-supply
 * check reads that supply's device type and serial code from the bank storage. The wireless test
 * builds one diagnostic argument, raises an execute request, then blocks on a modal progress
 * window. Both methods log errors and do not rethrow them, so callers see only a false result or
 * no effect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using LightSysPlus.Properties;

namespace LightSysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Returns true when the stored serial code is valid according to SerialCodeBusDevices, or
        /// when the stored type names TagPowerSupplay.PS03. A valid serial code alone is enough,
        /// whatever the type.
        /// </summary>
        private bool IsPS03TypePowerSupply(int powerSupplyNumber)
        {
            // Stays false if any lookup, parse or conversion below throws, so a failed read is
            // reported as not PS03.
            bool retVal = false;
            try
            {
                string PowerSupplyType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(global::LightSysPlus.VariantNames.PowerSupply.GetType(powerSupplyNumber)));
                // Enum.Parse is case-sensitive here and throws when the string matches no
                // TagPowerSupplay member. That lands in the catch and leaves the result false.
                TagPowerSupplay thisPowerSupplyType = (TagPowerSupplay)Enum.Parse(typeof(TagPowerSupplay), PowerSupplyType);
                // If the stored item or its Value is null, the dereference throws and the method
                // returns false. Trim strips surrounding whitespace before the code is checked.
                SerialCodeBusDevices serialCodeBusDevices = new SerialCodeBusDevices(_screenBankStorage.GetItem(global::LightSysPlus.VariantNames.PowerSupply.GetSerialCode(powerSupplyNumber)).Value.ToString().Trim());
                retVal = serialCodeBusDevices.ValidSerialCode || thisPowerSupplyType == TagPowerSupplay.PS03;
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return retVal;
        }

        /// <summary>
        /// Every listed accessory kind maps to the same BusDetectorDiagnostic operation with a
        /// first argument of 0. Only the start-diagnostic variant name differs between them.
        /// </summary>
        private void TestWirelessDevice(global::LightSysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver wirelessDeviceType)
        {
            try
            {
                List<object> parametersList = new List<object>();
                global::TeldaNix.Configuration.Engine.BusAccessoriesDiagnosticArgs wirelessDeviceTypeArgs = null;
                tagOperationType operation = 0;
                switch (wirelessDeviceType)
                {
                    case global::LightSysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        wirelessDeviceTypeArgs = new global::TeldaNix.Configuration.Engine.BusAccessoriesDiagnosticArgs(0, global::LightSysPlus.VariantNames.Diagnostics.WirelessKeyfobStartDiagnostic);
                        operation = tagOperationType.BusDetectorDiagnostic;
                        break;
                    case global::LightSysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        wirelessDeviceTypeArgs = new global::TeldaNix.Configuration.Engine.BusAccessoriesDiagnosticArgs(0, global::LightSysPlus.VariantNames.Diagnostics.WirelessZoneStartDiagnostic);
                        operation = tagOperationType.BusDetectorDiagnostic;
                        break;
                    case global::LightSysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        wirelessDeviceTypeArgs = new global::TeldaNix.Configuration.Engine.BusAccessoriesDiagnosticArgs(0, global::LightSysPlus.VariantNames.Diagnostics.WirelessKeypadStartDiagnostic);
                        operation = tagOperationType.BusDetectorDiagnostic;
                        break;
                    case global::LightSysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren:
                        wirelessDeviceTypeArgs = new global::TeldaNix.Configuration.Engine.BusAccessoriesDiagnosticArgs(0, global::LightSysPlus.VariantNames.Diagnostics.WirelessSirenStartDiagnostic);
                        operation = tagOperationType.BusDetectorDiagnostic;
                        break;
                    case global::LightSysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessRepeater:
                        wirelessDeviceTypeArgs = new global::TeldaNix.Configuration.Engine.BusAccessoriesDiagnosticArgs(0, global::LightSysPlus.VariantNames.Diagnostics.WirelessRepeaterStartDiagnostic);
                        operation = tagOperationType.BusDetectorDiagnostic;
                        break;
                    default:
                        break;
                }
                parametersList.Add(wirelessDeviceTypeArgs);

                // The request is raised before the progress window opens, so the operation is
                // already under way when ShowDialog starts blocking this method.
                FireRequestExecuteEvent(operation, parametersList);
                using (ExecutingOperationsWindow executingOperation = new ExecutingOperationsWindow(this, string.Empty))
                {
                    DialogResult dr = executingOperation.ShowDialog();

                    // On Cancel, a Cancel request with no parameters is raised first, and only
                    // then is the cancellation message shown. Any other dialog result ends the
                    // method without a message.
                    if (dr == DialogResult.Cancel)
                    {
                        // Usuario cancelo la operacion  
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    } 
                }

            }
            catch (Exception ex)
            {
                // Failures from the request, the dialog or the message box are logged with the
                // method name and swallowed.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit dispose, not from a finalizer.
        /// base.Dispose runs in both cases so the form's own cleanup still happens.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
