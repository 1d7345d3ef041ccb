/*
 * Defines the sentinel index that the indexed key builders test for.
 */
namespace ProsysPlus.VariantNames
{
    public class Common
    {
        public static int NoneIndex => -9999;
    }
}
