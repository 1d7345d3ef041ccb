using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace LightSysPlus
{
    /// <summary>
    /// The two IScreen members the RF learn screen lacks, as this part's other screens answer them:
    /// it is always received, and no item stands behind one of its controls.
    /// </summary>
    public partial class RFLernWindow
    {
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }
    }
}
