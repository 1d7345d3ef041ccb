namespace Agility.Globals
{
    // The drop-down texts of the Agility screens are those of WiCommPro.
    internal class DropDownText : WiCommPro.Globals.DropDownText { }
}
