/*
 * A modal dialog that asks for a start and an end timestamp in two up-down pickers. Both pickers
 * use the culture-based custom format from DateTimeTypeEditor. OK only closes the dialog when
 * start is not later than end, and the chosen range is then read from StartTimeStamp and
 * EndTimeStamp.
 */
using System;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.UITypeEditors;

namespace TeldaNix.Configuration.Forms.Dialogs
{
    public partial class DateTimeSelectionWindow : Form
    {
        public DateTimeSelectionWindow(DateTime start_timestamp, DateTime end_timestamp)
        {
            InitializeComponent();
            // InitializeGUI must come after InitializeComponent, because it sizes a panel that the
            // designer code creates.
            InitializeGUI();

            dateTimePickerStart.CustomFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();
            dateTimePickerStart.Value = start_timestamp;

            dateTimePickerEnd.CustomFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();
            dateTimePickerEnd.Value = end_timestamp;
        }

        /// <summary>
        /// The parameterless constructor preselects the last seven days. The start is DateTime.Now
        /// minus 7 days and the end is DateTime.Now.
        /// </summary>
        public DateTimeSelectionWindow()
            : this(DateTime.Now.Subtract(new TimeSpan(7, 0, 0, 0)), DateTime.Now)
        {
        }

        private void InitializeGUI()
        {
            panelButtonRAlign.Width = TeldaNix.Configuration.Properties.Settings.Default.BottomRightAlignButtonWidth;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A start later than end shows a warning and leaves the dialog open. Equal timestamps
            // are accepted.
            if (dateTimePickerStart.Value > dateTimePickerEnd.Value)
            {
                ExMessageBox.Show(TeldaNix.Configuration.Properties.Resources.INVALID_DATA_TEXT,
                    TeldaNix.Configuration.Properties.Resources.CONFIGURATION_SOFTWARE_HEADER_TEXT,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Reads the pickers live, so the values are the ones the user left when the dialog closed.
        /// </summary>
        public DateTime StartTimeStamp
        {
            get { return dateTimePickerStart.Value; }
        }

        public DateTime EndTimeStamp
        {
            get { return dateTimePickerEnd.Value; }
        }
    }
}
