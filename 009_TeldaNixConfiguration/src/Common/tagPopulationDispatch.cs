using TeldaNix.Configuration.Data;

namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// Unknown is 0, so a dispatcher left unset reads as Unknown.
    /// </summary>
    public enum tagPopulationDispatch
    {
        /// <summary>
        /// Use it to prevent wrong implementation of the Dispatcher otherwise 
        /// until the Screen STOPS to use IScreen member Populate(BankStorage bank) 
        /// </summary>
        Unknown,

        Load,

        Receive,
        
        Send,
        
        RestoreDefaults
    }
}
