/*
 * Shows a dialog that lets the user pick how an existing database is handled (recreate, upgrade or
 * cancel) and exposes the pick through UserChoice. The constructor builds the designer layout and
 * then calls Populate. Populate compares the database's version with the configured version and
 * with the relationship's engine base version, and enables the upgrade option only when every
 * check passes. Clicks on an option panel or any of its children go through control_Click, which
 * moves the arrow image and records the choice, while the hover handlers tint the panel under the
 * mouse. The caller reads the choice after buttonSelect closes the form.
 */
using TeldaNix.Configuration.Database.Link;
using DatabaseInterface;

namespace SystemOrganizer
{
    using System;
    using System.Windows.Forms;
    using TeldaNix.Configuration.BaseClass;
    using System.Drawing;
    using TeldaNix.Configuration.Forms;

    public partial class UserChooseWindow : Form
    {
        /// <summary>
        /// Set by each constructor call; being static, all instances share the values from the most
        /// recently constructed window.
        /// </summary>
        static string ModuleName;
        static string ClassName;
        /// <summary>
        /// Starts from the AppDomain "LOG4NET" entry, and each constructor overwrites it with its
        /// argument, so the newest window's logger is used by every instance.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

        /// <summary>
        /// Set to Cancel before the form is built and changed only in control_Click, so closing
        /// without clicking an option reports Cancel.
        /// </summary>
        public TagDbCreateChoose UserChoice { get; private set; }

        public UserChooseWindow(DatabaseInformation dbInfo, Relationship relationship, RalnotixLoggingClass RLC)
        {
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            // A null argument falls back to the AppDomain logger, and only in that case is the
            // logger's class name set.
            _RalnotixLoggingClass = RLC;
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            this.UserChoice = TagDbCreateChoose.Cancel;
            InitializeComponent();
            InitializeGui();

            // Must run after InitializeComponent because it writes to the labels and the upgrade
            // panel created there.
            Populate(dbInfo, relationship);

        }

        /// <summary>
        /// Builds "ClassName.func" for log entries, or an empty string when either part is null.
        /// </summary>
        static private string FunctionName(string funcNameIn)
        {
            string retVal = string.Empty;

            if ((ClassName != null) && (funcNameIn != null))
            {
                retVal = string.Format("{0}.{1}", ClassName, funcNameIn);
            }

            return retVal;
        }

        private void InitializeGui()
        {
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// Used only for log output. An empty string stands for the configured version, the dots
        /// are removed and the rest is parsed, so "1.2.3" gives 123. A non-numeric part makes
        /// Convert.ToInt32 throw, which Populate catches.
        /// </summary>
        static private int GetNumericVersion(string version)
        {
            if (version.Length == 0)
            {
                version = TeldaNix.Configuration.Settings.Database.Version;
            }

            string strTmp = version.Replace(".", string.Empty);

            int retVal = Convert.ToInt32(strTmp);

            return retVal;
        }

        static private int CompareVersions(string versionA, string versionB)
        {
            // An empty version is read as the configured version; parts are compared one by one.
            string[] partsA = (versionA.Length == 0 ? TeldaNix.Configuration.Settings.Database.Version : versionA).Split('.');
            string[] partsB = (versionB.Length == 0 ? TeldaNix.Configuration.Settings.Database.Version : versionB).Split('.');

            // Missing parts count as zero, so "1.2" equals "1.2.0". Parts compare as numbers, so
            // "1.10" is greater than "1.9" (10 against 9).
            for (int i = 0; i < Math.Max(partsA.Length, partsB.Length); i++)
            {
                int a = i < partsA.Length ? Convert.ToInt32(partsA[i]) : 0;
                int b = i < partsB.Length ? Convert.ToInt32(partsB[i]) : 0;
                if (a != b)
                {
                    return a.CompareTo(b);
                }
            }

            return 0;
        }

        private void Populate(DatabaseInformation dbInfo, Relationship relationship)
        {
            // Plain string equality: an upgrade is considered only when the stored version differs
            // from the configured one, and each gate below can clear the flag.
            bool upgradeAvail = dbInfo.Version.Equals(TeldaNix.Configuration.Settings.Database.Version);

            upgradeAvail = !upgradeAvail;

            try
            {
                if (upgradeAvail)
                {
                    // Check that XML is not smaller than the Engine Database version
                    int dbVersionAsInt  = GetNumericVersion(dbInfo.Version);
                    int engVersionAsInt = GetNumericVersion(relationship.EngineBaseVersion);

                    _RalnotixLoggingClass.ApplLog.Information(string.Format("DB Version {0}, XML EngBaseVer {1}", dbVersionAsInt, engVersionAsInt));

                    upgradeAvail = (CompareVersions(dbInfo.Version, relationship.EngineBaseVersion) >= 0);
                }

                if (upgradeAvail)
                {
                    int dbVersionAsInt = GetNumericVersion(dbInfo.Version);
                    int settVersionAsInt = GetNumericVersion(TeldaNix.Configuration.Settings.Database.Version);

                    _RalnotixLoggingClass.ApplLog.Information(string.Format("DB Version {0}, Configuration Setting version {1}", dbVersionAsInt, settVersionAsInt));

                    // The configured version must be strictly newer than the database's. With
                    // configured "2.1" and database "2.0" the compare gives 1 and the flag stays
                    // set.
                    upgradeAvail = (CompareVersions(TeldaNix.Configuration.Settings.Database.Version, dbInfo.Version) > 0);
                }

                // Check that there is an upgrade available for this version in XML
                if (upgradeAvail)
                {
                    upgradeAvail = relationship.UpgradeExists(dbInfo.Version);

                    _RalnotixLoggingClass.ApplLog.Information(string.Format("Index in upgrade array {0}", upgradeAvail));

                }

                // A disabled panel also disables its children in WinForms, so control_Click cannot
                // select Upgrade while this is false.
                this.panelUpgrateText.Enabled = upgradeAvail;

                this.labelRequiredDBVersion.Text = TeldaNix.Configuration.Settings.Database.Version;
                this.labelCurrentDBVersion.Text = dbInfo.Version;
            }
            catch (System.Exception ex)
            {
                // Any exception, such as a non-numeric version part, skips the remaining steps, so
                // the panel keeps its designer Enabled value and the labels stay unset.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Only closes the form; the caller reads UserChoice afterwards.
            this.Close();
        }

        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel indePanel;

            // Exact type check: the event comes either from an option panel itself or from one of
            // its child controls, whose Parent is the panel to tint.
            if (sender.GetType() == typeof(Panel))
            {
                indePanel = (Panel)sender;
            }
            else
            {
                indePanel = (Panel)((System.Windows.Forms.Control)sender).Parent;
            }

            indePanel.BackColor = Color.FromArgb(173, 213, 235);
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel indePanel;

            if (sender.GetType() == typeof(Panel))
            {
                indePanel = (Panel)sender;
            }
            else
            {
                indePanel = (Panel)((System.Windows.Forms.Control)sender).Parent;
            }

            // Restores the option panel to the background of panelBase, which holds all three
            // options.
            indePanel.BackColor = this.panelBase.BackColor;
        }

        private void control_Click(object sender, EventArgs e)
        {

            // All arrows are cleared first so only the selected option shows one. A click that
            // matches no option leaves no arrow shown and UserChoice unchanged.
            this.pictureBoxCancel.Image = null;
            this.pictureBoxRecreate.Image = null;
            this.pictureBoxUpgrade.Image = null;

            if (sender.GetType() == typeof(Panel))
            {
                if (sender.Equals(this.panelRecreateText))
                {
                    this.UserChoice = TagDbCreateChoose.ReNew;
                    this.pictureBoxRecreate.Image = Properties.Resources.green_right_arrow_16X16;
                    return;
                }

                if (sender.Equals(this.panelUpgrateText))
                {
                    this.UserChoice = TagDbCreateChoose.Upgrade;
                    this.pictureBoxUpgrade.Image = Properties.Resources.green_right_arrow_16X16;
                    return;
                }

                if (sender.Equals(this.panelCancelText))
                {
                    this.UserChoice = TagDbCreateChoose.Cancel;
                    this.pictureBoxCancel.Image = Properties.Resources.green_right_arrow_16X16;
                    return;
                }

            }
            else
            {
                // Children are matched by membership in each option panel's Controls, so its
                // labels and picture box select the same option as the panel.
                Control indeControl = (Control)sender;

                if (this.panelRecreateText.Controls.Contains(indeControl))
                {
                    this.UserChoice = TagDbCreateChoose.ReNew;
                    this.pictureBoxRecreate.Image = Properties.Resources.green_right_arrow_16X16;
                    return;
                }

                if (this.panelUpgrateText.Controls.Contains(indeControl))
                {
                    this.UserChoice = TagDbCreateChoose.Upgrade;
                    this.pictureBoxUpgrade.Image = Properties.Resources.green_right_arrow_16X16;
                    return;
                }

                if (this.panelCancelText.Controls.Contains(indeControl))
                {
                    this.UserChoice = TagDbCreateChoose.Cancel;
                    this.pictureBoxCancel.Image = Properties.Resources.green_right_arrow_16X16;
                    return;
                }

            }
        }
      
    }
    }
