/*
 * Handles the status window's buttons and LED controls: service-mode and panel-restart requests,
 * partition LED hover and context-menu states, tab switching, and which detector and partition
 * panels are visible. Button clicks raise execute and audit events and put a please-wait message
 * in status slot 4. For service mode, the expected outcome is stored in _buttonServiceModeWaitFor,
 * and SetServiceModeBtnText later compares it with the system status read from the assistant's
 * bank to show OK or error and to reset the button text. Partition handlers read per-partition
 * status strings from _bank, parse them into StatusPartitionArgs, and use them to fill hover text
 * and to enable arm or disarm menu items against the user's access rights. Most handlers catch
 * every exception and only log it, so a failure part way leaves earlier changes in place and
 * raises nothing to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using LightSysPlus.Properties;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data.Audit.Additional;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class StatusWindow :  FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// The service-mode and restart results show in the actions status slot (SetStatusText's 4).
        /// </summary>
        private const int itemStatus = 4;

        //--------------------------------------------------------------------------------
        private void buttonServiceMode_Click(object sender, EventArgs e)
        {
            try
            {
                // The parameter list carries a single letter chosen by the button's current text:
                // "A" when the button offers entering service mode, "F" when it offers leaving it.
                List<Object> oParams = new List<object>();
                if (GetEnterServiceModeBtnStatus() == true)
                {
                    oParams.Add("A");
                    // Records which service-mode state the reply should show;
                    // SetServiceModeBtnText uses it to report OK or error and then resets it to
                    // NotWatting.
                    this._buttonServiceModeWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                else
                {
                    oParams.Add("F");
                    this._buttonServiceModeWaitFor = buttonStatusWaitChange.WaitForOff;
                }

                this.FireRequestExecuteEvent(tagOperationType.ServiceMode, oParams);
                SetStatusText(itemStatus, Resources.ITEM_STATUS_PLEASE_WAIT);
                // The audit entry stores the button's text, which names the action the user chose.
                this.FireRequestAuditEvent(TagAuditAction.PanelStatusActions, 
                    new PlaneExtraText(buttonServiceMode.Text));
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        //--------------------------------------------------------------------------------
        private bool GetEnterServiceModeBtnStatus()
        {
            // Defaults to entering: only a button whose text equals the exit-service-mode resource
            // returns false, and a null button counts as entering.
            bool bEnter = true;
            if (buttonServiceMode != null)
            {
                if (buttonServiceMode.Text == Resources.EXIT_SERVICE_MODE_TEXT)
                {
                    bEnter = false;
                }
            }
            return bEnter;
        }

        //--------------------------------------------------------------------------------
        private void SetServiceModeBtnText()
        {
            if (_assistant != null)
            {
                // When a request is pending, the slot is set to error first and only overwritten
                // with OK if the panel reached the awaited state. Example: after clicking Enter,
                // the field holds WaitForOn; if the system status then reports ServiceMode false,
                // the button keeps the enter text and the slot stays at the error text.
                if (this._buttonServiceModeWaitFor != buttonStatusWaitChange.NotWatting)
                {
                    SetStatusText(itemStatus, Resources.ITEM_STATUS_ERROR_TEXT);
                }
                // The system status string from the assistant's bank is parsed to read the
                // service-mode flag; the button text follows this flag whether or not a request
                // was pending.
                var systemArgs = new StatusSystemArgs((string)_assistant.Bank.GetItem(VariantNames.Status.System).Value);
                if (systemArgs.ServiceMode == true)
                {
                    buttonServiceMode.Text = Resources.EXIT_SERVICE_MODE_TEXT;
                    if (this._buttonServiceModeWaitFor == buttonStatusWaitChange.WaitForOn)
                    {
                        SetStatusText(itemStatus, Resources.ITEM_STATUS_OK_TEXT);
                    }
                }
                else
                {
                    buttonServiceMode.Text = Resources.ENTER_SERVICE_MODE_TEXT;
                    if (this._buttonServiceModeWaitFor == buttonStatusWaitChange.WaitForOff)
                    {
                        SetStatusText(itemStatus, Resources.ITEM_STATUS_OK_TEXT);
                    }
                }
                // Cleared after every status update, so only the first status after a click
                // decides OK or error.
                this._buttonServiceModeWaitFor = buttonStatusWaitChange.NotWatting;
            }
        }

        //--------------------------------------------------------------------------------
        private void tabControlStatus_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // iSelectedIndex is one-based: the first partition row gives 1, and no selection
                // leaves it at 0.
                int iSelectedIndex = 0;
                GlacialComponents.Controls.GlacialListView.GLVItem item = null;
                if (glacialListViewPartitions.SelectedItems.Count > 0)
                    item = glacialListViewPartitions.SelectedItems[0];

                if (item != null)
                    iSelectedIndex = glacialListViewPartitions.Items.IndexOf(item) + 1;

                // Detectors are marked only when switching to the first tab, the one with the zones.
                if (e.TabPageIndex == 0)
                {
                    MarkPartitionRelatedDetectors(iSelectedIndex);
                }
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns every descendant of form depth-first, listing each control's children before the
        /// control itself; form itself is not included.
        /// </summary>
        public static List<Control> GetControls(Control form)
        {
            var controls = new List<Control>();
            foreach (Control c in form.Controls)
            {
                controls.AddRange(GetControls(c));
                controls.Add(c);
            }

            return controls;
        }

        private void VisibleDetecorsAccordingToPanelType()
        {
            try
            {
                List<Control> ctrls = GetControls(this);

                // sequencer counts the detector panels made visible, capping them at the panel's
                // zone count alongside the number in the name.
                int sequencer = 1;
                foreach (Control c in ctrls)
                {
                    if (c.Name.Contains("panelDetector"))
                    {
                        // "panelDetector" has 13 characters, so the rest of the name is the
                        // detector number; a suffix that doesn't parse leaves int_number at 0,
                        // which passes the zone check.
                        string number = c.Name.Substring(13);
                        int int_number = 0;
                        int.TryParse(number, out int_number);
                        if (sequencer <= _device.Panel.Quantities.Zones && int_number <= _device.Panel.Quantities.Zones)
                        {
                            // Visibility is set on the parent, the container holding the detector
                            // panel. Example: with 8 zones, panelDetector9 is hidden, and
                            // panelDetector3 is shown while fewer than 8 have been shown.
                            c.Parent.Visible = true;
                            sequencer++;
                        }
                        else
                        {
                            c.Parent.Visible = false;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        //--------------------------------------------------------------------------------
        private void PartitionLed_MouseHover(object sender, EventArgs e)
        {
            try
            {
                Led ledPartition = (Led)sender;
                // The LED's Tag holds its partition number, which is used to look up the
                // partition's label and status in _bank.
                int iPartitionNumber = Convert.ToInt32(ledPartition.Tag);
                string sNane = _bank.GetItem(VariantNames.Partition.GetLabel(iPartitionNumber)).Value.ToString().Trim();
                VariantItem navigator = _bank.GetItem(VariantNames.Status.GetPartition(iPartitionNumber));
                StatusPartitionArgs statusArgs = GetPartitionStatus(navigator);
                // The default text depends only on whether the partition exists;
                // SetPartitionDisplaySettings may replace the text, color and font through its ref
                // parameters.
                string sPartiotionStatusText = statusArgs.Exists ? Resources.PARTITION_STATUS_NOT_READY_TEXT : Resources.PARTITION_STATUS_NOT_AVALIABLE_TEXT;
                Color col = ColorStylePicker.ForeColor;
                Font font = new Font(Font, FontStyle.Regular);
                // default_font keeps the font created here, so it can be released even if
                // SetPartitionDisplaySettings swaps in another one.
                Font default_font = font;
                _ralnotixLoggingClass.DrvLog.Debug(
                    $"par = {iPartitionNumber}, {statusArgs}",
                     FunctionName(MethodBase.GetCurrentMethod().Name));

                SetPartitionDisplaySettings(statusArgs, ref sPartiotionStatusText, ref col, ref font, ledPartition);
                // Only the text and the LED are used here, so both fonts are released.
                if (!ReferenceEquals(font, default_font))
                    default_font.Dispose();
                font.Dispose();

                // Sends the partition name, number and status text to the device for display while
                // the pointer hovers.
                _device.FireUpdatePartitionStatus(sNane, iPartitionNumber, sPartiotionStatusText);
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        //--------------------------------------------------------------------------------
        private void PartitionLed_MouseLeave(object sender, EventArgs e)
        {
            // An empty name, partition 0 and empty text clear the hover display.
            _device.FireUpdatePartitionStatus(string.Empty, 0, string.Empty);
        }

        //--------------------------------------------------------------------------------
        private void Partition1Led_MouseClick(object sender, MouseEventArgs e)
        {
        }
        //--------------------------------------------------------------------------------
        private void PartitionLed_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Led ledPartition = sender as Led;
                if (ledPartition == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error("ledPartition = null", FunctionName(MethodBase.GetCurrentMethod().Name));
                    return;
                }

                // The partition number again comes from the LED's Tag; a Tag that doesn't convert
                // throws and is only logged.
                int iPartitionNumber = Convert.ToInt32(ledPartition.Tag);
                StatusPartitionArgs statusArgs = new StatusPartitionArgs(_bank.GetItem(VariantNames.Status.GetPartition(iPartitionNumber)).Value.ToString().Trim());

                // A missing partition disables the arm/disarm item and returns, leaving its text
                // and the all-partition items as they were last set.
                if (statusArgs.Exists == false)
                {
                    toolStripMenuItemPartitionArmDisarm.Enabled = false;
                    return;
                }


                // Home-stay counts as armed, so such a partition offers Disarm, enabled by the
                // user's disarm right.
                if (statusArgs.Armed == true || statusArgs.HomeStay == true)
                {
                    toolStripMenuItemPartitionArmDisarm.Text = Resources.DISARM_TEXT;
                    toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;
                }
                else
                {
                    toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                    toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
                }

                int armed_counter = 0;
                int disarmed_counter = 0;

                // Status keys are one-based, hence i + 1. armed_counter counts existing partitions
                // that are not armed, and disarmed_counter counts those that are armed or
                // home-stay.
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    StatusPartitionArgs partitionStatus = new StatusPartitionArgs(_bank.GetItem(VariantNames.Status.GetPartition(i + 1)).Value.ToString().Trim());
                    if (partitionStatus.Exists == false)
                        continue;

                    if (partitionStatus.Armed == true || partitionStatus.HomeStay == true)
                    {
                        disarmed_counter++;
                    }
                    else
                    {
                        armed_counter++;
                    }
                }

                // Each all-partition item needs at least two partitions in the matching state plus
                // the right. Example: three existing partitions with one armed give
                // disarmed_counter 1 and armed_counter 2, so Arm All is enabled and Disarm All is
                // not.
                toolStripMenuItemArmAll.Enabled = armed_counter > 1 &&
                    _access_rights.User.Arm;
                toolStripMenuItemDisarmAll.Enabled = disarmed_counter > 1 &&
                    _access_rights.User.Disarm;

            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #region IWindowIdentifier implements
        //--------------------------------------------------------------------------------
        public bool ExitProgrammingFlag { get => _bFirstRequest; set => _bFirstRequest = value; }
        #endregion

        //--------------------------------------------------------------------------------
        private void EnabledParirion()
        {
            try
            {
                for (int i = 0; i < MAX_PARTITION; i++)
                {
                    // LEDs with an index below the panel's partition count are shown, and the rest
                    // of the MAX_PARTITION controls are hidden; with 4 partitions,
                    // _partitionLedControl[0] to [3] show.
                    _partitionLedControl[i].Visible = i < _device.Panel.Quantities.Partitions;
                }
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        //--------------------------------------------------------------------------------
        private void buttonOrangePanelRestart_Click(object sender, EventArgs e)
        {
            try
            {
                // The restart request is raised only on Yes; No leaves the status slot and the
                // audit untouched.
                DialogResult dlgRslt = ExMessageBox.Show(Resources.PANEL_RESTART_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgRslt == System.Windows.Forms.DialogResult.Yes)
                {
                    // Restart passes no parameters, unlike the service-mode request.
                    this.FireRequestExecuteEvent(tagOperationType.PanelRestart, null);
                    SetStatusText(itemStatus, Resources.ITEM_STATUS_PLEASE_WAIT);
                    this.FireRequestAuditEvent(TagAuditAction.PanelStatusActions, 
                        new PlaneExtraText(buttonOrangePanelRestart.Text));
                }
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        //--------------------------------------------------------------------------------
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The components and the legend window are released only when disposing is true, while
            // base.Dispose runs in every case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The legend window is disposed only when disposing is true.
            if (disposing && _legend_win != null)
                _legend_win.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
