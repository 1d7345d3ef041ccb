namespace NUD.Globals
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Errors
    {
        static private System.Resources.ResourceManager resourceMan;
        static private System.Globalization.CultureInfo resourceCulture;
        internal Errors() { }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        static internal System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("NUD.Globals.Errors", typeof(Errors).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        static internal System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static string ERROR_GROUP_DATABASE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_GROUP_DATABASE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_GROUP_DEVICE_COMM_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_GROUP_DEVICE_COMM_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_GROUP_ENGINE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_GROUP_ENGINE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_GROUP_INIT_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_GROUP_INIT_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_GROUP_MAIN_APP_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_GROUP_MAIN_APP_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_GROUP_UNKNOWN_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_GROUP_UNKNOWN_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_COMMAND_NOT_SUPPORTED
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_COMMAND_NOT_SUPPORTED", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DATABASE_CONNECTION_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DATABASE_CONNECTION_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DATABASE_INCORRECT_VERSION_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DATABASE_INCORRECT_VERSION_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DATABASE_NOT_SELECTED
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DATABASE_NOT_SELECTED", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_ACCESS_CODE_MISMATCH_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_ACCESS_CODE_MISMATCH_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_COMMAND_NOT_SUPPOERTED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_COMMAND_NOT_SUPPOERTED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_CRC_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_CRC_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_DEFAULT_JUMPER_ON_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_DEFAULT_JUMPER_ON_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_GENERAL_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_GENERAL_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_INVALID_PARAM_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_INVALID_PARAM_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_INVALID_VALUE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_INVALID_VALUE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_MSLOCK_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_MSLOCK_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_OUTPUT_ACTIVATION_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_OUTPUT_ACTIVATION_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_PIN_CODE_ALREADY_USE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_PIN_CODE_ALREADY_USE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_SYSTEM_BUSY_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_SYSTEM_BUSY_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_SYSTEM_IN_ALARM_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_SYSTEM_IN_ALARM_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_SYSTEM_IN_ARMED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_SYSTEM_IN_ARMED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_SYSTEM_IN_PROG_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_SYSTEM_IN_PROG_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_SYSTEM_NOT_IN_PROG_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_SYSTEM_NOT_IN_PROG_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_SYSTEM_NOT_READY_TO_ARM_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_SYSTEM_NOT_READY_TO_ARM_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_COMM_ZONE_TYPE_UNSUPPORT_COMMAND
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_COMM_ZONE_TYPE_UNSUPPORT_COMMAND", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_MISMATCH_REMOTE_ID
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_MISMATCH_REMOTE_ID", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_NOT_EXISTS_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_NOT_EXISTS_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_REJECTS_CONNECTION
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_REJECTS_CONNECTION", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_REJECTS_TEOL
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_REJECTS_TEOL", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_RF_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_RF_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_RF_REJECT_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_RF_REJECT_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_DEVICE_SYSTEM_IN_RF_ALLOCATION_MODE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_DEVICE_SYSTEM_IN_RF_ALLOCATION_MODE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_COMM_ALREADY_OPEN_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_COMM_ALREADY_OPEN_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_DEVICE_GENERAL_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_DEVICE_GENERAL_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_DEVICE_WRITE_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_DEVICE_WRITE_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_HOST_NOT_FOUND_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_HOST_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_HOST_NOT_RESPONDING_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_HOST_NOT_RESPONDING_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_MODEM_LINE_BUSY_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_MODEM_LINE_BUSY_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_MODEM_NO_ANSWER_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_MODEM_NO_ANSWER_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_MODEM_NO_CALLBACK_NUMBER
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_MODEM_NO_CALLBACK_NUMBER", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_MODEM_NO_CARRIER_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_MODEM_NO_CARRIER_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_MODEM_NO_DAIL_TONE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_MODEM_NO_DAIL_TONE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_OPEN_DIRECT_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_OPEN_DIRECT_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_OPEN_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_OPEN_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_OPEN_GPRS_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_OPEN_GPRS_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_OPEN_GSM_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_OPEN_GSM_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_OPEN_MODEM_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_OPEN_MODEM_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_OPEN_TCP_IP_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_OPEN_TCP_IP_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_PACKET_NUMBER_INVALID_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_PACKET_NUMBER_INVALID_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_ENGINE_TIMEOUT_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_ENGINE_TIMEOUT_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_INIT_LOAD_ASSMBLY_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_INIT_LOAD_ASSMBLY_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_INIT_LOAD_AUDIO_GLOSSARY_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_INIT_LOAD_AUDIO_GLOSSARY_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_INIT_LOAD_CDI_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_INIT_LOAD_CDI_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_INIT_LOAD_CLIENT_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_INIT_LOAD_CLIENT_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_INIT_LOAD_DEVICE_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_INIT_LOAD_DEVICE_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_MAIN_APP_DEVICE_SIGNATURE_NOT_FOUND_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_MAIN_APP_DEVICE_SIGNATURE_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_MAIN_APP_DEVICE_SIGNATURE_NOT_LOADED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_MAIN_APP_DEVICE_SIGNATURE_NOT_LOADED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_MAIN_APP_LOAD_CLIENT_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_MAIN_APP_LOAD_CLIENT_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_MAIN_APP_TRANSFER_DATA_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_MAIN_APP_TRANSFER_DATA_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_MAIN_APP_VERIFY_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_MAIN_APP_VERIFY_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N21_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N21_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N22_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N22_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N23_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N23_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N24_SYSTEM_IN_REMOTE_UPGRADE_STATE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N24_SYSTEM_IN_REMOTE_UPGRADE_STATE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N25_CW_TEST_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N25_CW_TEST_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N26_INVALID_LOOP_RESPONSE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N26_INVALID_LOOP_RESPONSE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N28_ZONE_INDEX_OCCUPIED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N28_ZONE_INDEX_OCCUPIED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N29_NOT_ALLOCATION_FAIL_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N29_NOT_ALLOCATION_FAIL_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N30_NOT_ENOUGH_FREE_ZONES_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N30_NOT_ENOUGH_FREE_ZONES_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N31_WIFI_SCAN_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N31_WIFI_SCAN_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N32_WIFI_OPERATION_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N32_WIFI_OPERATION_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N33_IP_MODULE_IS_DISABLED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N33_IP_MODULE_IS_DISABLED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N34_BUS_DEVICE_DUPLICATE_SN_ALLOCATION_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N34_BUS_DEVICE_DUPLICATE_SN_ALLOCATION_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_N35_ALLOCATE_REPEATER_ON_WM_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_N35_ALLOCATE_REPEATER_ON_WM_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DESC_UNKNOWN_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DESC_UNKNOWN_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DATABASE_CONNECTION_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DATABASE_CONNECTION_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DATABASE_INCORRECT_VERSION_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DATABASE_INCORRECT_VERSION_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DATABASE_NOT_SELECTED
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DATABASE_NOT_SELECTED", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_COMMAND_NOT_SUPPOERTED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_COMMAND_NOT_SUPPOERTED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_CRC_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_CRC_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_DEFAULT_JUMPER_ON_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_DEFAULT_JUMPER_ON_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_GENERAL_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_GENERAL_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_INVALID_PARAM_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_INVALID_PARAM_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_INVALID_VALUE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_INVALID_VALUE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_MSLOCK_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_MSLOCK_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_OUTPUT_ACTIVATION_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_OUTPUT_ACTIVATION_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_PIN_CODE_ALREADY_USE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_PIN_CODE_ALREADY_USE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_BUSY_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_BUSY_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_IN_ALARM_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_IN_ALARM_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_IN_ARMED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_IN_ARMED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_IN_PROG_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_IN_PROG_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_NOT_IN_PROG_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_NOT_IN_PROG_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_NOT_READY_TO_ARM_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_SYSTEM_NOT_READY_TO_ARM_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_COMM_ZONE_TYPE_UNSUPPORT_COMMKAND
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_COMM_ZONE_TYPE_UNSUPPORT_COMMKAND", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_MISMATCH_REMOTE_ID_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_MISMATCH_REMOTE_ID_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_NOT_EXISTS_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_NOT_EXISTS_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_REJECTS_CONNECTION_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_REJECTS_CONNECTION_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_REJECTS_TEOL_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_REJECTS_TEOL_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_RF_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_RF_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_RF_REJECT_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_RF_REJECT_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_DEVICE_SYSTEM_IN_RF_ALLOCATION_MODE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_DEVICE_SYSTEM_IN_RF_ALLOCATION_MODE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_COMM_ALREADY_OPEN_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_COMM_ALREADY_OPEN_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_DEVICE_GENERAL_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_DEVICE_GENERAL_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_DEVICE_WRITE_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_DEVICE_WRITE_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_HOST_NOT_FOUND_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_HOST_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_HOST_NOT_RESPONDING_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_HOST_NOT_RESPONDING_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_MODEM_LINE_BUSY_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_MODEM_LINE_BUSY_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_MODEM_NO_ANSWER_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_MODEM_NO_ANSWER_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_MODEM_NO_CALLBACK_NUMBER
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_MODEM_NO_CALLBACK_NUMBER", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_MODEM_NO_CARRIER_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_MODEM_NO_CARRIER_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_MODEM_NO_DAIL_TONE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_MODEM_NO_DAIL_TONE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_OPEN_DIRECT_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_OPEN_DIRECT_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_OPEN_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_OPEN_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_OPEN_GPRS_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_OPEN_GPRS_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_OPEN_GSM_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_OPEN_GSM_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_OPEN_MODEM_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_OPEN_MODEM_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_OPEN_TCP_IP_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_OPEN_TCP_IP_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_PACKET_NUMBER_INVALID_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_PACKET_NUMBER_INVALID_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_ENGINE_TIMEOUT_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_ENGINE_TIMEOUT_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_INIT_LOAD_ASSMBLY_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_INIT_LOAD_ASSMBLY_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_INIT_LOAD_AUDIO_GLOSSARY_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_INIT_LOAD_AUDIO_GLOSSARY_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_INIT_LOAD_CDI_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_INIT_LOAD_CDI_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_INIT_LOAD_CLIENT_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_INIT_LOAD_CLIENT_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_INIT_LOAD_DEVICE_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_INIT_LOAD_DEVICE_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_MAIN_APP_DEVICE_SIGNATURE_NOT_FOUND_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_MAIN_APP_DEVICE_SIGNATURE_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_MAIN_APP_DEVICE_SIGNATURE_NOT_LOADED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_MAIN_APP_DEVICE_SIGNATURE_NOT_LOADED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_MAIN_APP_LOAD_CLIENT_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_MAIN_APP_LOAD_CLIENT_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_MAIN_APP_TRANSFER_DATA_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_MAIN_APP_TRANSFER_DATA_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_MAIN_APP_VERIFY_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_MAIN_APP_VERIFY_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N21_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N21_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N22_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N22_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N23_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N23_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N24_SYSTEM_IN_REMOTE_UPGRADE_STATE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N24_SYSTEM_IN_REMOTE_UPGRADE_STATE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N25_CW_TEST_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N25_CW_TEST_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N26_INVALID_LOOP_RESPONSE_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N26_INVALID_LOOP_RESPONSE_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N28_ZONE_INDEX_OCCUPIED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N28_ZONE_INDEX_OCCUPIED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N29_ALLOCATION_FAIL_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N29_ALLOCATION_FAIL_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N30_NOT_ENOUGH_FREE_ZONES_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N30_NOT_ENOUGH_FREE_ZONES_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N31_WIFI_SCAN_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N31_WIFI_SCAN_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N32_WIFI_OPERATION_FAILED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N32_WIFI_OPERATION_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N33_IP_MODULE_IS_DISABLED_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N33_IP_MODULE_IS_DISABLED_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N34_BUS_DEVICE_DUPLICATE_SN_ALLOCATION_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N34_BUS_DEVICE_DUPLICATE_SN_ALLOCATION_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_N35_ALLOCATE_REPEATER_ON_WM_ERROR_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_N35_ALLOCATE_REPEATER_ON_WM_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string ERROR_ID_DETAIL_UNKNOWN_TEXT
        {
            get
            {
                return ResourceManager.GetString("ERROR_ID_DETAIL_UNKNOWN_TEXT", resourceCulture);
            }
        }
    }

}
