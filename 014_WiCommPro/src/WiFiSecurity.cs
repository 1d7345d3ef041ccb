namespace WiCommPro
{
    /// <summary>
    /// Wi-Fi security type codes the panel reports for the IP card (read by the diagnostics screen).
    /// </summary>
    public enum WiFiSecurity
    {
        OPEN = 0,
        WPA_OR_WAP2 = 1,
        UNKNOWN = 2
    }
}
