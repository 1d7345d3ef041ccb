/*
 * Supplies two fixed COB names as static properties, each returning one literal with no index.
 */
namespace LightSysPlus.VariantNames
{
    public class COB
    {
        public static string GetType
        {
            get
            {
                return "DTYPCOB";
            }
        }
        public static string GetAlocConectCobType
        {
            get
            {
                return "DGETGCOB";
            }
        }
    }
}
