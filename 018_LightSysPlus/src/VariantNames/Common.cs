/*
 * Provides the shared sentinel index that name builders compare indexes against.
 */
namespace LightSysPlus.VariantNames
{
    public class Common
    {
        public static int NoneIndex
        {
            get
            {
                return -9999;
            }
        }
    }
}
