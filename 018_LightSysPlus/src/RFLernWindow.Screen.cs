using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace LightSysPlus
{
    /// <summary>
    /// The IScreen members and event raisers the RF learn screen's other pieces call, as this part's
    /// other screens have them: it is always received, and no item stands behind one of its controls.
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
    
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args = null)
        {
            if (RequestExecute != null)
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
        }

        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        private void FireFinishedEvent()
        {
            if (Finished != null)
                Finished(this, EventArgs.Empty);
        }
    
        private void FireCanceledEvent()
        {
            if (Canceled != null)
                Canceled(this, EventArgs.Empty);
        }
    }
}
