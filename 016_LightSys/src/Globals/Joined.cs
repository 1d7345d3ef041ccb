// The LightSys screens read ProsysPlus's drop-down texts and Glacial list texts: each class is
// ProsysPlus's resource class under this part's name, so its static members resolve here.
namespace LightSys.Globals
{
    internal class DropDownText : ProsysPlus.Globals.DropDownText { }

    internal class GlacialExtension : ProsysPlus.Globals.GlacialExtension { }
}
