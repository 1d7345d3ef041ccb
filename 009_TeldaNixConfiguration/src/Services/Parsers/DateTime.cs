using System;

namespace TeldaNix.Configuration.Services.Parsers {
    /// <summary>
    /// Static helpers that convert DateTime values to and from string and long through
    /// SerializeTypeConvert. The long forms go through the string form, so they depend on the text
    /// produced for a date being readable as a long.
    /// </summary>
    public class DateTime {
        #region static members

        /// <summary>
        /// converts from date time to a string
        /// </summary>
        public static string ToString(System.DateTime dateTime ){

            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

            return serializeTypeConvert.ToString(dateTime);
        }

        /// <summary>
        ///  converts from date time to a long
        /// </summary>
        public static long ToLong(System.DateTime dateTime){

            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

            string str_date_time = serializeTypeConvert.ToString(dateTime);

            // The cast throws if ToObject returns anything other than a boxed long.
            long date_time = (long)serializeTypeConvert.ToObject(str_date_time, typeof(long));

            return date_time;
        }

        /// <summary>
        ///  converts from a string to  datetime
        /// </summary>
        public static System.DateTime ToDateTime(string dateTime ) {

            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

            return (System.DateTime)serializeTypeConvert.ToObject(dateTime, typeof(System.DateTime));
        }
        /// <summary>
        /// converts from long to date time
        /// </summary>
        public static System.DateTime ToDateTime(long dateTime ){

            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

            // The number is turned into text and parsed back as a date, so this undoes ToLong only
            // if SerializeTypeConvert reads its own text back unchanged.
            string str_date_time = serializeTypeConvert.ToString(dateTime);

            return (System.DateTime)serializeTypeConvert.ToObject(str_date_time, typeof(System.DateTime));
        }
        #endregion
        
    }
}
