namespace TeldaNix.Configuration.BaseClass
{
    /// <summary>
    /// Codes of the error messages written through DrvLog.WriteLogError.
    /// </summary>
    public enum eErrorMessageCode
    {
        InputTextNotValid = 1,

        CommandAlreadyRemoved = 2
    }
}
