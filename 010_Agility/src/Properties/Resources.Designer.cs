namespace Agility.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Agility.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap _switch {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_switch", resourceCulture)));
            }
        }

        internal static string ACCESSORY_TYPE_IO_CARD_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_IO_CARD_TEXT", resourceCulture);
            }
        }

        internal static string ACCESSORY_TYPE_KEYFOB_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_KEYFOB_TEXT", resourceCulture);
            }
        }

        internal static string ACCESSORY_TYPE_KEYPAD_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_KEYPAD_TEXT", resourceCulture);
            }
        }

        internal static string ACCESSORY_TYPE_ONE_WAY_ZONE_01_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_ONE_WAY_ZONE_01_TEXT", resourceCulture);
            }
        }

        internal static string ACCESSORY_TYPE_ONE_WAY_ZONE_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_ONE_WAY_ZONE_TEXT", resourceCulture);
            }
        }

        internal static string ACCESSORY_TYPE_REPEATER_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_REPEATER_TEXT", resourceCulture);
            }
        }

        internal static string ACCESSORY_TYPE_SIREN_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_SIREN_TEXT", resourceCulture);
            }
        }

        internal static string ACCESSORY_TYPE_TWO_WAY_ZONE_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_TWO_WAY_ZONE_TEXT", resourceCulture);
            }
        }

        internal static string ACCESSORY_TYPE_UNKNOWN_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORY_TYPE_UNKNOWN_TEXT", resourceCulture);
            }
        }

        internal static string ACTIVE_TEXT {
            get {
                return ResourceManager.GetString("ACTIVE_TEXT", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap agility_main_panel {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("agility_main_panel", resourceCulture)));
            }
        }

        internal static string ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT {
            get {
                return ResourceManager.GetString("ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT", resourceCulture);
            }
        }

        internal static string APP_TITLE {
            get {
                return ResourceManager.GetString("APP_TITLE", resourceCulture);
            }
        }

        internal static string ARM_TEXT {
            get {
                return ResourceManager.GetString("ARM_TEXT", resourceCulture);
            }
        }

        internal static string AUDIO_MACRO_TEXT {
            get {
                return ResourceManager.GetString("AUDIO_MACRO_TEXT", resourceCulture);
            }
        }

        internal static string AUDIO_V1_V2_NEDERLANDS {
            get {
                return ResourceManager.GetString("AUDIO_V1_V2_NEDERLANDS", resourceCulture);
            }
        }

        internal static string AUDIO_V3_NEDERLANDS {
            get {
                return ResourceManager.GetString("AUDIO_V3_NEDERLANDS", resourceCulture);
            }
        }

        internal static string AUTO_GENERATE_RF_ALOC_INDEX_TEXT {
            get {
                return ResourceManager.GetString("AUTO_GENERATE_RF_ALOC_INDEX_TEXT", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap battery_bad_x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("battery_bad_x", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap battery_ok {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("battery_ok", resourceCulture)));
            }
        }

        internal static string BOX_TAMPER_BYPASS {
            get {
                return ResourceManager.GetString("BOX_TAMPER_BYPASS", resourceCulture);
            }
        }

        internal static string BOX_TAMPER_UNBYPASS {
            get {
                return ResourceManager.GetString("BOX_TAMPER_UNBYPASS", resourceCulture);
            }
        }

        internal static string BUZZER_STATUS_OFF {
            get {
                return ResourceManager.GetString("BUZZER_STATUS_OFF", resourceCulture);
            }
        }

        internal static string BUZZER_STATUS_ON {
            get {
                return ResourceManager.GetString("BUZZER_STATUS_ON", resourceCulture);
            }
        }

        internal static string CHIME_STATUS_OFF {
            get {
                return ResourceManager.GetString("CHIME_STATUS_OFF", resourceCulture);
            }
        }

        internal static string CHIME_STATUS_ON {
            get {
                return ResourceManager.GetString("CHIME_STATUS_ON", resourceCulture);
            }
        }

        internal static string CS_TEXT {
            get {
                return ResourceManager.GetString("CS_TEXT", resourceCulture);
            }
        }

        internal static string DEACTIVE_TEXT {
            get {
                return ResourceManager.GetString("DEACTIVE_TEXT", resourceCulture);
            }
        }

        internal static string DELETER_ALL_RF_DEVICE_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("DELETER_ALL_RF_DEVICE_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string DELETER_RF_DEVICE_AND_MOVE_TO_MAIN_PANEL_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("DELETER_RF_DEVICE_AND_MOVE_TO_MAIN_PANEL_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string DELETER_RF_DEVICE_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("DELETER_RF_DEVICE_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_ETHERNET_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_ETHERNET_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_CONNECTED_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_CONNECTED_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_DISCONNECTED_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_DISCONNECTED_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_RSSI_FAIR_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_RSSI_FAIR_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_RSSI_GOOD_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_RSSI_GOOD_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_RSSI_PERFECT_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_RSSI_PERFECT_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_RSSI_POOR_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_RSSI_POOR_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_SECURITY_TYPE_OPEN_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_SECURITY_TYPE_OPEN_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_SECURITY_TYPE_UNKNOWN_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_SECURITY_TYPE_UNKNOWN_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_SECURITY_TYPE_WPA_OR_WAP2_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_SECURITY_TYPE_WPA_OR_WAP2_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNISTICS_WIFI_TEXT {
            get {
                return ResourceManager.GetString("DIAGNISTICS_WIFI_TEXT", resourceCulture);
            }
        }

        internal static string DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT {
            get {
                return ResourceManager.GetString("DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap DiapasonNextMainPanel {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DiapasonNextMainPanel", resourceCulture)));
            }
        }

        internal static string DISARM_TEXT {
            get {
                return ResourceManager.GetString("DISARM_TEXT", resourceCulture);
            }
        }

        internal static string ENTER_SERVICE_MODE_TEXT {
            get {
                return ResourceManager.GetString("ENTER_SERVICE_MODE_TEXT", resourceCulture);
            }
        }

        internal static string EXIT_SERVICE_MODE_TEXT {
            get {
                return ResourceManager.GetString("EXIT_SERVICE_MODE_TEXT", resourceCulture);
            }
        }

        internal static string GSM_2G_NETWORK_TEXT {
            get {
                return ResourceManager.GetString("GSM_2G_NETWORK_TEXT", resourceCulture);
            }
        }

        internal static string GSM_3G_NETWORK_TEXT {
            get {
                return ResourceManager.GetString("GSM_3G_NETWORK_TEXT", resourceCulture);
            }
        }

        internal static string GSM_4G_NETWORK_TEXT {
            get {
                return ResourceManager.GetString("GSM_4G_NETWORK_TEXT", resourceCulture);
            }
        }

        internal static string INVALID_DATA_TEXT {
            get {
                return ResourceManager.GetString("INVALID_DATA_TEXT", resourceCulture);
            }
        }

        internal static string ITEM_NOT_SELECTED_TEXT {
            get {
                return ResourceManager.GetString("ITEM_NOT_SELECTED_TEXT", resourceCulture);
            }
        }

        internal static string ITEM_STATUS_ACQUIRE_TEXT {
            get {
                return ResourceManager.GetString("ITEM_STATUS_ACQUIRE_TEXT", resourceCulture);
            }
        }

        internal static string ITEM_STATUS_ERROR_TEXT {
            get {
                return ResourceManager.GetString("ITEM_STATUS_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ITEM_STATUS_OK_TEXT {
            get {
                return ResourceManager.GetString("ITEM_STATUS_OK_TEXT", resourceCulture);
            }
        }

        internal static string ITEM_STATUS_PLEASE_WAIT {
            get {
                return ResourceManager.GetString("ITEM_STATUS_PLEASE_WAIT", resourceCulture);
            }
        }

        internal static string KEYPAD_EXIT_ENTRY_BEEP {
            get {
                return ResourceManager.GetString("KEYPAD_EXIT_ENTRY_BEEP", resourceCulture);
            }
        }

        internal static string MENU_BYPASS_TEXT {
            get {
                return ResourceManager.GetString("MENU_BYPASS_TEXT", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap mobilephone {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mobilephone", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap modem {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("modem", resourceCulture)));
            }
        }

        internal static string MS_FORMAT_SETTING_WAIT {
            get {
                return ResourceManager.GetString("MS_FORMAT_SETTING_WAIT", resourceCulture);
            }
        }

        internal static string MTNU_UNBYPASS_TEXT {
            get {
                return ResourceManager.GetString("MTNU_UNBYPASS_TEXT", resourceCulture);
            }
        }

        internal static string OFF {
            get {
                return ResourceManager.GetString("OFF", resourceCulture);
            }
        }

        internal static string ON {
            get {
                return ResourceManager.GetString("ON", resourceCulture);
            }
        }

        internal static string OPERATION_CANCEL_TEXT {
            get {
                return ResourceManager.GetString("OPERATION_CANCEL_TEXT", resourceCulture);
            }
        }

        internal static string PANEL_RESTART_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("PANEL_RESTART_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string PANEL_TEXT {
            get {
                return ResourceManager.GetString("PANEL_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_1_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_1_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_2_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_2_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_3_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_3_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_ALARM_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_ALARM_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_ARM_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_ARM_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_DURESS_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_DURESS_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_FALSE_CODE_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_FALSE_CODE_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_FIRE_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_FIRE_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_HOME_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_HOME_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_MEDIC_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_MEDIC_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_NOT_AVALIABLE_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_NOT_AVALIABLE_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_NOT_READY_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_NOT_READY_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_PANIC_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_PANIC_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_READY_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_READY_TEXT", resourceCulture);
            }
        }

        internal static string PARTITION_STATUS_RESET_REQUEST_TEXT {
            get {
                return ResourceManager.GetString("PARTITION_STATUS_RESET_REQUEST_TEXT", resourceCulture);
            }
        }

        internal static string PIR_CAMERA_SNAPSHOT_TEXT {
            get {
                return ResourceManager.GetString("PIR_CAMERA_SNAPSHOT_TEXT", resourceCulture);
            }
        }

        internal static string REMOTE_UPGRADE_ACCEPTED {
            get {
                return ResourceManager.GetString("REMOTE_UPGRADE_ACCEPTED", resourceCulture);
            }
        }

        internal static string REMOTE_UPGRADE_LOW_BATTERY_TEXT {
            get {
                return ResourceManager.GetString("REMOTE_UPGRADE_LOW_BATTERY_TEXT", resourceCulture);
            }
        }

        internal static string REMOTE_UPGRADE_REJECTED {
            get {
                return ResourceManager.GetString("REMOTE_UPGRADE_REJECTED", resourceCulture);
            }
        }

        internal static string REMOTE_UPGRADE_WRONGPASSWORD {
            get {
                return ResourceManager.GetString("REMOTE_UPGRADE_WRONGPASSWORD", resourceCulture);
            }
        }

        internal static string RF_ALLOCATE_ACCESSORY_TEXT {
            get {
                return ResourceManager.GetString("RF_ALLOCATE_ACCESSORY_TEXT", resourceCulture);
            }
        }

        internal static string RF_AUTO_LERN_TEXT {
            get {
                return ResourceManager.GetString("RF_AUTO_LERN_TEXT", resourceCulture);
            }
        }

        internal static string RF_DELETE_ACCESSORY_TEXT {
            get {
                return ResourceManager.GetString("RF_DELETE_ACCESSORY_TEXT", resourceCulture);
            }
        }

        internal static string RF_DELETE_ALL_TEXT {
            get {
                return ResourceManager.GetString("RF_DELETE_ALL_TEXT", resourceCulture);
            }
        }

        internal static string RF_IDENTIFICATION_HEADER_TEXT {
            get {
                return ResourceManager.GetString("RF_IDENTIFICATION_HEADER_TEXT", resourceCulture);
            }
        }

        internal static string RF_IDENTIFICATION_TEXT {
            get {
                return ResourceManager.GetString("RF_IDENTIFICATION_TEXT", resourceCulture);
            }
        }

        internal static string RF_SEARCH_NOT_FOUND_ACCESSORY_TEXT {
            get {
                return ResourceManager.GetString("RF_SEARCH_NOT_FOUND_ACCESSORY_TEXT", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap RF_small {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RF_small", resourceCulture)));
            }
        }

        internal static string SCHEDULE_HOLIDAY_TEXT {
            get {
                return ResourceManager.GetString("SCHEDULE_HOLIDAY_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_DETECTORS {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_DETECTORS", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_GSM {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_GSM", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_IO {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_IO", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_IP {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_IP", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_KEYFOB {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_KEYFOB", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_KEYPAD {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_KEYPAD", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_MAIN {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_MAIN", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_PSTN {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_PSTN", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_REPEATER {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_REPEATER", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_RF_RSSI {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_RF_RSSI", resourceCulture);
            }
        }

        internal static string TOOL_TIP_HEADER_SOUNDER {
            get {
                return ResourceManager.GetString("TOOL_TIP_HEADER_SOUNDER", resourceCulture);
            }
        }

        internal static string TOOL_TIP_INFORATION_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_INFORATION_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_IP_HOST_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_IP_HOST_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_LOCAL_IP_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_LOCAL_IP_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_NAME_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_NAME_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_PARTITION_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_PARTITION_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("TOOL_TIP_PHONE_NUMBER", resourceCulture);
            }
        }

        internal static string TOOL_TIP_SERIAL_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_SERIAL_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_STATUS_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_STATUS_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_TITLE_NAME_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_TITLE_NAME_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_TYPE_TEXT {
            get {
                return ResourceManager.GetString("TOOL_TIP_TYPE_TEXT", resourceCulture);
            }
        }

        internal static string TOOL_TIP_VERSION {
            get {
                return ResourceManager.GetString("TOOL_TIP_VERSION", resourceCulture);
            }
        }

        internal static string TROUBLE_AC_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_AC_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_BATTERY_CHARGING_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_BATTERY_CHARGING_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_BOX_TAMPER_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_BOX_TAMPER_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_CLOCK_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_CLOCK_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_DHCP_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_DHCP_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_GPRS_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_GPRS_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_JAMMING_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_JAMMING_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_LOST {
            get {
                return ResourceManager.GetString("TROUBLE_LOST", resourceCulture);
            }
        }

        internal static string TROUBLE_LOW_BATTERY_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_LOW_BATTERY_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_MS1_REPORT_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_MS1_REPORT_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_MS2_REPORT_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_MS2_REPORT_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_MS3_REPORT_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_MS3_REPORT_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_NETWORK_AVAILABILITY_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_NETWORK_AVAILABILITY_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_NETWORK_QUALITY_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_NETWORK_QUALITY_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_NETWORK_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_NETWORK_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_NO_COMMUNICATION {
            get {
                return ResourceManager.GetString("TROUBLE_NO_COMMUNICATION", resourceCulture);
            }
        }

        internal static string TROUBLE_NTP_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_NTP_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_PHONE_LINE_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_PHONE_LINE_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_PIN_CODE_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_PIN_CODE_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_PUK_CODE_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_PUK_CODE_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_RADIO_LOW_BATTERY {
            get {
                return ResourceManager.GetString("TROUBLE_RADIO_LOW_BATTERY", resourceCulture);
            }
        }

        internal static string TROUBLE_SIM_TEXT {
            get {
                return ResourceManager.GetString("TROUBLE_SIM_TEXT", resourceCulture);
            }
        }

        internal static string TROUBLE_SOAK_TEST {
            get {
                return ResourceManager.GetString("TROUBLE_SOAK_TEST", resourceCulture);
            }
        }

        internal static string TROUBLE_SPEAKER_LOW_BATTERY {
            get {
                return ResourceManager.GetString("TROUBLE_SPEAKER_LOW_BATTERY", resourceCulture);
            }
        }

        internal static string UNIT_DETECTOR_TEXT {
            get {
                return ResourceManager.GetString("UNIT_DETECTOR_TEXT", resourceCulture);
            }
        }

        internal static string UNIT_GSM_TEXT {
            get {
                return ResourceManager.GetString("UNIT_GSM_TEXT", resourceCulture);
            }
        }

        internal static string UNIT_IO_TEXT {
            get {
                return ResourceManager.GetString("UNIT_IO_TEXT", resourceCulture);
            }
        }

        internal static string UNIT_IP_TEXT {
            get {
                return ResourceManager.GetString("UNIT_IP_TEXT", resourceCulture);
            }
        }

        internal static string UNIT_KEYFOB_TEXT {
            get {
                return ResourceManager.GetString("UNIT_KEYFOB_TEXT", resourceCulture);
            }
        }

        internal static string UNIT_KEYPAD_TEXT {
            get {
                return ResourceManager.GetString("UNIT_KEYPAD_TEXT", resourceCulture);
            }
        }

        internal static string UNIT_REPEATER_TEXT {
            get {
                return ResourceManager.GetString("UNIT_REPEATER_TEXT", resourceCulture);
            }
        }

        internal static string UNIT_SIREN_TEXT {
            get {
                return ResourceManager.GetString("UNIT_SIREN_TEXT", resourceCulture);
            }
        }

        internal static string UNIT_SYSTEM_TEXT {
            get {
                return ResourceManager.GetString("UNIT_SYSTEM_TEXT", resourceCulture);
            }
        }

        internal static string WORD_BEFORE {
            get {
                return ResourceManager.GetString("WORD_BEFORE", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_ALARM_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_ALARM_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_ARM_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_ARM_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_BYPASS_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_BYPASS_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_COMM_TROUBLE_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_COMM_TROUBLE_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_LOST_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_LOST_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_LOW_BATTERY_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_LOW_BATTERY_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_NOT_USED_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_NOT_USED_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_OPEN_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_OPEN_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_READY_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_READY_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_SOAK_TEST_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_SOAK_TEST_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_TAMPER_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_TAMPER_TEXT", resourceCulture);
            }
        }

        internal static string ZONE_STATUS_TROUBLE_TEXT {
            get {
                return ResourceManager.GetString("ZONE_STATUS_TROUBLE_TEXT", resourceCulture);
            }
        }
    }
}
