/*
 * Supplies two fixed drop-down option lists, one for Wi-Fi security type and one for bus speed,
 * each pairing the integer values 0 and 1 with display text.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using ProsysPlus.Globals;

namespace ProsysPlus
{
	internal partial class DropDownResourceManager
	{
    /// <summary>
    /// A new list is built on every call, so callers may change it without affecting other callers.
    /// </summary>
    public static List<DropDownItem> GetWifiSecurityType()
    {
        return new List<DropDownItem>
        { 
          new DropDownItem(0, DropDownText.WIFI_SECURITY_TYPE_OPEN_TEXT),
          new DropDownItem(1, DropDownText.WIFI_SECURITY_TYPE_WPA_TEXT)
        };
    }

    public static List<DropDownItem> GetBus4Speed()
    {
        return new List<DropDownItem>
        {
          new DropDownItem(0, DropDownText.FAST_BUS4_NORMAL_TEXT),
          new DropDownItem(1, DropDownText.FAST_BUS4_FAST_TEXT)
        };
    }
	}
}
