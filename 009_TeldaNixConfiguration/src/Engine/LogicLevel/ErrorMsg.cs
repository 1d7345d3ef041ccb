using static TeldaNix.Configuration.Engine.Error.Errors;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// One error reply the device defines: the command text the panel sends and the error it means.
    /// </summary>
    public class ErrorMsg
    {
        public string ErrorCmdText;
        public GeneralErrorObj.tagAgilityError ErrorNum;
    }
}
