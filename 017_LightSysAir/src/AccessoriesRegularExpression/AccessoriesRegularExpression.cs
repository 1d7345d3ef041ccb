/*
 * Gathers the numeric codes for panel and accessory settings into nested enums: voice language,
 * keyfob buttons, arm, stay and disarm sounds, dialing, modem protocol, bell delay unit,
 * diagnostics and loop response. The class holds no fields or methods, so callers reach each set
 * as AccessoriesRegularExpression.EnumName and cast between it and the stored integer.
 */
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace LightSysAir.AccessoriesRegularExpression
{
    internal class AccessoriesRegularExpression
    {
        /// <summary>
        /// Codes are not contiguous, since 3, 11 and 19 have no member, so casting such an integer
        /// gives an unnamed value that Enum.IsDefined rejects.
        /// </summary>
        public enum VoiceLanguage
        {
            EnglishUs = 1,
            Russian = 2,
            German = 4,
            SpanishSpain = 5,
            Italian = 6,
            Greek = 7,
            Chinese = 8,
            Polish = 9,
            Czech = 10,
            DutchNetherland = 12,
            Danish = 13,
            PortuguesePortugal = 14,
            Finish = 15,
            PortugueseBrazil = 16,
            FrenchFrance = 17,
            Hebrew = 18,
            EnglishUk = 20,
            SpanishSouthAmerica = 25,
            Swedish = 26,
            Norwegian = 27,
            Korean = 36,
            /// <summary>
            /// Listed after Korean although its code 34 is lower, since member order does not
            /// change the numeric value.
            /// </summary>
            Thai = 34,
        }

        public enum KeyfobButtonType
        {
            NotUsed = 0,
            Arm = 1,
            Disarm = 2,
            Stay = 3,
            Group = 4,
            UO = 5,
            Panic = 6,
            StatusVoice = 7,
        }

        public enum SoundAtArm
        {
            Silent = 0,
            Bell = 2,
            Buzzer = 4,
            /// <summary>
            /// Its code 6 equals Bell (2) plus Buzzer (4), so Bell | Buzzer gives the same value.
            /// </summary>
            BellBuzzer = 6,
            DoorChime = 8,
        }

        public enum SoundAtStay
        {
            Silent = 0,
            Bell = 2,
            Buzzer = 4,
            BellBuzzerr = 6,
            DoorChime = 8,
        }

        public enum SoundAtDisarm
        {
            Silent = 0,
            Bell = 2,
            Buzzer = 4,
            BellBuzzerr = 6,
            DoorChime = 8,
            DingDongChime = 9,
            WestminsterChime = 10,
        }

        public enum SystemWirelessLostSound
        {
            Trouble = 0,
            Tamper = 1,
        }

        public enum PstnDialMethod
        {
            Dtmf = 0,
            Pulse20Bps = 1,
            Pulse10Bps = 2,
        }

        public enum PstnModemProtocolType
        {
            V21 = 0,
            Bell103 = 1,
        }

        public enum BellDelayTime
        {
            Min = 0,
            Sec = 1,
        }

        public enum DiagnosticCommunicationType
        {
            Ip = 0,
            Gsm = 1,
            Pstn = 2,
        }

        public enum DiagnosticAccessoriesOnReceiver
        {
            Receiver = 0,
            WirelessZones = 1,
            WirelessKeyfobs = 2,
            WirelessKeypad = 3,
            WirelessSiren = 4,
            WirelessRepeater = 5,
        }

        /// <summary>
        /// Values 0 to 3 are the named speeds and 4 to 11 are the hour-based entries, one per step
        /// with no gaps.
        /// </summary>
        public enum LoopResponse
        {
            Normal = 0,
            Slow = 1,
            Fast = 2,
            VeryFast = 3,
            Hour05 = 4,
            Hour1 = 5,
            Hours15 = 6,
            Hours2 = 7,
            Hour25 = 8,
            Hours3 = 9,
            Hours35 = 10,
            Hours4 = 11,
        }

    }
}
