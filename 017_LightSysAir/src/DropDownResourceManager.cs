using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using LightSysAir.Globals;

namespace LightSysAir
{
    /// <summary>
    /// The drop-down lists of the LightSys Air screens: ProsysPlus' lists, and the ones it lacks.
    /// </summary>
    internal class DropDownResourceManager : ProsysPlus.DropDownResourceManager
    {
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
