namespace NUD.Properties {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NUD.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ACCESSORIES_TEXT {
            get {
                return ResourceManager.GetString("ACCESSORIES_TEXT", resourceCulture);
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

        internal static string AUDIT_ITEM_ACTIONS_TEXT {
            get {
                return ResourceManager.GetString("AUDIT_ITEM_ACTIONS_TEXT", resourceCulture);
            }
        }

        internal static string AUDIT_ITEM_MACHINES_TEXT {
            get {
                return ResourceManager.GetString("AUDIT_ITEM_MACHINES_TEXT", resourceCulture);
            }
        }

        internal static string AUDIT_ITEM_TIME_TEXT {
            get {
                return ResourceManager.GetString("AUDIT_ITEM_TIME_TEXT", resourceCulture);
            }
        }

        internal static string AUDIT_ITEM_USERS_TEXT {
            get {
                return ResourceManager.GetString("AUDIT_ITEM_USERS_TEXT", resourceCulture);
            }
        }

        internal static string AUDIT_MISSING_ACTIONS_TEXT {
            get {
                return ResourceManager.GetString("AUDIT_MISSING_ACTIONS_TEXT", resourceCulture);
            }
        }

        internal static string AUDIT_MISSING_USERS_TEXT {
            get {
                return ResourceManager.GetString("AUDIT_MISSING_USERS_TEXT", resourceCulture);
            }
        }

        internal static string AUTO_BAUD_RATE_PLEASE_WAIT {
            get {
                return ResourceManager.GetString("AUTO_BAUD_RATE_PLEASE_WAIT", resourceCulture);
            }
        }

        internal static string BOOL_FALSE_TEXT {
            get {
                return ResourceManager.GetString("BOOL_FALSE_TEXT", resourceCulture);
            }
        }

        internal static string BOOL_TRUE_TEXT {
            get {
                return ResourceManager.GetString("BOOL_TRUE_TEXT", resourceCulture);
            }
        }

        internal static string BUS3_SPEED_CHANGE_TO_FAST_AND_MOVE_BUS_DEVICES_TEXT {
            get {
                return ResourceManager.GetString("BUS3_SPEED_CHANGE_TO_FAST_AND_MOVE_BUS_DEVICES_TEXT", resourceCulture);
            }
        }

        internal static string BUS3_SPEED_CHANGE_TO_FAST_TEXT {
            get {
                return ResourceManager.GetString("BUS3_SPEED_CHANGE_TO_FAST_TEXT", resourceCulture);
            }
        }

        internal static string BUS3_SPEED_CHANGE_TO_NORMAL_TEXT {
            get {
                return ResourceManager.GetString("BUS3_SPEED_CHANGE_TO_NORMAL_TEXT", resourceCulture);
            }
        }

        internal static string BUS4_SPEED_CHANGE_TO_FAST_AND_MOVE_BUS_DEVICES_TEXT {
            get {
                return ResourceManager.GetString("BUS4_SPEED_CHANGE_TO_FAST_AND_MOVE_BUS_DEVICES_TEXT", resourceCulture);
            }
        }

        internal static string BUS4_SPEED_CHANGE_TO_FAST_TEXT {
            get {
                return ResourceManager.GetString("BUS4_SPEED_CHANGE_TO_FAST_TEXT", resourceCulture);
            }
        }

        internal static string BUS4_SPEED_CHANGE_TO_NORMAL_TEXT {
            get {
                return ResourceManager.GetString("BUS4_SPEED_CHANGE_TO_NORMAL_TEXT", resourceCulture);
            }
        }

        internal static string CANCEL {
            get {
                return ResourceManager.GetString("CANCEL", resourceCulture);
            }
        }

        internal static string CHANGE_BAUD_RATE_MANUALLY {
            get {
                return ResourceManager.GetString("CHANGE_BAUD_RATE_MANUALLY", resourceCulture);
            }
        }

        internal static string CHOSE_CUSTOMER_ID_AND_LANGUAGE_TEXT {
            get {
                return ResourceManager.GetString("CHOSE_CUSTOMER_ID_AND_LANGUAGE_TEXT", resourceCulture);
            }
        }

        internal static string CLEAR_ALL_TEXT {
            get {
                return ResourceManager.GetString("CLEAR_ALL_TEXT", resourceCulture);
            }
        }

        internal static string CLIENT_LOCKED_BY {
            get {
                return ResourceManager.GetString("CLIENT_LOCKED_BY", resourceCulture);
            }
        }

        internal static string CLOSE {
            get {
                return ResourceManager.GetString("CLOSE", resourceCulture);
            }
        }

        internal static string CLOUD_ADVANCED_AUTHENTICATION_MISSING_USER_PASSWORD_TEXT {
            get {
                return ResourceManager.GetString("CLOUD_ADVANCED_AUTHENTICATION_MISSING_USER_PASSWORD_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_HANDSHAKE_NONE_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_HANDSHAKE_NONE_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_HANDSHAKE_REQUEST_TO_SEND_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_HANDSHAKE_REQUEST_TO_SEND_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_HANDSHAKE_REQUEST_TO_SEND_XON_XOFF_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_HANDSHAKE_REQUEST_TO_SEND_XON_XOFF_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_HANDSHAKE_XON_XOFF_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_HANDSHAKE_XON_XOFF_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_PARITY_EVEN_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_PARITY_EVEN_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_PARITY_MARK_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_PARITY_MARK_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_PARITY_NONE_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_PARITY_NONE_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_PARITY_ODD_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_PARITY_ODD_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_PARITY_SPACE_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_PARITY_SPACE_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_STOPBIT_1P5_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_STOPBIT_1P5_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_STOPBIT_1_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_STOPBIT_1_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_STOPBIT_2_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_STOPBIT_2_TEXT", resourceCulture);
            }
        }

        internal static string COMM_CONFIG_STOPBIT_NONE_TEXT {
            get {
                return ResourceManager.GetString("COMM_CONFIG_STOPBIT_NONE_TEXT", resourceCulture);
            }
        }

        internal static string COMM_NO_PORTS_AVAILABLE {
            get {
                return ResourceManager.GetString("COMM_NO_PORTS_AVAILABLE", resourceCulture);
            }
        }

        internal static string CONNECTING_TO_SMS_DEVICE {
            get {
                return ResourceManager.GetString("CONNECTING_TO_SMS_DEVICE", resourceCulture);
            }
        }

        internal static string CONNECT_TOGGLE_CONNECT_TEXT {
            get {
                return ResourceManager.GetString("CONNECT_TOGGLE_CONNECT_TEXT", resourceCulture);
            }
        }

        internal static string CONNECT_TOGGLE_DISCONNECT_TEXT {
            get {
                return ResourceManager.GetString("CONNECT_TOGGLE_DISCONNECT_TEXT", resourceCulture);
            }
        }

        internal static string CONN_CloudTCPIP_TEXT {
            get {
                return ResourceManager.GetString("CONN_CloudTCPIP_TEXT", resourceCulture);
            }
        }

        internal static string CONN_DIRECT_TEXT {
            get {
                return ResourceManager.GetString("CONN_DIRECT_TEXT", resourceCulture);
            }
        }

        internal static string CONN_GPRS_TEXT {
            get {
                return ResourceManager.GetString("CONN_GPRS_TEXT", resourceCulture);
            }
        }

        internal static string CONN_GSM_TEXT {
            get {
                return ResourceManager.GetString("CONN_GSM_TEXT", resourceCulture);
            }
        }

        internal static string CONN_MODEM_TEXT {
            get {
                return ResourceManager.GetString("CONN_MODEM_TEXT", resourceCulture);
            }
        }

        internal static string CONN_SMS_TEXT {
            get {
                return ResourceManager.GetString("CONN_SMS_TEXT", resourceCulture);
            }
        }

        internal static string CONN_TCPIP_TEXT {
            get {
                return ResourceManager.GetString("CONN_TCPIP_TEXT", resourceCulture);
            }
        }

        internal static string CONTAINS_CLIENT_NAMED {
            get {
                return ResourceManager.GetString("CONTAINS_CLIENT_NAMED", resourceCulture);
            }
        }

        internal static string CONTINUE_WITHOUT_SELECTING_LANGUAGE_TEXT {
            get {
                return ResourceManager.GetString("CONTINUE_WITHOUT_SELECTING_LANGUAGE_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_LIGHTSYS_TO_LIGHTSYS_PLUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_LIGHTSYS_TO_LIGHTSYS_PLUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_BUS_ZONE_EXPANDER_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_BUS_ZONE_EXPANDER_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_COB_MODULE_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_COB_MODULE_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_DETECTOR_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_DETECTOR_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_GSM_MODULE_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_GSM_MODULE_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_KEYPAD_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_KEYPAD_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_KEY_READER_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_KEY_READER_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_LRT_MODULE_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_LRT_MODULE_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_NOT_SUPPORT_DATA_MODEM_MODULE_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_NOT_SUPPORT_DATA_MODEM_MODULE_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_OUTPUT_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_OUTPUT_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_OUTPUT_EXPANDER_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_OUTPUT_EXPANDER_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_POWER_SUPPLY_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_POWER_SUPPLY_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_REMOTE_CONTROL_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_REMOTE_CONTROL_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_SIREN_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_SIREN_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_SUPPORT_MAX_196_OUTPUT_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_SUPPORT_MAX_196_OUTPUT_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_SUPPORT_MAX_24_BUS_ZONE_EXPANDER_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_SUPPORT_MAX_24_BUS_ZONE_EXPANDER_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_SUPPORT_MAX_24_OUTPUT_EXPANDER_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_SUPPORT_MAX_24_OUTPUT_EXPANDER_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_SUPPORT_MAX_32_KEYPAD_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_SUPPORT_MAX_32_KEYPAD_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_SUPPORT_MAX_48_KEY_READER_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_SUPPORT_MAX_48_KEY_READER_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_SUPPORT_MAX_4_OUTPUT_ON_BOARD_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_SUPPORT_MAX_4_OUTPUT_ON_BOARD_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_VOICE_MODULE_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_VOICE_MODULE_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_WIRELESS_MODULE_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_WIRELESS_MODULE_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_LSP_ZONE_EXPANDER_DELETE_FROM_BUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_LSP_ZONE_EXPANDER_DELETE_FROM_BUS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_NOT_SUPPORT_DATA_MODEM_MODULE_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_NOT_SUPPORT_DATA_MODEM_MODULE_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_NOT_SUPPORT_GSM_TYPE_MODULE_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_NOT_SUPPORT_GSM_TYPE_MODULE_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_NOT_SUPPORT_KEYPAD_NOT_DOWNLOAD_UPGRADE_FIRMWARE_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_NOT_SUPPORT_KEYPAD_NOT_DOWNLOAD_UPGRADE_FIRMWARE_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_NOT_SUPPORT_KEYPAD_UPGRADE_FIRMWARE_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_NOT_SUPPORT_KEYPAD_UPGRADE_FIRMWARE_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_NOT_SUPPORT_WL_PANDA_KEYPAD_PROXIMITY_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_NOT_SUPPORT_WL_PANDA_KEYPAD_PROXIMITY_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_NOT_SUPPORT_WL_PANDA_KEYPAD_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_NOT_SUPPORT_WL_PANDA_KEYPAD_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PANEL_SUCCESS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PANEL_SUCCESS_TEXT", resourceCulture);
            }
        }

        internal static string CONVERT_PROSYSPLUS_TO_LIGHTSYS_PLUS_TEXT {
            get {
                return ResourceManager.GetString("CONVERT_PROSYSPLUS_TO_LIGHTSYS_PLUS_TEXT", resourceCulture);
            }
        }

        internal static string CREATE_NEW_CLIENT_TEXT {
            get {
                return ResourceManager.GetString("CREATE_NEW_CLIENT_TEXT", resourceCulture);
            }
        }

        internal static string CS_TEXT {
            get {
                return ResourceManager.GetString("CS_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Connecting24x24 {
            get {
                object obj = ResourceManager.GetObject("Connecting24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Connecting24x24_green_led {
            get {
                object obj = ResourceManager.GetObject("Connecting24x24_green_led", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DALVELOR_PANEL_NAME_TEXT {
            get {
                return ResourceManager.GetString("DALVELOR_PANEL_NAME_TEXT", resourceCulture);
            }
        }

        internal static string DATA_NEED_SAVE_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("DATA_NEED_SAVE_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string DEVICE_NOT_FOUND_TEXT {
            get {
                return ResourceManager.GetString("DEVICE_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string EXPORT_FILE_MODE_ERROR {
            get {
                return ResourceManager.GetString("EXPORT_FILE_MODE_ERROR", resourceCulture);
            }
        }

        internal static string EXPORT_SAVE_FAILED_TEXT {
            get {
                return ResourceManager.GetString("EXPORT_SAVE_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string EXPORT_SAVE_SECCESS_TEXT {
            get {
                return ResourceManager.GetString("EXPORT_SAVE_SECCESS_TEXT", resourceCulture);
            }
        }

        internal static string FAILED_TO_GENERATE_CLIENT_ID_TEXT {
            get {
                return ResourceManager.GetString("FAILED_TO_GENERATE_CLIENT_ID_TEXT", resourceCulture);
            }
        }

        internal static string FILE_EXISTS_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("FILE_EXISTS_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string FIND_CLIENT {
            get {
                return ResourceManager.GetString("FIND_CLIENT", resourceCulture);
            }
        }

        internal static string GROUP_ITEM_TEXT {
            get {
                return ResourceManager.GetString("GROUP_ITEM_TEXT", resourceCulture);
            }
        }

        internal static string IMPORT_LOAD_FAILED_TEXT {
            get {
                return ResourceManager.GetString("IMPORT_LOAD_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string INSTALLING_LIGHTSYS_AIR_TEXT {
            get {
                return ResourceManager.GetString("INSTALLING_LIGHTSYS_AIR_TEXT", resourceCulture);
            }
        }

        internal static string INSTALLING_LIGHTSYS_PLUS_TEXT {
            get {
                return ResourceManager.GetString("INSTALLING_LIGHTSYS_PLUS_TEXT", resourceCulture);
            }
        }

        internal static string INVALID_DATA_TEXT {
            get {
                return ResourceManager.GetString("INVALID_DATA_TEXT", resourceCulture);
            }
        }

        internal static string ITEMS_DATA_TRANSFER_TEXT {
            get {
                return ResourceManager.GetString("ITEMS_DATA_TRANSFER_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap IXNEZO_16x16 {
            get {
                object obj = ResourceManager.GetObject("IXNEZO_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string LIGHTSYS_FIRMWARE_CMD_RESET_PROGRESS_TEXT {
            get {
                return ResourceManager.GetString("LIGHTSYS_FIRMWARE_CMD_RESET_PROGRESS_TEXT", resourceCulture);
            }
        }

        internal static string LIGHTSYS_FIRMWARE_UPGRADE_TEXT {
            get {
                return ResourceManager.GetString("LIGHTSYS_FIRMWARE_UPGRADE_TEXT", resourceCulture);
            }
        }

        internal static string LOAD_FAILED_TEXT {
            get {
                return ResourceManager.GetString("LOAD_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string LOOKING_FOR_SMS_DEVICE {
            get {
                return ResourceManager.GetString("LOOKING_FOR_SMS_DEVICE", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap LSA_CCS {
            get {
                object obj = ResourceManager.GetObject("LSA_CCS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string LSA_MOVE_TO_CCS_TEXT {
            get {
                return ResourceManager.GetString("LSA_MOVE_TO_CCS_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap LSP_CCS {
            get {
                object obj = ResourceManager.GetObject("LSP_CCS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string LSP_MOVE_TO_CCS_TEXT {
            get {
                return ResourceManager.GetString("LSP_MOVE_TO_CCS_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Loading_2_small {
            get {
                object obj = ResourceManager.GetObject("Loading_2_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string MISMATCH_CUSTOMER_ID_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("MISMATCH_CUSTOMER_ID_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string MISMATCH_DEVICE_SERIAL_ID_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("MISMATCH_DEVICE_SERIAL_ID_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string MISMATCH_LIGHTSYS_TYPE_CLIENT32_PANEL50_MESSAGE {
            get {
                return ResourceManager.GetString("MISMATCH_LIGHTSYS_TYPE_CLIENT32_PANEL50_MESSAGE", resourceCulture);
            }
        }

        internal static string MISMATCH_LIGHTSYS_TYPE_CLIENT50_PANEL32_MESSAGE {
            get {
                return ResourceManager.GetString("MISMATCH_LIGHTSYS_TYPE_CLIENT50_PANEL32_MESSAGE", resourceCulture);
            }
        }

        internal static string MISMATCH_MODEM_TYPE_TEXT {
            get {
                return ResourceManager.GetString("MISMATCH_MODEM_TYPE_TEXT", resourceCulture);
            }
        }

        internal static string MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_PARTITION_NUMBER_TEXT {
            get {
                return ResourceManager.GetString("MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_PARTITION_NUMBER_TEXT", resourceCulture);
            }
        }

        internal static string MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_ZONE_LICENSE_AND_PARTITION_NUMBER_TEXT {
            get {
                return ResourceManager.GetString("MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_ZONE_LICENSE_AND_PARTITION_NUMBER_TEXT", resourceCulture);
            }
        }

        internal static string MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_ZONE_LICENSE_TEXT {
            get {
                return ResourceManager.GetString("MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_ZONE_LICENSE_TEXT", resourceCulture);
            }
        }

        internal static string NAV_TREE_AUTORIZATION_GROUPS {
            get {
                return ResourceManager.GetString("NAV_TREE_AUTORIZATION_GROUPS", resourceCulture);
            }
        }

        internal static string NAV_TREE_AUTORIZATION_USERS {
            get {
                return ResourceManager.GetString("NAV_TREE_AUTORIZATION_USERS", resourceCulture);
            }
        }

        internal static string NAV_TREE_COMM_INFO_TEXT {
            get {
                return ResourceManager.GetString("NAV_TREE_COMM_INFO_TEXT", resourceCulture);
            }
        }

        internal static string NAV_TREE_PERSONAL_INFO_TEXT {
            get {
                return ResourceManager.GetString("NAV_TREE_PERSONAL_INFO_TEXT", resourceCulture);
            }
        }

        internal static string NEW_SCENARIO {
            get {
                return ResourceManager.GetString("NEW_SCENARIO", resourceCulture);
            }
        }

        internal static string NO_CLIENT_MESSAGE_TEXT {
            get {
                return ResourceManager.GetString("NO_CLIENT_MESSAGE_TEXT", resourceCulture);
            }
        }

        internal static string NO_CLIENT_SELECTED_TEXT {
            get {
                return ResourceManager.GetString("NO_CLIENT_SELECTED_TEXT", resourceCulture);
            }
        }

        internal static string NO_MATCHED_FOUND_TEXT {
            get {
                return ResourceManager.GetString("NO_MATCHED_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string NO_SCREEN_SELECTED_TEXT {
            get {
                return ResourceManager.GetString("NO_SCREEN_SELECTED_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap NUD3_Image {
            get {
                object obj = ResourceManager.GetObject("NUD3_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NUD_Blank_Title {
            get {
                object obj = ResourceManager.GetObject("NUD_Blank_Title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ONLINE_SCREEN_AT_OFFLINE_TEEXT {
            get {
                return ResourceManager.GetString("ONLINE_SCREEN_AT_OFFLINE_TEEXT", resourceCulture);
            }
        }

        internal static string OVERRIDE {
            get {
                return ResourceManager.GetString("OVERRIDE", resourceCulture);
            }
        }

        internal static string PANEL_SUPPORTS_LABELS_LENGTH_16_CS_32_LABELS_WILL_BE_SHORTENED_TO_16_TEXT {
            get {
                return ResourceManager.GetString("PANEL_SUPPORTS_LABELS_LENGTH_16_CS_32_LABELS_WILL_BE_SHORTENED_TO_16_TEXT", resourceCulture);
            }
        }

        internal static string PANEL_TEXT {
            get {
                return ResourceManager.GetString("PANEL_TEXT", resourceCulture);
            }
        }

        internal static string PLEASE_NOTE_THE_FOLLOWING_TEXT {
            get {
                return ResourceManager.GetString("PLEASE_NOTE_THE_FOLLOWING_TEXT", resourceCulture);
            }
        }

        internal static string PRINT_SCREENS_NOT_FOUND_TEXT {
            get {
                return ResourceManager.GetString("PRINT_SCREENS_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string PROCESS_COMPLETED_TEXT {
            get {
                return ResourceManager.GetString("PROCESS_COMPLETED_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Icon PrivoLinIcon {
            get {
                object obj = ResourceManager.GetObject("PrivoLinIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap PrivoLinLogo {
            get {
                object obj = ResourceManager.GetObject("PrivoLinLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string RECEIVE_SCREEN_TEXT {
            get {
                return ResourceManager.GetString("RECEIVE_SCREEN_TEXT", resourceCulture);
            }
        }

        internal static string REMOVE_CLIENTS {
            get {
                return ResourceManager.GetString("REMOVE_CLIENTS", resourceCulture);
            }
        }

        internal static string REMOVE_CLIENT_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("REMOVE_CLIENT_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string REPORT_AUDIT_NAME_TEXT {
            get {
                return ResourceManager.GetString("REPORT_AUDIT_NAME_TEXT", resourceCulture);
            }
        }

        internal static string REPORT_CLIENT_NAME_TEXT {
            get {
                return ResourceManager.GetString("REPORT_CLIENT_NAME_TEXT", resourceCulture);
            }
        }

        internal static string REPORT_EXECUTE_FAILED_TEXT {
            get {
                return ResourceManager.GetString("REPORT_EXECUTE_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string REPORT_IN_PROGRESS_TEXT {
            get {
                return ResourceManager.GetString("REPORT_IN_PROGRESS_TEXT", resourceCulture);
            }
        }

        internal static string REPORT_VERIFY_NAME_TEXT {
            get {
                return ResourceManager.GetString("REPORT_VERIFY_NAME_TEXT", resourceCulture);
            }
        }

        internal static string RESTORE_DEFAULTS_MULTI_WAIT_TEXT {
            get {
                return ResourceManager.GetString("RESTORE_DEFAULTS_MULTI_WAIT_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Ralnotix_Logo {
            get {
                object obj = ResourceManager.GetObject("Ralnotix_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string SAME_CLIENT_LOAD_TEXT {
            get {
                return ResourceManager.GetString("SAME_CLIENT_LOAD_TEXT", resourceCulture);
            }
        }

        internal static string SAVE_AS {
            get {
                return ResourceManager.GetString("SAVE_AS", resourceCulture);
            }
        }

        internal static string SAVE_FAILED_TEXT {
            get {
                return ResourceManager.GetString("SAVE_FAILED_TEXT", resourceCulture);
            }
        }

        internal static string SAVE_IN_PROGRESS_TEXT {
            get {
                return ResourceManager.GetString("SAVE_IN_PROGRESS_TEXT", resourceCulture);
            }
        }

        internal static string SAVE_NO_CHANGE_TEXT {
            get {
                return ResourceManager.GetString("SAVE_NO_CHANGE_TEXT", resourceCulture);
            }
        }

        internal static string SCREEN_AUTHORIZE_READ_ONLY_TEXT {
            get {
                return ResourceManager.GetString("SCREEN_AUTHORIZE_READ_ONLY_TEXT", resourceCulture);
            }
        }

        internal static string SCREEN_CANNOTBE_TRANSFER {
            get {
                return ResourceManager.GetString("SCREEN_CANNOTBE_TRANSFER", resourceCulture);
            }
        }

        internal static string SCREEN_INVALID_DATA_FOUND_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("SCREEN_INVALID_DATA_FOUND_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string SCREEN_ITEM_TEXT {
            get {
                return ResourceManager.GetString("SCREEN_ITEM_TEXT", resourceCulture);
            }
        }

        internal static string SCREEN_NOT_FOUND_TEXT {
            get {
                return ResourceManager.GetString("SCREEN_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string SCREEN_PROGRESS_DONE_TEXT {
            get {
                return ResourceManager.GetString("SCREEN_PROGRESS_DONE_TEXT", resourceCulture);
            }
        }

        internal static string SCREEN_VALID_CHECK_TEXT {
            get {
                return ResourceManager.GetString("SCREEN_VALID_CHECK_TEXT", resourceCulture);
            }
        }

        internal static string SCREEN_VALID_INVALID_TEXT {
            get {
                return ResourceManager.GetString("SCREEN_VALID_INVALID_TEXT", resourceCulture);
            }
        }

        internal static string SCREEN_VALID_OK_TEXT {
            get {
                return ResourceManager.GetString("SCREEN_VALID_OK_TEXT", resourceCulture);
            }
        }

        internal static string SELECTE_ALL_TEXT {
            get {
                return ResourceManager.GetString("SELECTE_ALL_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_BUS_ID_TEXT {
            get {
                return ResourceManager.GetString("SELECT_BUS_ID_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_ARGENTINA_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_ARGENTINA_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_CATALAN_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_CATALAN_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_CHINESE_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_CHINESE_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_CZECH_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_CZECH_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_DANISH_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_DANISH_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_ENGLISH_AUSTRALIA_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_ENGLISH_AUSTRALIA_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_ENGLISH_GT_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_ENGLISH_GT_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_ENGLISH_IRELAND_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_ENGLISH_IRELAND_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_ENGLISH_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_FINNISH_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_FINNISH_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_FRENCH_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_GERMAN_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_GERMAN_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_GREEK_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_GREEK_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_HEBREW_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_HEBREW_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_HUNGARIAN_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_HUNGARIAN_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_ITALIAN_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_ITALIAN_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_NETHERLANDS_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_NORWEGIAN_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_NORWEGIAN_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_POLISH_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_POLISH_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_BRAZIL_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_BRAZIL_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_PORTUGAL_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_PORTUGAL_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_PORTUGUESE_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_RUSSIAN_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_RUSSIAN_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_SPANISH_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_SPANISH_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_SWEDISH_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_SWEDISH_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_THAI_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_THAI_TEXT", resourceCulture);
            }
        }

        internal static string SELECT_CUSTOMER_LANGUAGE_UNITED_KINGDOM_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CUSTOMER_LANGUAGE_UNITED_KINGDOM_TEXT", resourceCulture);
            }
        }

        internal static string SENDING_SMS {
            get {
                return ResourceManager.GetString("SENDING_SMS", resourceCulture);
            }
        }

        internal static string SEND_ALL_AND_BUS_AND_RF_DEVICES {
            get {
                return ResourceManager.GetString("SEND_ALL_AND_BUS_AND_RF_DEVICES", resourceCulture);
            }
        }

        internal static string SEND_ALL_AND_RF_DEVICES {
            get {
                return ResourceManager.GetString("SEND_ALL_AND_RF_DEVICES", resourceCulture);
            }
        }

        internal static string SEND_SCREEN_TEXT {
            get {
                return ResourceManager.GetString("SEND_SCREEN_TEXT", resourceCulture);
            }
        }

        internal static string SEPTAM_MODULE_NAME_TEXT {
            get {
                return ResourceManager.GetString("SEPTAM_MODULE_NAME_TEXT", resourceCulture);
            }
        }

        internal static string TEXT_NOT_IN_USE {
            get {
                return ResourceManager.GetString("TEXT_NOT_IN_USE", resourceCulture);
            }
        }

        internal static string THIS_ACTION_WILL_ERASE_YOUR_PANEL_SETTINGS_ARE_YOU_SURE_TEXT {
            get {
                return ResourceManager.GetString("THIS_ACTION_WILL_ERASE_YOUR_PANEL_SETTINGS_ARE_YOU_SURE_TEXT", resourceCulture);
            }
        }

        internal static string TRACE_LEVEL_DEBUG_TEXT {
            get {
                return ResourceManager.GetString("TRACE_LEVEL_DEBUG_TEXT", resourceCulture);
            }
        }

        internal static string TRACE_LEVEL_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TRACE_LEVEL_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string TRACE_LEVEL_INFO_TEXT {
            get {
                return ResourceManager.GetString("TRACE_LEVEL_INFO_TEXT", resourceCulture);
            }
        }

        internal static string TRACE_LEVEL_WARNING_TEXT {
            get {
                return ResourceManager.GetString("TRACE_LEVEL_WARNING_TEXT", resourceCulture);
            }
        }

        internal static string TRACE_OUTPUT_UART_TEXT {
            get {
                return ResourceManager.GetString("TRACE_OUTPUT_UART_TEXT", resourceCulture);
            }
        }

        internal static string TRACE_OUTPUT_USB_TEXT {
            get {
                return ResourceManager.GetString("TRACE_OUTPUT_USB_TEXT", resourceCulture);
            }
        }

        internal static string TRANSFER_DATA_CANCEL_TEXT {
            get {
                return ResourceManager.GetString("TRANSFER_DATA_CANCEL_TEXT", resourceCulture);
            }
        }

        internal static string TRANSFER_DATA_ERROR_TEXT {
            get {
                return ResourceManager.GetString("TRANSFER_DATA_ERROR_TEXT", resourceCulture);
            }
        }

        internal static string TRANSFER_DATA_MULTI_SCREEN_CANCEL_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("TRANSFER_DATA_MULTI_SCREEN_CANCEL_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string UNKNOWN_TEXT {
            get {
                return ResourceManager.GetString("UNKNOWN_TEXT", resourceCulture);
            }
        }

        internal static string UPDATED_PROSYS_PLUS_PANEL_ZONE_LICENSE_TEXT {
            get {
                return ResourceManager.GetString("UPDATED_PROSYS_PLUS_PANEL_ZONE_LICENSE_TEXT", resourceCulture);
            }
        }

        internal static string UPDATE_PARTITIONS_AND_MASKS_TEXT {
            get {
                return ResourceManager.GetString("UPDATE_PARTITIONS_AND_MASKS_TEXT", resourceCulture);
            }
        }

        internal static string VERIFAY_MISMATCH_NOT_FOUND_TEXT {
            get {
                return ResourceManager.GetString("VERIFAY_MISMATCH_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string VERIFY_SCREENS_NOT_FOUND_TEXT {
            get {
                return ResourceManager.GetString("VERIFY_SCREENS_NOT_FOUND_TEXT", resourceCulture);
            }
        }

        internal static string VERIFY_SCREEN_TEXT {
            get {
                return ResourceManager.GetString("VERIFY_SCREEN_TEXT", resourceCulture);
            }
        }

        internal static string WATTING_FOR_CONNECT {
            get {
                return ResourceManager.GetString("WATTING_FOR_CONNECT", resourceCulture);
            }
        }

        internal static string WND_BACKUP_EXPORT_CLIENT_TEXT {
            get {
                return ResourceManager.GetString("WND_BACKUP_EXPORT_CLIENT_TEXT", resourceCulture);
            }
        }

        internal static string WND_BACKUP_IMPORT_CLIENT_TEXT {
            get {
                return ResourceManager.GetString("WND_BACKUP_IMPORT_CLIENT_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Warning {
            get {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string YOU_ARE_ABOUT_TO_RECEIVE_DATA_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("YOU_ARE_ABOUT_TO_RECEIVE_DATA_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static string YOU_ARE_ABOUT_TO_SEND_DATA_QUESTION_TEXT {
            get {
                return ResourceManager.GetString("YOU_ARE_ABOUT_TO_SEND_DATA_QUESTION_TEXT", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap blue_go {
            get {
                object obj = ResourceManager.GetObject("blue_go", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap blue_go_disabled {
            get {
                object obj = ResourceManager.GetObject("blue_go_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close_tree {
            get {
                object obj = ResourceManager.GetObject("close_tree", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap comm_error_24x24 {
            get {
                object obj = ResourceManager.GetObject("comm_error_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap connect_2 {
            get {
                object obj = ResourceManager.GetObject("connect_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap device_add {
            get {
                object obj = ResourceManager.GetObject("device_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap disconnect_2 {
            get {
                object obj = ResourceManager.GetObject("disconnect_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap hide_hidden_screen {
            get {
                object obj = ResourceManager.GetObject("hide_hidden_screen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap open_tree {
            get {
                object obj = ResourceManager.GetObject("open_tree", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap show_hidden_screen {
            get {
                object obj = ResourceManager.GetObject("show_hidden_screen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap wait_anigif {
            get {
                object obj = ResourceManager.GetObject("wait_anigif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap x {
            get {
                object obj = ResourceManager.GetObject("x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
