// The LightSysPlus screens read ProsysPlus's texts: this is ProsysPlus's resource class under this
// part's name, so its static members resolve here; the texts ProsysPlus lacks are kept in this
// part's Properties/Resources.resx.
namespace LightSysPlus.Properties {
    internal class Resources : ProsysPlus.Properties.Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static new global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("LightSysPlus.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
            internal static string ACCESSORY_RECEIVER_COLUMN_LOST => ResourceManager.GetString("ACCESSORY_RECEIVER_COLUMN_LOST", Culture);

        internal static string ACCESSORY_RECEIVER_COLUMN_LOSTRESTORE => ResourceManager.GetString("ACCESSORY_RECEIVER_COLUMN_LOSTRESTORE", Culture);

        internal static string AUDIO_MACRO_TEXT => ResourceManager.GetString("AUDIO_MACRO_TEXT", Culture);

        internal static string AutomaticAddDeleteDevicesDescription => ResourceManager.GetString("AutomaticAddDeleteDevicesDescription", Culture);

        internal static string BUS_DETECTOR_BDTG2_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_BDTG2_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_BDTG3_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_BDTG3_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_BQUG2_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_BQUG2_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_BQUG3_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_BQUG3_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_BZ1_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_BZ1_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_DT107_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_DT107_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_ILun3_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_ILun3_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_ODT15_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_ODT15_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_ODT50_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_ODT50_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_OPR12_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_OPR12_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_SEISM_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_SEISM_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_WatIN_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_WatIN_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_iDTG2_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_iDTG2_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_iDTG3_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_iDTG3_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_iQUG2_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_iQUG2_TYPE_TEXT", Culture);

        internal static string BUS_DETECTOR_iQUG3_TYPE_TEXT => ResourceManager.GetString("BUS_DETECTOR_iQUG3_TYPE_TEXT", Culture);

        internal static string BUS_DEVICES_NO_ADD_DELETE_DEVICES_FOUND_TEXT => ResourceManager.GetString("BUS_DEVICES_NO_ADD_DELETE_DEVICES_FOUND_TEXT", Culture);

        internal static string BUS_DEVICES_NO_CONNECTED_DEVICES_FOUND_TEXT => ResourceManager.GetString("BUS_DEVICES_NO_CONNECTED_DEVICES_FOUND_TEXT", Culture);

        internal static string BUS_ZONE_EXPANDER_BZE32_TYPE_TEXT => ResourceManager.GetString("BUS_ZONE_EXPANDER_BZE32_TYPE_TEXT", Culture);

        internal static string BZE_CONNECTED_TEXT => ResourceManager.GetString("BZE_CONNECTED_TEXT", Culture);

        internal static string COB_COB_TYPE_TEXT => ResourceManager.GetString("COB_COB_TYPE_TEXT", Culture);

        internal static string DELETER_RF_DEVICE_AND_MOVE_TO_MAIN_PANEL_QUESTION_TEXT => ResourceManager.GetString("DELETER_RF_DEVICE_AND_MOVE_TO_MAIN_PANEL_QUESTION_TEXT", Culture);

        internal static string DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT => ResourceManager.GetString("DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT", Culture);

        internal static string DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT => ResourceManager.GetString("DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT", Culture);

        internal static string DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT => ResourceManager.GetString("DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT", Culture);

        internal static string DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT => ResourceManager.GetString("DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT", Culture);

        internal static string DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT => ResourceManager.GetString("DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT", Culture);

        internal static string DIAGNOSTIC_AUXILIARY_LOAD_POWER_SUPPLY_PS02_TEXT => ResourceManager.GetString("DIAGNOSTIC_AUXILIARY_LOAD_POWER_SUPPLY_PS02_TEXT", Culture);

        internal static string DIAGNOSTIC_AUXILIARY_LOAD_POWER_SUPPLY_PS03_TEXT => ResourceManager.GetString("DIAGNOSTIC_AUXILIARY_LOAD_POWER_SUPPLY_PS03_TEXT", Culture);

        internal static string DIAGNOSTIC_BUS_SCAN_TEST_BUS_DOOR_OPENER_TEXT => ResourceManager.GetString("DIAGNOSTIC_BUS_SCAN_TEST_BUS_DOOR_OPENER_TEXT", Culture);

        internal static string DIAGNOSTIC_BUS_SCAN_TEST_PSTN_TEXT => ResourceManager.GetString("DIAGNOSTIC_BUS_SCAN_TEST_PSTN_TEXT", Culture);

        internal static string DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT => ResourceManager.GetString("DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT", Culture);

        internal static string DOOR_OPENER_DOR_TYPE_TEXT => ResourceManager.GetString("DOOR_OPENER_DOR_TYPE_TEXT", Culture);

        internal static string DOOR_OPEN_TOO_LONG => ResourceManager.GetString("DOOR_OPEN_TOO_LONG", Culture);

        internal static string FORCED_OPEN => ResourceManager.GetString("FORCED_OPEN", Culture);

        internal static string GSM_G2G3G_TYPE_TEXT => ResourceManager.GetString("GSM_G2G3G_TYPE_TEXT", Culture);

        internal static string KEYPAD_LCDE_TYPE_TEXT => ResourceManager.GetString("KEYPAD_LCDE_TYPE_TEXT", Culture);

        internal static string KEYPAD_LCDI_TYPE_TEXT => ResourceManager.GetString("KEYPAD_LCDI_TYPE_TEXT", Culture);

        internal static string KEYPAD_LCDPA_TYPE_TEXT => ResourceManager.GetString("KEYPAD_LCDPA_TYPE_TEXT", Culture);

        internal static string KEYPAD_LCDPE_TYPE_TEXT => ResourceManager.GetString("KEYPAD_LCDPE_TYPE_TEXT", Culture);

        internal static string KEYPAD_LCDPI_TYPE_TEXT => ResourceManager.GetString("KEYPAD_LCDPI_TYPE_TEXT", Culture);

        internal static string KEYPAD_LCDPP_TYPE_TEXT => ResourceManager.GetString("KEYPAD_LCDPP_TYPE_TEXT", Culture);

        internal static string KEYPAD_LCDP_TYPE_TEXT => ResourceManager.GetString("KEYPAD_LCDP_TYPE_TEXT", Culture);

        internal static string KEYPAD_LCD_TYPE_TEXT => ResourceManager.GetString("KEYPAD_LCD_TYPE_TEXT", Culture);

        internal static string KEYPAD_LOST_ROW => ResourceManager.GetString("KEYPAD_LOST_ROW", Culture);

        internal static string KEYPAD_LOW_BATTERY_ROW => ResourceManager.GetString("KEYPAD_LOW_BATTERY_ROW", Culture);

        internal static string KEYPAD_RCPKP_TYPE_TEXT => ResourceManager.GetString("KEYPAD_RCPKP_TYPE_TEXT", Culture);

        internal static string KEYPAD_RCTKP_TYPE_TEXT => ResourceManager.GetString("KEYPAD_RCTKP_TYPE_TEXT", Culture);

        internal static string LRT_MAT_TYPE_TEXT => ResourceManager.GetString("LRT_MAT_TYPE_TEXT", Culture);

        internal static string MODEM_PSTN_TYPE_TEXT => ResourceManager.GetString("MODEM_PSTN_TYPE_TEXT", Culture);

        internal static string NONE_DEVICE_TYPE_TEXT => ResourceManager.GetString("NONE_DEVICE_TYPE_TEXT", Culture);

        internal static string NOT_APPLICABLE_TEXT => ResourceManager.GetString("NOT_APPLICABLE_TEXT", Culture);

        internal static string NOT_ENOUGH_FREE_ZONES_TEXT => ResourceManager.GetString("NOT_ENOUGH_FREE_ZONES_TEXT", Culture);

        internal static string OUTPUT_EXPANDER_STU2_TYPE_TEXT => ResourceManager.GetString("OUTPUT_EXPANDER_STU2_TYPE_TEXT", Culture);

        internal static string OUTPUT_EXPANDER_STU_TYPE_TEXT => ResourceManager.GetString("OUTPUT_EXPANDER_STU_TYPE_TEXT", Culture);

        internal static string OUTPUT_EXPANDER_UO02_TYPE_TEXT => ResourceManager.GetString("OUTPUT_EXPANDER_UO02_TYPE_TEXT", Culture);

        internal static string OUTPUT_EXPANDER_UO04_TYPE_TEXT => ResourceManager.GetString("OUTPUT_EXPANDER_UO04_TYPE_TEXT", Culture);

        internal static string OUTPUT_EXPANDER_UO08_TYPE_TEXT => ResourceManager.GetString("OUTPUT_EXPANDER_UO08_TYPE_TEXT", Culture);

        internal static string OUTPUT_EXPANDER_XO08_TYPE_TEXT => ResourceManager.GetString("OUTPUT_EXPANDER_XO08_TYPE_TEXT", Culture);

        internal static string PANEL_RESTART_QUESTION_TEXT => ResourceManager.GetString("PANEL_RESTART_QUESTION_TEXT", Culture);

        internal static string POWER_SUPPLY_PS01_TYPE_TEXT => ResourceManager.GetString("POWER_SUPPLY_PS01_TYPE_TEXT", Culture);

        internal static string POWER_SUPPLY_PS02_TYPE_TEXT => ResourceManager.GetString("POWER_SUPPLY_PS02_TYPE_TEXT", Culture);

        internal static string POWER_SUPPLY_PS03_TYPE_TEXT => ResourceManager.GetString("POWER_SUPPLY_PS03_TYPE_TEXT", Culture);

        internal static string PROXIMITY_KEY_READER_PKR_TYPE_TEXT => ResourceManager.GetString("PROXIMITY_KEY_READER_PKR_TYPE_TEXT", Culture);

        internal static string PSTN_PSTN_TYPE_TEXT => ResourceManager.GetString("PSTN_PSTN_TYPE_TEXT", Culture);

        internal static string RECEIVER_LOST_ROW => ResourceManager.GetString("RECEIVER_LOST_ROW", Culture);

        internal static string RFActionCanceledByUser => ResourceManager.GetString("RFActionCanceledByUser", Culture);

        internal static string RFActionSucceeded => ResourceManager.GetString("RFActionSucceeded", Culture);

        internal static string RFOperationFailed => ResourceManager.GetString("RFOperationFailed", Culture);

        internal static string SIREN_LUM8_TYPE_TEXT => ResourceManager.GetString("SIREN_LUM8_TYPE_TEXT", Culture);

        internal static string SIREN_SIRN2_TYPE_TEXT => ResourceManager.GetString("SIREN_SIRN2_TYPE_TEXT", Culture);

        internal static string SIREN_SIRN_TYPE_TEXT => ResourceManager.GetString("SIREN_SIRN_TYPE_TEXT", Culture);

        internal static string UNIT_DOOR_OPENER_TEXT => ResourceManager.GetString("UNIT_DOOR_OPENER_TEXT", Culture);

        internal static string UNIT_PSTN_TEXT => ResourceManager.GetString("UNIT_PSTN_TEXT", Culture);

        internal static string UNIT_REPEATER_TEXT => ResourceManager.GetString("UNIT_REPEATER_TEXT", Culture);

        internal static string VOICE_VOICE_TYPE_TEXT => ResourceManager.GetString("VOICE_VOICE_TYPE_TEXT", Culture);

        internal static string WIRELESS_RECEIVER_WM_TYPE_TEXT => ResourceManager.GetString("WIRELESS_RECEIVER_WM_TYPE_TEXT", Culture);

        internal static string WIRELESS_RECEIVER_WVE_TYPE_TEXT => ResourceManager.GetString("WIRELESS_RECEIVER_WVE_TYPE_TEXT", Culture);

        internal static string ZONE_EXPANDER_NZE08_TYPE_TEXT => ResourceManager.GetString("ZONE_EXPANDER_NZE08_TYPE_TEXT", Culture);

        internal static string ZONE_EXPANDER_NZE16_TYPE_TEXT => ResourceManager.GetString("ZONE_EXPANDER_NZE16_TYPE_TEXT", Culture);

        internal static string ZONE_INDEX_OCCUPIED_TEXT => ResourceManager.GetString("ZONE_INDEX_OCCUPIED_TEXT", Culture);
    }
}
