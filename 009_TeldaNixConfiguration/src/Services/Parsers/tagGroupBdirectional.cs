namespace TeldaNix.Configuration.Services.Parsers
{
    /// <summary>
    /// Whether a parsed accessory talks one way or two ways, and for two-way keyfobs, keypads and
    /// repeaters whether supervision is on.
    /// </summary>
    public enum tagGroupBdirectional
    {
        Unknown,

        OneWay,

        TwoWay,

        TwoWayWithSupEnamble,

        TwoWayWithSupDisable
    }
}
