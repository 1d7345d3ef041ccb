using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace LightSysAir
{
    partial class StatusWindow
    {
        public bool IsScreenInFocus { get; set; }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
    }
}
