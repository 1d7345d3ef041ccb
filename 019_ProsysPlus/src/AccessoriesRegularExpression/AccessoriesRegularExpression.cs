/*
 * Groups the choices for accessory and panel settings as enums nested in one class. The class has
 * no fields, and its constructor does nothing, so it only scopes the enum names. Each enum maps a
 * choice to an integer, either by declaration order from zero or by explicit values. Several enums
 * give two names the same value: those names compare equal, and a number cast back to the enum
 * names only one of them.
 */
namespace ProsysPlus.AccessoriesRegularExpression
{
    class AccessoriesRegularExpression
    {
        public AccessoriesRegularExpression()
        {
        }

        public enum AlarmLogic
        {
            PirAndMw,
            PirOrMw,
        }

        public enum AntiMaskSensitivity
        {
            Low,
            High,
        }

        public enum AuxiliaryRelayMode//4.1.3
        {
            Off,
            /// <summary>
            /// Names that would begin with a digit carry a leading underscore because a C#
            /// identifier cannot start with a digit.
            /// </summary>
            _24Hours,
            NightOnly,
        }

        public enum AuxiliaryRelayTime//4.1.3
        {		
            _2Point2Sec,		
            _2Min,		
            _4Min,		
            _8Min,
        }

        public enum BellDelayTime
        { 
            Min,
            Sec,
        }

        public enum DiagnosticAccessoriesOnReceiver
        {
            Receiver,
            WirelessZones,
            WirelessKeyfobs,
            WirelessKeypad,
            WirelessSiren,
            WirelessRepeater,
        }
        
        public enum DiagnosticBusDeviceAccessories
        {
            BusDetector,
            ZoneExpander,
            Siren,
            PowerSupply,
            Lrt,
            DoorOpener,
            BusZoneExpander,
            OutputExpander,
        }

        public enum DiagnosticCommunicationType
        {
            Ip,
            Gsm,
            Pstn,
        }

        public enum ExplosionSensitivity
        {
            off,
            on,
        }
        
        public enum InterferenceTime//4.1.3
        {		
            _10sec,		
            _20sec,		
            _40sec,		
            _80sec,
        }

        public enum KeyfobButtonType
        {
            NotUsed,
            Arm,
            Disarm,
            Stay,
            Group,
            UO,
            Panic,
            StatusVoice,
        }

        /// <summary>
        /// Off is 0 and ThreeLed is 4. RedOnly follows as 5, and On is also 4, so Leds.On equals
        /// Leds.ThreeLed and a stored 4 cannot tell them apart.
        /// </summary>
        public enum Leds
        {
            Off,  
            ThreeLed = 4,
            RedOnly,  
            On = 4 
        }

        public enum LensType
        { 
            WideEngle,  
            BarrierOrLr,
        }
        
        public enum LoopResponse
        {		
            Normal,		
            Slow,		
            Fast,		
            VeryFast,		
            Hour05,		
            Hour1,		
            Hours15,		
            Hours2,		
            Hour25,		
            Hours3,		
            Hours35,		
            Hours4,	
        }

        /// <summary>
        /// Members take 0 to 13 in declaration order, so reordering them changes the number each
        /// resistor pair maps to.
        /// </summary>
        public enum MainBoardZonesResistance
        {
            Custom,
            Eol_2200_Deol_2200,
            Eol_4700_Deol_6800,
            Eol_6800_Deol_2200,
            Eol_10000_Deol_10000,
            Eol_3740_Deol_6980,
            Eol_2700_Deol_2700,
            Eol_4700_Deol_4700,
            Eol_3300_Deol_4700,
            Eol_1000_Deol_1000,
            Eol_3320_Deol_3300,
            Eol_5600_Deol_5600,
            Eol_2200_Deol_1100,
            Eol_2200_Deol_4700,
        }
        /// <summary>
        /// This enum keeps the same order and values as MainBoardZonesResistance and differs only
        /// in the name for 2, which adds a Teol part, so a numeric cast between the two keeps each
        /// pair.
        /// </summary>
        public enum MainBoardZonesResistance2
        {
            Custom,
            Eol_2200_Deol_2200,
            Eol_4700_Deol_6800_Teol_12000,
            Eol_6800_Deol_2200,
            Eol_10000_Deol_10000,
            Eol_3740_Deol_6980,
            Eol_2700_Deol_2700,
            Eol_4700_Deol_4700,
            Eol_3300_Deol_4700,
            Eol_1000_Deol_1000,
            Eol_3320_Deol_3300,
            Eol_5600_Deol_5600,
            Eol_2200_Deol_1100,
            Eol_2200_Deol_4700,
        }

        /// <summary>
        /// Values fall as the range grows: Max is 0, Percent85 is 1, Percent65 is 2, Percent50 is
        /// 5, Percent25 is 6, Min is 7 and Trimmer is 8. Percent80 to Percent20 reuse 1, 2, 5 and
        /// 6, so each equals its Percent85 to Percent25 neighbour.
        /// </summary>
        public enum MwRange
        {
            Min=7,
            Percent25=6,
            Percent50=5,
            Percent65=2,
            Percent85=1, 
            Max=0,
            Trimmer=8,  
            Percent20=6,
            Percent40=5,
            Percent60=2,
            Percent80=1,
        }

        /// <summary>
        /// Act shares 4 with High, and no member is 0, so default(PirSensitivity) has no name.
        /// </summary>
        public enum PirSensitivity
        { 
            Low=1,
            Medium=2,
            Normal=3,
            High=4,
            Act=4
        }
        /// <summary>
        /// Low and High use the same numbers as in PirSensitivity, so a cast keeps these two
        /// choices.
        /// </summary>
        public enum PirSensitivity2
        {
            Low = 1,
            High = 4,
        }
        
        public enum PstnDialMethod//4.1.3
        { 
            Dtmf,
            Pulse20Bps,
            Pulse10Bps,
        }

        public enum PstnModemProtocolType//4.1.3
        { 
            V21,
            Bell103,
        }

        public enum SeismSensitivity
        { 
            Level1,  
            Level2,  
            Level3,  
            Level4,  
            Level5,  
            Level6,  
            Level7,  
            Level8,
        }

        public enum SelfTest//4.1.3
        { 
            Remote,
            Local,
        }

        /// <summary>
        /// Values step by 2, and 6 is the sum of Bell 2 and Buzzer 4. SoundAtDisarm and SoundAtStay
        /// use the same numbers.
        /// </summary>
        public enum SoundAtArm
        { 
            Silent,
            Bell = 2,
            Buzzer = 4,
            BellBuzzer = 6,
            DoorChime = 8,
        }

        public enum SoundAtDisarm
        { 
            Silent,
            Bell = 2,
            Buzzer = 4,
            BellBuzzerr = 6,
            DoorChime = 8,
        }

        public enum SoundAtStay
        { 
            Silent,
            Bell = 2,
            Buzzer = 4,
            BellBuzzerr = 6,
            DoorChime = 8,
        }

        public enum SystemWirelessLostSound
        {
            Trouble,
            Tamper,
        }

        public enum Temperature
        {
            off,
            on,
        }

        /// <summary>
        /// Unassigned members count up from the one before: Russian is 2, SpanishSpain to Czech are
        /// 5 to 10, Danish to Hebrew are 13 to 18, and Swedish and Norwegian are 26 and 27. Numbers
        /// such as 3, 11 and 19 have no name, so Enum.IsDefined returns false for them.
        /// </summary>
        public enum VoiceLanguage
        {
            EnglishUs = 1,
            Russian,
            German = 4,
            SpanishSpain,
            Italian,
            Greek,
            Chinese,
            Polish,
            Czech,
            DutchNetherland = 12, 
            Danish,
            PortuguesePortugal,
            Finish,
            PortugueseBrazil,
            FrenchFrance,
            Hebrew,
            EnglishUk = 20,
            SpanishSouthAmerica = 25,
            Swedish,
            Norwegian,
            Korean = 36,
            Thai = 34,
        }
    }
}
