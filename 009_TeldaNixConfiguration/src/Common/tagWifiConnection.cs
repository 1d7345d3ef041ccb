/*
 * Wi-Fi connection methods: Scan, Manually or WPS.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagWifiConnection
    {
        Scan,

        Manually,

        WPS
    }
}
