namespace LightSysAir.Globals {
    /// <summary>
    ///   The texts of the drop-down lists, from DropDownText.resx.
    /// </summary>
    internal class DropDownText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DropDownText() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LightSysAir.Globals.DropDownText", typeof(DropDownText).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string BELL_DELAY_TIME_MIN {
            get {
                return ResourceManager.GetString("BELL_DELAY_TIME_MIN", resourceCulture);
            }
        }
        
        internal static string BELL_DELAY_TIME_SEC {
            get {
                return ResourceManager.GetString("BELL_DELAY_TIME_SEC", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTIC_COMMUNICATIO_GSM_TEXT {
            get {
                return ResourceManager.GetString("DIAGNOSTIC_COMMUNICATIO_GSM_TEXT", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTIC_COMMUNICATIO_IP_TEXT {
            get {
                return ResourceManager.GetString("DIAGNOSTIC_COMMUNICATIO_IP_TEXT", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTIC_RECEIVER_TEXT {
            get {
                return ResourceManager.GetString("DIAGNOSTIC_RECEIVER_TEXT", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT {
            get {
                return ResourceManager.GetString("DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTIC_WIRLESS_KEYPADS_TEXT {
            get {
                return ResourceManager.GetString("DIAGNOSTIC_WIRLESS_KEYPADS_TEXT", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTIC_WIRLESS_ZONES_TEXT {
            get {
                return ResourceManager.GetString("DIAGNOSTIC_WIRLESS_ZONES_TEXT", resourceCulture);
            }
        }
        
        internal static string IOEXP_FOLLOW_ZONE_ALL_TEXT {
            get {
                return ResourceManager.GetString("IOEXP_FOLLOW_ZONE_ALL_TEXT", resourceCulture);
            }
        }
        
        internal static string IOEXP_FOLLOW_ZONE_ANY_TEXT {
            get {
                return ResourceManager.GetString("IOEXP_FOLLOW_ZONE_ANY_TEXT", resourceCulture);
            }
        }
        
        internal static string IOEXP_FOLLOW_ZONE_NONE_TEXT {
            get {
                return ResourceManager.GetString("IOEXP_FOLLOW_ZONE_NONE_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_CHINESE_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_CHINESE_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_CZECH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_CZECH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_DANISH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_DANISH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_ENGLISH_AUSTRALIA_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_ENGLISH_AUSTRALIA_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_ENGLISH_GT_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_ENGLISH_GT_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_ENGLISH_IRISH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_ENGLISH_IRISH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_ENGLISH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_ENGLISH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_FINNISH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_FINNISH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_FRENCH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_FRENCH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_GERMAN_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_GERMAN_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_GREEK_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_GREEK_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_HEBREW_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_HEBREW_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_HUNGARIAN_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_HUNGARIAN_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_ITALIAN_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_ITALIAN_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_JAPANESE_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_JAPANESE_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_NETHERLANDS_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_NETHERLANDS_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_POLISH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_POLISH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_PORTUGUESE_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_PORTUGUESE_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_RUSSIAN_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_RUSSIAN_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_SPANISH_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_SPANISH_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_THAI_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_THAI_TEXT", resourceCulture);
            }
        }
        
        internal static string LANGUAGE_UNITED_KINGDOM_TEXT {
            get {
                return ResourceManager.GetString("LANGUAGE_UNITED_KINGDOM_TEXT", resourceCulture);
            }
        }
        
        internal static string MESSAGE_VOICE_GENDER_FEMALE_TEXT {
            get {
                return ResourceManager.GetString("MESSAGE_VOICE_GENDER_FEMALE_TEXT", resourceCulture);
            }
        }
        
        internal static string MESSAGE_VOICE_GENDER_MALE_TEXT {
            get {
                return ResourceManager.GetString("MESSAGE_VOICE_GENDER_MALE_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_ALARM_RESET_BELL_TIMEOUT_TEXT {
            get {
                return ResourceManager.GetString("MS_ALARM_RESET_BELL_TIMEOUT_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_ALARM_RESET_DISARM_TEST {
            get {
                return ResourceManager.GetString("MS_ALARM_RESET_DISARM_TEST", resourceCulture);
            }
        }
        
        internal static string MS_ALARM_RESET_FOLLOW_ZONE_TEXT {
            get {
                return ResourceManager.GetString("MS_ALARM_RESET_FOLLOW_ZONE_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_BACKUP_IP_GPRS_IP_TEXT {
            get {
                return ResourceManager.GetString("MS_BACKUP_IP_GPRS_IP_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_BACKUP_IP_GPRS_ONLY_TEXT {
            get {
                return ResourceManager.GetString("MS_BACKUP_IP_GPRS_ONLY_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_BACKUP_IP_IP_GPRS_TEXT {
            get {
                return ResourceManager.GetString("MS_BACKUP_IP_IP_GPRS_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_BACKUP_IP_ONLY_TEXT {
            get {
                return ResourceManager.GetString("MS_BACKUP_IP_ONLY_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_BACKUP_VOICE_GSM_MODEM_TEXT {
            get {
                return ResourceManager.GetString("MS_BACKUP_VOICE_GSM_MODEM_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_BACKUP_VOICE_GSM_ONLY_TEXT {
            get {
                return ResourceManager.GetString("MS_BACKUP_VOICE_GSM_ONLY_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_BACKUP_VOICE_MODEM_ONLY_TEXT {
            get {
                return ResourceManager.GetString("MS_BACKUP_VOICE_MODEM_ONLY_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_BACKUP_VOICE_MODEN_GSM_TEXT {
            get {
                return ResourceManager.GetString("MS_BACKUP_VOICE_MODEN_GSM_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_CHANNEL_EXTERNAL_COM_TEXT {
            get {
                return ResourceManager.GetString("MS_CHANNEL_EXTERNAL_COM_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_CHANNEL_IP_TEXT {
            get {
                return ResourceManager.GetString("MS_CHANNEL_IP_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_CHANNEL_LRT_TEXT {
            get {
                return ResourceManager.GetString("MS_CHANNEL_LRT_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_CHANNEL_SIA_IP_TEXT {
            get {
                return ResourceManager.GetString("MS_CHANNEL_SIA_IP_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_CHANNEL_SMS_TEXT {
            get {
                return ResourceManager.GetString("MS_CHANNEL_SMS_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_CHANNEL_VOICE_TEXT {
            get {
                return ResourceManager.GetString("MS_CHANNEL_VOICE_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_FORMAT_CID_TEXT {
            get {
                return ResourceManager.GetString("MS_FORMAT_CID_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_FORMAT_SIA_TEXT {
            get {
                return ResourceManager.GetString("MS_FORMAT_SIA_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_1ST_BK_2ND_3RD_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_1ST_BK_2ND_3RD_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_1_BK_3_CALL_2_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_1_BK_3_CALL_2_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_2_BK_3_CALL_1_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_2_BK_3_CALL_1_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_CALL_ALL_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_CALL_ALL_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_CALL_MS1_AND_2_BACKUP_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_CALL_MS1_AND_2_BACKUP_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_CALL_MS1_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_CALL_MS1_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_CALL_MS2_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_CALL_MS2_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_CALL_MS3_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_CALL_MS3_TEXT", resourceCulture);
            }
        }
        
        internal static string MS_REPORT_SPLIT_NOT_CALL_TEXT {
            get {
                return ResourceManager.GetString("MS_REPORT_SPLIT_NOT_CALL_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_AS_INTERVAL_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_AS_INTERVAL_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_1_DAY_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_1_DAY_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_1_HOUR_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_1_HOUR_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_2_DAY_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_2_DAY_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_30_DAY_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_30_DAY_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_3_DAY_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_3_DAY_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_4_DAY_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_4_DAY_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_5_DAY_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_5_DAY_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_6_DAY_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_6_DAY_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DAY_7_DAY_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DAY_7_DAY_TEXT", resourceCulture);
            }
        }
        
        internal static string PERIODIC_TEST_DO_NOT_CALL_TEXT {
            get {
                return ResourceManager.GetString("PERIODIC_TEST_DO_NOT_CALL_TEXT", resourceCulture);
            }
        }
        
        internal static string PROTOCOL_DATE_TIME {
            get {
                return ResourceManager.GetString("PROTOCOL_DATE_TIME", resourceCulture);
            }
        }
        
        internal static string PROTOCOL_NTP {
            get {
                return ResourceManager.GetString("PROTOCOL_NTP", resourceCulture);
            }
        }
        
        internal static string SYSTEM_TAMPER_SOUND_BELL_AND_BUZZER_TEXT {
            get {
                return ResourceManager.GetString("SYSTEM_TAMPER_SOUND_BELL_AND_BUZZER_TEXT", resourceCulture);
            }
        }
        
        internal static string SYSTEM_TAMPER_SOUND_BELL_TEXT {
            get {
                return ResourceManager.GetString("SYSTEM_TAMPER_SOUND_BELL_TEXT", resourceCulture);
            }
        }
        
        internal static string SYSTEM_TAMPER_SOUND_BUZZER_TEXT {
            get {
                return ResourceManager.GetString("SYSTEM_TAMPER_SOUND_BUZZER_TEXT", resourceCulture);
            }
        }
        
        internal static string SYSTEM_TAMPER_SOUND_SILENT_TEXT {
            get {
                return ResourceManager.GetString("SYSTEM_TAMPER_SOUND_SILENT_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_01_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_01_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_02_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_02_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_03_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_03_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_03_30_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_03_30_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_04_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_04_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_04_30_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_04_30_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_05_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_05_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_05_30_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_05_30_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_05_45_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_05_45_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_06_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_06_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_06_30_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_06_30_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_07_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_07_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_08_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_08_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_09_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_09_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_09_30_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_09_30_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_10_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_10_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_11_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_11_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_12_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_12_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_A_13_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_A_13_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_GMT_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_GMT_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_01_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_01_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_02_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_02_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_03_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_03_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_03_30_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_03_30_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_04_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_04_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_04_30_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_04_30_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_05_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_05_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_06_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_06_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_07_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_07_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_08_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_08_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_09_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_09_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_10_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_10_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_11_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_11_00_TEXT", resourceCulture);
            }
        }
        
        internal static string TIME_ZONE_S_12_00_TEXT {
            get {
                return ResourceManager.GetString("TIME_ZONE_S_12_00_TEXT", resourceCulture);
            }
        }
    }
}
