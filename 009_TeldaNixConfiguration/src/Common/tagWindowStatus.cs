namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// NotReady is 0, the default value; per its note it also covers NoDescent.
    /// </summary>
    public enum tagWindowStatus
    {
        /// <summary>
        /// Not ready includes NoDescent value
        /// </summary>
        NotReady,
        
        Operational,
        
        NoDescent,

        /// <summary>
        /// The "Destination BankSlot" argument must be passed
        /// </summary>
        StandAlone
    }
}
