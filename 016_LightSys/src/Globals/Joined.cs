// The LightSys screens read ProsysPlus's drop-down texts and Glacial list texts: each class is
// ProsysPlus's resource class under this part's name, so its static members resolve here. The
// one text ProsysPlus lacks is kept in this part's DropDownText.resx.
namespace LightSys.Globals
{
    internal class DropDownText : ProsysPlus.Globals.DropDownText
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static new global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("LightSys.Globals.DropDownText", typeof(DropDownText).Assembly);
                return resourceMan;
            }
        }

        internal static string MS_CHANNEL_EXTERNAL_COM_TEXT => ResourceManager.GetString("MS_CHANNEL_EXTERNAL_COM_TEXT", Culture);
    }

    internal class GlacialExtension : ProsysPlus.Globals.GlacialExtension { }
}
