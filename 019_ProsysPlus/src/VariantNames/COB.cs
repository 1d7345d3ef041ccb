/*
 * Holds two fixed key strings as read-only static properties, nothing more.
 */
namespace ProsysPlus.VariantNames
{
    public class COB
    {
        #region Cob
        public static string GetType => "DTYPCOB";
        public static string GetAlocConectCobType => "DGETGCOB";
        #endregion
    }
}
