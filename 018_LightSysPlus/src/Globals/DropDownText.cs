// The LightSysPlus screens read ProsysPlus's drop-down texts: this is ProsysPlus's resource class
// under this part's name, so its static members resolve here.
namespace LightSysPlus.Globals
{
    internal class DropDownText : ProsysPlus.Globals.DropDownText { }
}
