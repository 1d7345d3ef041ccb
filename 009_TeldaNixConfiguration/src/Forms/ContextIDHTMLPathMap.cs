namespace TeldaNix.Configuration.Forms
{
    /// <summary>
    /// One row of the help mapping: a control's help ID and the topic path it opens.
    /// </summary>
    public class ContextIDHTMLPathMap
    {
        public ContextIDHTMLPathMap(string contextID, string htmlPath)
        {
            ContextID = contextID;
            HTMLPath = htmlPath;
        }

        public string ContextID { get; private set; }

        public string HTMLPath { get; set; }
    }
}
