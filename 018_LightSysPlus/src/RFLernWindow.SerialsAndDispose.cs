using GlacialComponents.Controls.GlacialListView;
using System;
using System.Reflection;
using TeldaNix.Configuration.Services.Parsers;

namespace LightSysPlus
{
    public partial class RFLernWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {
        //#################################################################################
        #region Methods // -->  start
        //#################################################################################

        #region Auto allocation&Bus Scan
        /// <summary>
        /// ***At Auto allocation&Bus Scan serial number presentation:***
        /// List items in the panel are in serial number Hex\serial number Dec presentation (depending on panel’s setting) according to the serial number received from panel. 
        /// Internally the application uses serial number in Hex, which is converted to/from Dec in well defined places.
        /// </summary>
        private void UpdateBusDevicesSerialNumberHexOrDecimalForAutoAllocAndBusScan()
        {
            // One bad item aborts the update for all remaining rows; the error is only logged, so
            // rows already converted stay converted.
            try
            {
                // Updates Ser No at Auto allocation Bus Scan.
                foreach (GLVItem item in glacialListViewScan.Items)
                {
                    SerialCodeBusDevices newSerialCodeBusDevices = null;
                    string newSerialCodeToLoad = string.Empty;
                    // Column 5 holds the serial in either form, so its length decides how it is
                    // read. A value of any other length is left as it is.
                    string InternalSerialNumberString = item.SubItems[5].Text.Trim();//in glacialListViewScan - column 'D.Ser No'

                    // "Bus Hex" or applpanel.
                    if (InternalSerialNumberString.Length == 12)
                    {
                        newSerialCodeBusDevices = new SerialCodeBusDevices(InternalSerialNumberString);//in Hex
                    }
                    // "Bus Dec" or applpanel2.
                    else if (InternalSerialNumberString.Length == BusDeviceValidSerialNumberDecimalLength)
                    {

                        // A decimal serial is converted to hex and left-padded to 12 digits so it
                        // takes the same form as the hex branch; for example "255" becomes
                        // "0000000000FF". long.Parse throws on non-digits or overflow, which ends
                        // the whole loop in the catch below.
                        newSerialCodeBusDevices = new SerialCodeBusDevices(long.Parse(InternalSerialNumberString).ToString("X").PadLeft(12, '0'));
                    }

                    if (newSerialCodeBusDevices != null)
                    {
                        // Invalid serials keep their current text rather than being blanked, so
                        // the ternaries below always take their first branch.
                        if (newSerialCodeBusDevices.ValidSerialCode)
                        {
                            // "Bus Hex"
                            if (_device.IsBusDevicesSnHexPresentation)
                            {
                                newSerialCodeToLoad = newSerialCodeBusDevices.ValidSerialCode ? newSerialCodeBusDevices.SerialCodeHex : string.Empty;
                            }
                            // "Bus Dec"
                            else
                            {
                                newSerialCodeToLoad = newSerialCodeBusDevices.ValidSerialCode ? newSerialCodeBusDevices.SerialCodeDecimal : string.Empty;
                            }
                            // Writing back the converted text makes the method repeatable: running
                            // it again after a presentation change reads the new length and
                            // converts back.
                            item.SubItems[5].Text = newSerialCodeToLoad;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion Auto allocation&Bus Scan

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit dispose, not from the finalizer.
            if( disposing )
            {
                if( this.components != null )
                    this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion Dispose

        #endregion Methods // <-- End
        //#################################################################################

    }
}
