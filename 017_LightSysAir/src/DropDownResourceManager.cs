using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using LightSysAir.Globals;

namespace LightSysAir
{
    /// <summary>
    /// The drop-down lists of the LightSys Air screens (LightSysPlus' DropDownResourceManager holds the same
    /// lists, but internal to its assembly).
    /// </summary>
    internal class DropDownResourceManager
    {
        public static List<DropDownItem> GetBellDelayMinSec()
        {
            List<DropDownItem> bellDelay = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.BELL_DELAY_TIME_MIN),
                    new DropDownItem(1, DropDownText.BELL_DELAY_TIME_SEC),
                };
            return bellDelay;
        }

        public static List<DropDownItem> GetDiagnosticAccessoriesOnReceiver()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.DIAGNOSTIC_RECEIVER_TEXT),
                new DropDownItem(1, DropDownText.DIAGNOSTIC_WIRLESS_ZONES_TEXT),
                new DropDownItem(2, DropDownText.DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT),
                new DropDownItem(3, DropDownText.DIAGNOSTIC_WIRLESS_KEYPADS_TEXT),
            };
        }

        public static List<DropDownItem> GetDiagnosticCommunicationType()
        {
            List<DropDownItem> communicationType = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.DIAGNOSTIC_COMMUNICATIO_IP_TEXT),
                    new DropDownItem(1, DropDownText.DIAGNOSTIC_COMMUNICATIO_GSM_TEXT),
                };
            return communicationType;
        }

        public static List<DropDownItem> GetFollowZoneOperation()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.IOEXP_FOLLOW_ZONE_ALL_TEXT), 
                new DropDownItem(1, Globals.DropDownText.IOEXP_FOLLOW_ZONE_ANY_TEXT)
            };
        }

        public static List<DropDownItem> GetLanguages2()
        {
            return new List<DropDownItem>() { 
                new DropDownItem("EN"  , Globals.DropDownText.LANGUAGE_ENGLISH_TEXT),
                new DropDownItem("ES"  , Globals.DropDownText.LANGUAGE_SPANISH_TEXT),
                new DropDownItem("IT"  , Globals.DropDownText.LANGUAGE_ITALIAN_TEXT  ),
                new DropDownItem("PL"  , Globals.DropDownText.LANGUAGE_POLISH_TEXT   ),
                new DropDownItem("CZ"  , Globals.DropDownText.LANGUAGE_CZECH_TEXT    ),
                new DropDownItem("BR"  , Globals.DropDownText.LANGUAGE_PORTUGUESE_TEXT    ),
                new DropDownItem("UK"  , Globals.DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT  ),
                new DropDownItem("FL"  , Globals.DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
                new DropDownItem("FI"  , Globals.DropDownText.LANGUAGE_FINNISH_TEXT  ),
                new DropDownItem("RU"  , Globals.DropDownText.LANGUAGE_RUSSIAN_TEXT  ),
                new DropDownItem("HU"  , Globals.DropDownText.LANGUAGE_HUNGARIAN_TEXT  ),
                new DropDownItem("IL"  , Globals.DropDownText.LANGUAGE_HEBREW_TEXT  ),
                new DropDownItem("FR"  , Globals.DropDownText.LANGUAGE_FRENCH_TEXT  ),
                new DropDownItem("NL"  , Globals.DropDownText.LANGUAGE_NETHERLANDS_TEXT  ),
                new DropDownItem("GR"  , Globals.DropDownText.LANGUAGE_GREEK_TEXT  ),
                new DropDownItem("CN"  , Globals.DropDownText.LANGUAGE_CHINESE_TEXT  ),
                new DropDownItem("DAN" , Globals.DropDownText.LANGUAGE_DANISH_TEXT),
                new DropDownItem("JP"  , Globals.DropDownText.LANGUAGE_JAPANESE_TEXT),
                new DropDownItem("TH"  , Globals.DropDownText.LANGUAGE_THAI_TEXT)  ,
                new DropDownItem("DE"  , Globals.DropDownText.LANGUAGE_GERMAN_TEXT)  ,
                new DropDownItem("AU"  , Globals.DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT  ),
                new DropDownItem("IE"  , Globals.DropDownText.LANGUAGE_ENGLISH_IRISH_TEXT  ),
                new DropDownItem("GT"  , Globals.DropDownText.LANGUAGE_ENGLISH_GT_TEXT  )
                };
        }

        public static List<DropDownItem> GetMsAlarmRestore()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(1, Globals.DropDownText.MS_ALARM_RESET_BELL_TIMEOUT_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_ALARM_RESET_FOLLOW_ZONE_TEXT),
                new DropDownItem(0, Globals.DropDownText.MS_ALARM_RESET_DISARM_TEST)
            };
        }

        public static List<DropDownItem> GetMsBackupIP()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_BACKUP_IP_IP_GPRS_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_BACKUP_IP_GPRS_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_BACKUP_IP_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_BACKUP_IP_GPRS_ONLY_TEXT)
            };
        }

        public static List<DropDownItem> GetMsBackupVoice()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_BACKUP_VOICE_MODEN_GSM_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_BACKUP_VOICE_GSM_MODEM_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_BACKUP_VOICE_MODEM_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_BACKUP_VOICE_GSM_ONLY_TEXT)
            };
        }

        public static List<DropDownItem> GetMsChannel()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, DropDownText.MS_CHANNEL_SMS_TEXT),
                new DropDownItem(4, DropDownText.MS_CHANNEL_LRT_TEXT),
                new DropDownItem(3, DropDownText.MS_CHANNEL_SIA_IP_TEXT)
            };
        }

        public static List<DropDownItem> GetMsChannel2()
        {
            // Every method builds a new list on each call, so a caller may change or sort its copy
            // without affecting other drop-downs.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_CHANNEL_SMS_TEXT),
                new DropDownItem(4, Globals.DropDownText.MS_CHANNEL_LRT_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_CHANNEL_SIA_IP_TEXT),
                new DropDownItem(5, Globals.DropDownText.MS_CHANNEL_EXTERNAL_COM_TEXT)
            };
        }

        public static List<DropDownItem> GetMsFormat()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(0, Globals.DropDownText.MS_FORMAT_CID_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_FORMAT_SIA_TEXT)
            };
        }

        public static List<DropDownItem> GetMsPeriodicTestAs()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT), 
                new DropDownItem(1, Globals.DropDownText.PERIODIC_TEST_AS_INTERVAL_TEXT)
            };
        }

        public static List<DropDownItem> GetMsReportSplit()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_REPORT_SPLIT_NOT_CALL_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS1_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS2_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS3_TEXT),
                new DropDownItem(4, Globals.DropDownText.MS_REPORT_SPLIT_CALL_ALL_TEXT),
                new DropDownItem(5, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS1_AND_2_BACKUP_TEXT),
                new DropDownItem(6, Globals.DropDownText.MS_REPORT_SPLIT_1ST_BK_2ND_3RD_TEXT),
                new DropDownItem(7, Globals.DropDownText.MS_REPORT_SPLIT_1_BK_3_CALL_2_TEXT),
                new DropDownItem(8, Globals.DropDownText.MS_REPORT_SPLIT_2_BK_3_CALL_1_TEXT)
            };
        }

        public static List<DropDownItem> GetPeriodicTestDays()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT),
                new DropDownItem(8, Globals.DropDownText.PERIODIC_TEST_DAY_1_HOUR_TEXT),
                new DropDownItem(1, Globals.DropDownText.PERIODIC_TEST_DAY_1_DAY_TEXT),
                new DropDownItem(2, Globals.DropDownText.PERIODIC_TEST_DAY_2_DAY_TEXT),
                new DropDownItem(3, Globals.DropDownText.PERIODIC_TEST_DAY_3_DAY_TEXT),
                new DropDownItem(4, Globals.DropDownText.PERIODIC_TEST_DAY_4_DAY_TEXT),
                new DropDownItem(5, Globals.DropDownText.PERIODIC_TEST_DAY_5_DAY_TEXT),
                new DropDownItem(6, Globals.DropDownText.PERIODIC_TEST_DAY_6_DAY_TEXT),
                new DropDownItem(7, Globals.DropDownText.PERIODIC_TEST_DAY_7_DAY_TEXT),
                new DropDownItem(9, Globals.DropDownText.PERIODIC_TEST_DAY_30_DAY_TEXT)
            };
        }

        public static List<DropDownItem> GetProtocol()
        {
            return new List<DropDownItem>() { 
                new DropDownItem(1  , Globals.DropDownText.PROTOCOL_NTP),
                new DropDownItem(2  , Globals.DropDownText.PROTOCOL_DATE_TIME)
                };
        }

        public static List<DropDownItem> GetSystemTamperSound()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.SYSTEM_TAMPER_SOUND_SILENT_TEXT),
                new DropDownItem(1, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_TEXT),
                new DropDownItem(2, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BUZZER_TEXT),
                new DropDownItem(3, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_AND_BUZZER_TEXT)
            };
        }

        public static List<DropDownItem> GetTimeZone()
        {
            return new List<DropDownItem>() { 
                new DropDownItem(0  ,Globals.DropDownText.TIME_ZONE_S_12_00_TEXT ),
                new DropDownItem(1  ,Globals.DropDownText.TIME_ZONE_S_11_00_TEXT),
                new DropDownItem(2  ,Globals.DropDownText.TIME_ZONE_S_10_00_TEXT),
                new DropDownItem(3  ,Globals.DropDownText.TIME_ZONE_S_09_00_TEXT),
                new DropDownItem(4  ,Globals.DropDownText.TIME_ZONE_S_08_00_TEXT),
                new DropDownItem(5  ,Globals.DropDownText.TIME_ZONE_S_07_00_TEXT),
                new DropDownItem(6  ,Globals.DropDownText.TIME_ZONE_S_06_00_TEXT),
                new DropDownItem(7  ,Globals.DropDownText.TIME_ZONE_S_05_00_TEXT),
                new DropDownItem(8  ,Globals.DropDownText.TIME_ZONE_S_04_30_TEXT),
                new DropDownItem(9  ,Globals.DropDownText.TIME_ZONE_S_04_00_TEXT),
                new DropDownItem(10 ,Globals.DropDownText.TIME_ZONE_S_03_30_TEXT),
                new DropDownItem(11 ,Globals.DropDownText.TIME_ZONE_S_03_00_TEXT),
                new DropDownItem(12 ,Globals.DropDownText.TIME_ZONE_S_02_00_TEXT),
                new DropDownItem(13 ,Globals.DropDownText.TIME_ZONE_S_01_00_TEXT),
                new DropDownItem(14 ,Globals.DropDownText.TIME_ZONE_GMT_TEXT),
                new DropDownItem(15 ,Globals.DropDownText.TIME_ZONE_A_01_00_TEXT),
                new DropDownItem(16 ,Globals.DropDownText.TIME_ZONE_A_02_00_TEXT),
                new DropDownItem(17 ,Globals.DropDownText.TIME_ZONE_A_03_00_TEXT),
                new DropDownItem(18 ,Globals.DropDownText.TIME_ZONE_A_03_30_TEXT),
                new DropDownItem(19 ,Globals.DropDownText.TIME_ZONE_A_04_00_TEXT),
                new DropDownItem(20 ,Globals.DropDownText.TIME_ZONE_A_04_30_TEXT),
                new DropDownItem(21 ,Globals.DropDownText.TIME_ZONE_A_05_00_TEXT),
                new DropDownItem(22 ,Globals.DropDownText.TIME_ZONE_A_05_30_TEXT),
                new DropDownItem(23 ,Globals.DropDownText.TIME_ZONE_A_05_45_TEXT),
                new DropDownItem(24 ,Globals.DropDownText.TIME_ZONE_A_06_00_TEXT),
                new DropDownItem(25 ,Globals.DropDownText.TIME_ZONE_A_06_30_TEXT),
                new DropDownItem(26 ,Globals.DropDownText.TIME_ZONE_A_07_00_TEXT),
                new DropDownItem(27 ,Globals.DropDownText.TIME_ZONE_A_08_00_TEXT),
                new DropDownItem(28 ,Globals.DropDownText.TIME_ZONE_A_09_00_TEXT),
                new DropDownItem(29 ,Globals.DropDownText.TIME_ZONE_A_09_30_TEXT),
                new DropDownItem(30 ,Globals.DropDownText.TIME_ZONE_A_10_00_TEXT),
                new DropDownItem(31 ,Globals.DropDownText.TIME_ZONE_A_11_00_TEXT),
                new DropDownItem(32 ,Globals.DropDownText.TIME_ZONE_A_12_00_TEXT),
                new DropDownItem(33 ,Globals.DropDownText.TIME_ZONE_A_13_00_TEXT) 
                };
        }

        public static List<DropDownItem> MessageVoiceVolume()
        {
            List<DropDownItem> items = new List<DropDownItem>();
            for (int level = 1; level <= 10; level++)
                items.Add(new DropDownItem(level, level.ToString()));
            return items;
        }

        public static List<DropDownItem> MessageVoiceGender()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.MESSAGE_VOICE_GENDER_MALE_TEXT),
                new DropDownItem(1, DropDownText.MESSAGE_VOICE_GENDER_FEMALE_TEXT)
            };
        }
    }
}
