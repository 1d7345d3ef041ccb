namespace NUD.Globals
{
    /// <summary>
    /// The list-column texts the windows read as NUD.Globals.GlacialExtension: the resource class
    /// that SYVIVIO.Globals holds, under this name.
    /// </summary>
    internal class GlacialExtension : SYVIVIO.Globals.GlacialExtension
    {
    }
}
