using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// Base form class with IContextHelp implementation.
    /// </summary>
    public class FormEx : Form, IContextHelp
    {
        private System.ComponentModel.IContainer components;

        public FormEx()
        {
            InitializeComponent();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.None;
            Text = @"FormEx";
        }

        #region IContextHelp Members

        /// <summary>
        /// The ID associated with this form.
        /// </summary>
        /// <remarks>
        /// Convention is for this ID to match the Assembly type name of the derived
        /// class i.e. <code>GetType().FullName</code>. With this convention the form editor
        /// will automatically find the correct node based upon the type name. If a non-standard
        /// ID is required then the derived class will need to override this method. The latter
        /// would be the case if the form shared a chm file topic with another form. Derived classes
        /// that have multiple help anchors should have this method return the most significant ID.
        /// </remarks>
        /// <seealso cref="ContextHelpID"/>
        /// <seealso cref="HelpUtility.ProcessHelpRequest"/>
        public string ContextHelpID
        {
            get
            {
                // Uses the runtime type, so each derived form gets its own ID, e.g.
                // "TeldaNix.Configuration.Forms.Dialogs.LoginWindow".
                return GetType().FullName;
            }
        }

        #endregion
        /// <summary>
        /// Handles help click.
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>
        /// See ms-help://MS.VSCC/MS.MSDNVS/winforms/wfref/cls_system_windows_forms_helpeventargs_members.htm?frame=true
        /// </remarks>
        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            // Help is shown before the base class raises HelpButtonClicked to subscribers.
            HelpUtility.ProcessHelpRequest(this);
            base.OnHelpButtonClicked(e);
            // Cancel is set after the base call, so it overrides any subscriber's choice and the
            // form never enters question-mark help mode.
            e.Cancel = true;
        }

        public bool ExitProgrammingFlag
        {
            set { }
            get { return false; }
        }
    }
}
