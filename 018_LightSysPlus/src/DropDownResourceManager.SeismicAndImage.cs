/*
 * Builds fixed lists of number-and-text pairs for configuration drop-downs, covering sensitivity,
 * seismic, camera image, Wi-Fi, bus speed, siren and PSTN choices. Every method is static, takes
 * no input and returns a newly created list, so a caller can change its result without affecting
 * later calls. Each item pairs a number with a text constant from Globals.DropDownText, except one
 * PSTN entry whose text comes from Properties.Resources. The lists do not share one numbering
 * scheme: some start at 0 and others at 1.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;

namespace LightSysPlus
{
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Values run 1 to 6, from minimum through the 25, 50, 65 and 85 percent steps to maximum,
        /// and no item has value 0.
        /// </summary>
        static public List<DropDownItem> GetZoneMwSensitivityIWaveDT()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.ZONE_MW_SENSITIVITY_MINIMUM),
                new DropDownItem(2, Globals.DropDownText.ZONE_MW_SENSITIVITY_25_PERCENT),
                new DropDownItem(3, Globals.DropDownText.ZONE_MW_SENSITIVITY_50_PERCENT),
                new DropDownItem(4, Globals.DropDownText.ZONE_MW_SENSITIVITY_65_PERCENT),
                new DropDownItem(5, Globals.DropDownText.ZONE_MW_SENSITIVITY_85_PERCENT),
                new DropDownItem(6, Globals.DropDownText.ZONE_MW_SENSITIVITY_MAXIMUM)
            };
        }

        /// <summary>
        /// Values run 1 to 4, and the paired text constants name times that fall as the value
        /// rises, from 900 ms at 1 down to 225 ms at 4 in steps of 225 ms.
        /// </summary>
        static public List<DropDownItem> GetZoneMwSensitivityIrBeam()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.ZONE_MW_SENSITIVITY_LOW_900_MS),
                new DropDownItem(2, Globals.DropDownText.ZONE_MW_SENSITIVITY_MEDIUM_675_MS),
                new DropDownItem(3, Globals.DropDownText.ZONE_MW_SENSITIVITY_HIGH_450_MS),
                new DropDownItem(4, Globals.DropDownText.ZONE_MW_SENSITIVITY_MAXIMUM_225_MS)
            };
        }

        /// <summary>
        /// Values 0 to 3 pair with the 10, 20, 40 and 80 second texts, and each step doubles the
        /// time, so value n lines up with 10 × 2^n seconds; for example, 2 gives 10 × 4 = 40.
        /// </summary>
        static public List<DropDownItem> GetSeismicInterferenceTime()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.BUS_ZONE_SEISMIC_INTERFERENCE_TIME_10SEC_TEXT),
                new DropDownItem(1, Globals.DropDownText.BUS_ZONE_SEISMIC_INTERFERENCE_TIME_20SEC_TEXT),
                new DropDownItem(2, Globals.DropDownText.BUS_ZONE_SEISMIC_INTERFERENCE_TIME_40SEC_TEXT),
                new DropDownItem(3, Globals.DropDownText.BUS_ZONE_SEISMIC_INTERFERENCE_TIME_80SEC_TEXT)
            };
        }

        /// <summary>
        /// Off is 0 and on is 1.
        /// </summary>
        static public List<DropDownItem> GetSeismicExplosionSensitivity()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.BUS_ZONE_SEISMIC_EXPLOSION_SENSITIVITY_OFF_TEXT),
                new DropDownItem(1, Globals.DropDownText.BUS_ZONE_SEISMIC_EXPLOSION_SENSITIVITY_ON_TEXT)
            };
        }

        /// <summary>
        /// Off is 0 and on is 1, the same layout as the explosion sensitivity list.
        /// </summary>
        static public List<DropDownItem> GetSeismicTemperature()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.BUS_ZONE_SEISMIC_TEMPERATURE_OFF_TEXT),
                new DropDownItem(1, Globals.DropDownText.BUS_ZONE_SEISMIC_TEMPERATURE_ON_TEXT)
            };
        }

        /// <summary>
        /// Value 0 is the 320x240 text and 1 is the 640x480 text.
        /// </summary>
        static public List<DropDownItem> GetImageResolution()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PIR_CAMERA_IMAGE_RESOLUTION_QVGA_320X240),
                new DropDownItem(1, Globals.DropDownText.PIR_CAMERA_IMAGE_RESOLUTION_VGA_640X480)
            };
        }

        /// <summary>
        /// This list starts at 1, not 0: 1 is half a second, 2 is one second and 3 is two seconds.
        /// </summary>
        static public List<DropDownItem> GetImageInterval()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.PIR_CAMERA_IMAGE_INTERVAL_HALF_SECOND),
                new DropDownItem(2, Globals.DropDownText.PIR_CAMERA_IMAGE_INTERVAL_1_SECOND),
                new DropDownItem(3, Globals.DropDownText.PIR_CAMERA_IMAGE_INTERVAL_2_SECOND)
            };
        }

        /// <summary>
        /// Low quality is 0 and high is 1.
        /// </summary>
        static public List<DropDownItem> GetImageQuality()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PIR_CAMERA_IMAGE_QUALITY_LOW),
                new DropDownItem(1, Globals.DropDownText.PIR_CAMERA_IMAGE_QUALITY_HIGH)
            };
        }

        /// <summary>
        /// Open is 0 and WPA is 1.
        /// </summary>
        static public List<DropDownItem> GetWifiSecurityType()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.WIFI_SECURITY_TYPE_OPEN_TEXT),
                new DropDownItem(1, Globals.DropDownText.WIFI_SECURITY_TYPE_WPA_TEXT)
            };
        }

        /// <summary>
        /// Normal speed is 0 and fast is 1.
        /// </summary>
        static public List<DropDownItem> GetBus3Speed()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.FAST_BUS3_NORMAL_TEXT),
                new DropDownItem(1, Globals.DropDownText.FAST_BUS3_FAST_TEXT)
            };
        }

        /// <summary>
        /// Value 0 means no siren, and 1 and 2 select bell or loudspeaker.
        /// </summary>
        static public List<DropDownItem> GetSirenMode()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.SIREN_MODE_NONE_TEXT),
                new DropDownItem(1, Globals.DropDownText.SIREN_MODE_BELL_TEXT),
                new DropDownItem(2, Globals.DropDownText.SIREN_MODE_LOUDSPEAKER_TEXT)
            };
        }

        /// <summary>
        /// Unlike the other lists, this one uses long values and a third string argument. The none
        /// entry has value 0 and an empty string, while the other entry's value is larger than an
        /// int can hold and its third argument is "PSTN".
        /// </summary>
        static public List<DropDownItem> GetPstn()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, String.Empty),
                new DropDownItem(15300000001L, Properties.Resources.PSTN_PSTN_TYPE_TEXT, "PSTN")
            };
        }
    }
}
