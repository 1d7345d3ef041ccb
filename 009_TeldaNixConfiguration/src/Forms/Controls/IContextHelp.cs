namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// A control that names its own help topic; HelpUtility walks up the parents to the first one.
    /// </summary>
    public interface IContextHelp
    {
        string ContextHelpID { get; }
    }
}
