/*
 * Adds a context help ID to the standard panel: ContextHelpID returns the value set on it, or the
 * control's Name whenever that value is null or empty.
 */
using System.Windows.Forms;

using TeldaNix.Configuration.Forms.Controls;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class PanelEx : Panel, IContextHelp
    {
        private string m_sContextID;

        #region IContextHelp Members

        public string ContextHelpID
        {
            get
            {
                if (string.IsNullOrEmpty(m_sContextID))
                    return this.Name;
                else
                    return m_sContextID;
            }
            set
            {
                m_sContextID = value;
            }
        }

        #endregion

    }
}
