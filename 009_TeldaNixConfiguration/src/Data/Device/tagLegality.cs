/*
 * Lists the input formats a value can be held to. They range from numeric and text classes to
 * time, hex, serial code, telephone, IP address, domain and keypad macro. None is 0, and the
 * values are implicit.
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum tagLegality
    {
        None,

        Numeric,

        NumericString,

        NumericOrEmpty,

        Float,

        Alphabetic,

        Alphanumeric,

        Boolean,

        Time,

        DateTime,

        DateAndTime,

        Hexadecimal,

        HexadecimalCapitalLetters,

        SerialCode,

        Telephone,

        IPAddress,

        ReportCode,

        Domain,

        NetBios,

        NumericStringOrEmpty,

        KeypadMacro,

        AlphanumericSpace,
    }
}
