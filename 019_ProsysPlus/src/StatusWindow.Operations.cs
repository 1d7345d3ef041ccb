/*
 * Handles the panel status screen's button, menu, list-row and partition-LED events, and refreshes
 * the matching button texts from values held in the variant bank. Most actions put their arguments
 * in an object list and pass it, with an operation type, to FireRequestExecuteEvent; many also
 * write an audit entry and a "please wait" status. The tamper-bypass and service-mode buttons
 * record the state change they expect in a wait-for field before firing. The matching
 * Set...BtnText routine later reads the bank value, reports OK or error against that field, and
 * then resets it to NotWatting. Siren mute instead waits on the bank item's status, which the
 * click sets to StandBy. Helpers also mark or show detector panels and partition LEDs to fit the
 * panel's zone and partition counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
#region win api
#endregion
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audit.Additional;
using ProsysPlus.Properties;
using Resources = ProsysPlus.Properties.Resources;

namespace ProsysPlus
{
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Sends an ActivateUO request for the selected output row. The list row is zero-based, but
        /// the argument gets rowIndex + 1. The expansion flag is set only when the DTYPOE1 bus
        /// device is one of the two expansion types and the row falls in the eight-row window
        /// starting at the first UO number of expansion 1. Example: first UO number 4 means rows 4
        /// to 11 are flagged, so row 5 goes out as output 6 with the flag true.
        /// </summary>
        private void toolStripMenuItemUOActive_Click(object sender, EventArgs e)
        {
            if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GLVItem selectedItem = glacialListViewOutputsStatus.SelectedItems[0];
                var selectedItemTag = selectedItem.Tag;
                int rowIndex = selectedItem.ListView.Items.IndexOf(selectedItem);

                List<object> Objs = new List<object>();
                bool isKP4EUOExp = false;

                string detectorType = _assistant.GetBusDeviceType(_bank.GetItem("DTYPOE1"));

                if (detectorType == STU_OUTPUT_EXP_TYPE || detectorType == STU_OUTPUT_EXP_TYPE2) //KP4EUO
                {
                    // This is outside any try/catch. A missing item or a non-numeric value makes
                    // this line throw out of the click handler.
                    int firstUOItem = Convert.ToInt32(_bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(1)).Value.ToString().Trim());
                    if (rowIndex >= firstUOItem && rowIndex < firstUOItem + 8)
                    {
                        isKP4EUOExp = true;
                    }
                }

                var actionArgs = new ActiveDeactiveUOArgs(rowIndex + 1, isKP4EUOExp, null);
                Objs.Add(actionArgs);
                this.FireRequestExecuteEvent(tagOperationType.ActivateUO, Objs);
            }
        }

        /// <summary>
        /// Mirrors the activate handler step for step and differs only in the operation type it
        /// sends. Keep the two expansion-range checks identical when changing either one.
        /// </summary>
        private void toolStripMenuItemUODeactive_Click(object sender, EventArgs e)
        {
            if(glacialListViewOutputsStatus.SelectedItems.Count>0)
            {
                GLVItem selectedItem = glacialListViewOutputsStatus.SelectedItems[0];
                var selectedItemTag = selectedItem.Tag;
                int rowIndex = selectedItem.ListView.Items.IndexOf(selectedItem);

                List<object> Objs = new List<object>();
                bool isKP4EUOExp = false;

                string detectorType = _assistant.GetBusDeviceType(_bank.GetItem("DTYPOE1"));

                if (detectorType == STU_OUTPUT_EXP_TYPE || detectorType == STU_OUTPUT_EXP_TYPE2) //KP4EUO
                {
                    int firstUOItem = Convert.ToInt32(_bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(1)).Value.ToString().Trim());
                    if (rowIndex >= firstUOItem && rowIndex < firstUOItem + 8)
                    {
                        isKP4EUOExp = true;
                    }
                }

                var actionArgs = new ActiveDeactiveUOArgs(rowIndex + 1, isKP4EUOExp, null);
                Objs.Add(actionArgs);
                this.FireRequestExecuteEvent(tagOperationType.DeactivateUO, Objs);
            }
        }

        /// <summary>
        /// Clears the outputs list's selector first, so only one of the two lists shows a
        /// selection. The partition number passed to MarkPartitionRelatedDetectors is one-based. A
        /// row with no tag is treated as disarmed and offers Arm. Armed, HomeStay or Alarm offers
        /// Disarm. Whether the menu item is enabled follows the user's matching right.
        /// </summary>
        private void glacialListViewPartitions_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            this.glacialListViewOutputsStatus.ClearRowSelector();

            object item = e.Item.Tag;
            int rowIndex = e.Item.ListView.Items.IndexOf(e.Item) + 1;

            this.MarkPartitionRelatedDetectors(rowIndex);


            if (item == null)
            {
                this.toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                this.toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
            }
            else if (((StatusPartitionArgs)item).Armed ||
                ((StatusPartitionArgs)item).HomeStay ||
                ((StatusPartitionArgs)item).Alarm)
            {
                this.toolStripMenuItemPartitionArmDisarm.Text = Resources.DISARM_TEXT;
                this.toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;
            }
            else
            {
                this.toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                this.toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
            }

            this.labelPartitionStatus.Text = string.Empty;
        }

        /// <summary>
        /// Clears the partitions list's selector so the two lists never both show a selection. The
        /// menu text is reset only when the row has no tag; tagged rows keep whatever text the menu
        /// item already has.
        /// </summary>
        private void glacialListViewOutputsStatus_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            this.glacialListViewPartitions.ClearRowSelector();

            object item = e.Item.Tag;
            int rowIndex = e.Item.ListView.Items.IndexOf(e.Item);
            
            if (item == null)
            {
                this.toolStripMenuItemUOActive.Text = Resources.ACTIVE_TEXT;
                this.toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
            }
        }
     
        /// <summary>
        /// Always asks to receive, whatever bank or online state is passed.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        private void StatusWindow_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the tamper button before the service-mode button. The siren mute button is
        /// refreshed separately.
        /// </summary>
        private void UpdateBtnText()
        {
            SetBoxTamperBtnText();
            SetServiceModeBtnText();
        }

        /// <summary>
        /// Acts on the left-button press itself, not on release. The reset type is sent boxed as an
        /// int, not as the enum.
        /// </summary>
        private void buttonReset_MouseDown(object sender, MouseEventArgs e)
        {
           

            if (e.Button == MouseButtons.Left)
            {
                List<object> lstObjects = new List<object>();
                int resetTypeInt = (int) tagResetType.Normal;
                lstObjects.Add(resetTypeInt);
                this.FireRequestExecuteEvent(tagOperationType.RemoteReset, lstObjects);
            }
        }

        /// <summary>
        /// If a tamper-bypass click is awaiting a result, the error status is written first. It is
        /// then overwritten with OK only when the bank value matches the awaited direction.
        /// Example: after a click to bypass, the wait is WaitForOn. A bank value of true sets the
        /// text to "unbypass" and reports OK; a value still false leaves the error shown. A
        /// non-boolean value leaves the text unchanged.
        /// </summary>
        private void SetBoxTamperBtnText()
        {
            if (_assistant != null)
            {
                VariantItem voKeyswitch = _assistant.Bank.GetItem(VariantNames.Status.BoxTamper);
                if (voKeyswitch != null && voKeyswitch.Value != null)
                {
                    if (_buttonMainBoxBypassTamperWaitFor != buttonStatusWaitChange.NotWatting)
                    {
                        SetStatusText(LEAD_ACTIONS,Resources.ITEM_STATUS_ERROR_TEXT);
                    }

                    if (voKeyswitch.Value.GetType() == typeof(Boolean))
                    {
                        if ((bool)voKeyswitch.Value)
                        {
                            this.buttonBypassMainUnitTamper.Text = Resources.BOX_TAMPER_UNBYPASS;

                            if (_buttonMainBoxBypassTamperWaitFor == buttonStatusWaitChange.WaitForOn)
                            {
                                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                            }
                        }
                        else
                        {
                            this.buttonBypassMainUnitTamper.Text = Resources.BOX_TAMPER_BYPASS;

                            if (_buttonMainBoxBypassTamperWaitFor == buttonStatusWaitChange.WaitForOff)
                            {
                                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                            }
                        }
                    }

                    // Cleared on every pass that finds a value, so only the first refresh after a
                    // click judges its outcome.
                    this._buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.NotWatting;
                }
            }
        }

        /// <summary>
        /// The button's current text serves as the record of tamper bypass state. Only the
        /// "unbypass" text, meaning bypass is active, returns true; a null button returns false.
        /// </summary>
        private bool GetBoxTamperBtnStatus()
        {
            bool bResult = false;
            if (this.buttonBypassMainUnitTamper != null &&
                this.buttonBypassMainUnitTamper.Text == Resources.BOX_TAMPER_UNBYPASS)
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Toggles the bypass: it sends the opposite of the state shown and records which result
        /// SetBoxTamperBtnText should expect.
        /// </summary>
        private void buttonBypassMainUnitTamper_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> Objs = new List<object>();
                if (GetBoxTamperBtnStatus())//change state 
                {
                    Objs.Add(false);
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.WaitForOff;
                }
                else
                {
                    Objs.Add(true);
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                this.FireRequestExecuteEvent(tagOperationType.BoxTamperBypass, Objs);
                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);

                // The audit entry uses the button text as it is at the click, before any refresh
                // can change it.
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonBypassMainUnitTamper.Text));
            }
        }

        /// <summary>
        /// Siren mute is judged by the bank item's Status, not its value. With no wait pending, the
        /// status is forced to Success. While waiting, StandBy returns early without clearing the
        /// wait, so the next refresh checks again. Success or Error restores the saved button text
        /// and reports OK or error.
        /// </summary>
        private void SetSirenMuteBtnText()
        {
            if (_assistant != null)
            {
                VariantItem voKeyswitch = _assistant.Bank.GetItem(VariantNames.Status.SirenTamperMute);
                if (voKeyswitch != null)//Mute Siren
                {
                    switch (_buttonSirenMuteWaitFor)
                    {
                        #region off
                        case buttonStatusWaitChange.NotWatting:
                            voKeyswitch.Status = tagVariantStatus.Success;
                            break;
                        #endregion
                        #region on
                        case buttonStatusWaitChange.WaitForOn:
                        case buttonStatusWaitChange.WaitForOff:
                            if (voKeyswitch.Status == tagVariantStatus.StandBy)
                            {
                                //Waiting for response
                                return;
                            }
                            else if (voKeyswitch.Status == tagVariantStatus.Success)
                            {
                                //Success
                                this.ButtonSirenMute.Text = this._sirenMuteText;
                                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                            }
                            else if (voKeyswitch.Status == tagVariantStatus.Error)
                            {
                                //Fail
                                this.ButtonSirenMute.Text = this._sirenMuteText;
                                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT);
                            }
                            # endregion
                            break;
                        default:
                            break;
                    }
                    // Reached on every path except the StandBy early return. A status other than
                    // StandBy, Success or Error also ends the wait, with no status report.
                    this._buttonSirenMuteWaitFor = buttonStatusWaitChange.NotWatting;
                }
            }
        }

        /// <summary>
        /// The item is set to StandBy before the request goes out, so SetSirenMuteBtnText keeps
        /// waiting until the reply changes the status. The wait is always WaitForOn, because this
        /// button only mutes and does not toggle.
        /// </summary>
        private void buttonSirenMute_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_assistant.Bank.GetItem(VariantNames.Status.SirenTamperMute) != null)
                {
                    _assistant.Bank.SetStatus(VariantNames.Status.SirenTamperMute, tagVariantStatus.StandBy);
                }
                this._buttonSirenMuteWaitFor = buttonStatusWaitChange.WaitForOn;
                List<object> Objs = new List<object>();
                Objs.Add("A");
                this.FireRequestExecuteEvent(tagOperationType.SirenMute, Objs);
                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);

                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.ButtonSirenMute.Text));
            }
        }


        #region IScreen Members


        /// <summary>
        /// Returns null for any control passed.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// A null bundle is ignored. Otherwise RequestTransfer is raised only if it has
        /// subscribers.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle == null)
            {
                return;
            }
            if (RequestTransfer != null) RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        #endregion

        /// <summary>
        /// Sends "A" to enter service mode or "F" to leave it, chosen from the button text, and
        /// records the direction SetServiceModeBtnText should confirm. Exceptions are logged and
        /// not rethrown.
        /// </summary>
        private void buttonServiceMode_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> lstObjects = new List<object>();
                if (GetEnterServiceModeBtnStatus())
                {
                    lstObjects.Add("A");
                    _buttonServiceModeWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                else
                {
                    lstObjects.Add("F");
                    _buttonServiceModeWaitFor = buttonStatusWaitChange.WaitForOff;
                }

                FireRequestExecuteEvent(tagOperationType.ServiceMode, lstObjects);
                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);

                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonServiceMode.Text));
            }
            catch (Exception exc)
            {
                StatusWindow._ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns true, meaning enter, unless the button shows the exit text. A null button also
        /// counts as enter.
        /// </summary>
        private bool GetEnterServiceModeBtnStatus()
        {
            bool bResult = true;
            if (this.buttonServiceMode != null && this.buttonServiceMode.Text == Resources.EXIT_SERVICE_MODE_TEXT)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Follows the same pattern as the tamper routine. A pending wait first shows an error,
        /// which is replaced by OK only if the parsed ServiceMode flag matches the awaited
        /// direction. The wait is then cleared.
        /// </summary>
        private void SetServiceModeBtnText()
        {
            if (_assistant != null)
            {
                if (_buttonServiceModeWaitFor != buttonStatusWaitChange.NotWatting)
                {
                    SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT);
                }

                // The System status item must exist and hold a string. Otherwise this line throws,
                // and this method has no try/catch.
                StatusSystemArgs statusSystem = new StatusSystemArgs((String)_assistant.Bank.GetItem(VariantNames.Status.System).Value);
                
                

                if (statusSystem.ServiceMode)
                {
                    this.buttonServiceMode.Text = Resources.EXIT_SERVICE_MODE_TEXT;

                    if (_buttonServiceModeWaitFor == buttonStatusWaitChange.WaitForOn)
                    {
                        SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                    }
                }
                else
                {
                    this.buttonServiceMode.Text = Resources.ENTER_SERVICE_MODE_TEXT;

                    if (_buttonServiceModeWaitFor == buttonStatusWaitChange.WaitForOff)
                    {
                        SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                    }
                }

                _buttonServiceModeWaitFor = buttonStatusWaitChange.NotWatting;
            }
        }

 
        /// <summary>
        /// When the Status tab (index 0) is being selected, re-marks detectors for the selected
        /// partition. The number is one-based, and 0 is passed when no partition row is selected.
        /// </summary>
        private void tabControlStatus_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                int rowIndex = 0;
                GLVItem selectedItem = null;

                if (this.glacialListViewPartitions.SelectedItems.Count > 0)
                {
                    selectedItem = this.glacialListViewPartitions.SelectedItems[0];
                }

                if (selectedItem != null)
                {
                    rowIndex = selectedItem.ListView.Items.IndexOf(selectedItem) + 1;
                }

                if (e.TabPageIndex == 0) //Status
                {// Detect the radio buttons next to the each detector
                    this.MarkPartitionRelatedDetectors(rowIndex);
                }
            }
            catch (Exception exc)
            {
                StatusWindow._ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Recursively collects every descendant control, depth first, adding each control after
        /// its own children. Example: a form holding panel P, which holds D, yields [D, P].
        /// </summary>
        public static List<Control> GetControls(Control form)
        {
            var controlList = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }

            return controlList;
        }

        /// <summary>
        /// Shows or hides the parent of each control whose name contains "panelDetector", based on
        /// the panel's zone count. Substring(13) takes the text after that 13-character prefix, so
        /// "panelDetector12" gives 12. A parent is shown only if fewer than Zones have been shown
        /// so far and its number is at most Zones. Example: with Zones = 8, "panelDetector9" is
        /// hidden.
        /// </summary>
        private void VisibleDetecorsAccordingToPanelType()
        {
            try
            {

                List<Control> AllControls = StatusWindow.GetControls(this);
                List<Control> Detectors = AllControls.FindAll(x1 => x1.Name.Contains("panelDetector"));
                int detectorsCount = 1;
                foreach (Control item in AllControls)
                {
                    if (item.Name.Contains("panelDetector"))
                    {
                        string result = item.Name.Substring(13);
                        int num = 0;
                        // If the suffix is empty or not a number, num stays 0, which always passes
                        // the zone-number check.
                        int.TryParse(result, out num);

                        if ((detectorsCount <= this._device.Panel.Quantities.Zones) && (num <= this._device.Panel.Quantities.Zones))
                        {
                            item.Parent.Visible = true;
                            // The counter grows only for shown panels, so at most Zones parents
                            // become visible, in the order GetControls returns them.
                            detectorsCount++;
                        }
                        else
                        {
                            item.Parent.Visible = false;
                        }
                       
                    }
                }
            }
            catch (Exception e)
            {
                StatusWindow._ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

   
        /// <summary>
        /// The LED's Tag carries its partition number. The status text starts as "not ready" for an
        /// existing partition or "not available" otherwise. SetPartitionDisplaySettings may replace
        /// it by reference. The label, number and text are then pushed through the device's
        /// partition-status event. Errors, such as a missing label item, are logged.
        /// </summary>
        private void PartitionLed_MouseHover(object sender, EventArgs e)
        {
            try
            {
                Led ledPartition = (Led)sender;
                int partitionNumber = Convert.ToInt32(ledPartition.Tag);

                string strLabel = _bank.GetItem(VariantNames.Partition.GetLabel(partitionNumber)).Value.ToString().Trim();
                VariantItem voPartition = _bank.GetItem(VariantNames.Status.GetPartition(partitionNumber));
                StatusPartitionArgs partition = GetPartitionStatus(voPartition);
                string statusText = partition.Exists ? Resources.PARTITION_STATUS_NOT_READY_TEXT : Resources.PARTITION_STATUS_NOT_AVALIABLE_TEXT;
                System.Drawing.Color color = TeldaNix.Configuration.Forms.ColorStylePicker.ForeColor;
                System.Drawing.Font font = new Font(this.Font, FontStyle.Regular);

                _ralnotixLoggingClass.DrvLog.Debug("par = " + partitionNumber.ToString() + ", " + partition.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
                SetPartitionDisplaySettings(partition, ref statusText, ref color, ref font, ledPartition);
                _device.FireUpdatePartitionStatus(strLabel, partitionNumber, statusText);
            }
            catch (Exception exc)
            {
                StatusWindow._ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Clears the partition status display by sending an empty label, partition 0 and empty
        /// text.
        /// </summary>
        private void PartitionLed_MouseLeave(object sender, EventArgs e)
        {
            _device.FireUpdatePartitionStatus(String.Empty, 0, String.Empty);
        }

        private void Partition1Led_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Sets up the partition context menu before it opens. A partition that does not exist
        /// disables Arm/Disarm and returns, leaving Arm All and Disarm All as they were. Unlike the
        /// list-row handler, Alarm alone does not offer Disarm here.
        /// </summary>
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
                int partitionNumber = Convert.ToInt32(ledPartition.Tag);
                VariantItem voPartition = _bank.GetItem(VariantNames.Status.GetPartition(partitionNumber));
                StatusPartitionArgs partition = new StatusPartitionArgs(voPartition.Value.ToString().Trim());

                if (!partition.Exists)
                {
                    toolStripMenuItemPartitionArmDisarm.Enabled = false;
                    return;
                }

                if (partition.Armed || partition.HomeStay)
                {
                    this.toolStripMenuItemPartitionArmDisarm.Text = Resources.DISARM_TEXT;
                    this.toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;
                }
                else
                {
                    this.toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                    this.toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
                }

                int count_partition_disarmed = 0;
                int count_partition_armed = 0;

                // Counts existing partitions 1 to Partitions as armed (including HomeStay) or
                // disarmed; missing ones are skipped. An "all" action is enabled only when more
                // than one partition qualifies. Example: 1 armed and 2 disarmed enables Arm All
                // but not Disarm All.
                for (int i = 0; i < this._device.Panel.Quantities.Partitions; i++)
                {
                   VariantItem vPartition = _bank.GetItem(VariantNames.Status.GetPartition(i + 1));
                   StatusPartitionArgs sPartition = new StatusPartitionArgs(vPartition.Value.ToString().Trim());
                   if (sPartition.Exists)
                   {
                       if (sPartition.Armed || sPartition.HomeStay)
                       {
                           count_partition_armed++;
                       }
                       else
                       {
                           count_partition_disarmed++;
                       }
                   }
                }
                this.toolStripMenuItemArmAll.Enabled = count_partition_disarmed > 1 && _access_rights.User.Arm;
                this.toolStripMenuItemDisarmAll.Enabled = count_partition_armed > 1 && _access_rights.User.Disarm;
            }
            catch (Exception exc)
            {
                StatusWindow._ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reads and writes _bFirstRequest directly, with no other effect.
        /// </summary>
        public bool ExitProgrammingFlag
        {
            get { return _bFirstRequest; }
            set { _bFirstRequest = value;}
        }

        /// <summary>
        /// Shows the first Quantities.Partitions LEDs and hides the rest up to MAX_PARTITION.
        /// Example: with 4 partitions, indices 0 to 3 are visible. A count above MAX_PARTITION
        /// shows every LED.
        /// </summary>
        private void EnabledParirion()
        {
            try
            {
                for (int i = 0; i < MAX_PARTITION; i++)
                {
                    this._partitionLedControl[i].Visible = i < this._device.Panel.Quantities.Partitions;
                }
            }
            catch (Exception e)
            {
                StatusWindow._ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
         }

        #region Dispose

        /// <summary>
        /// Disposes the designer components only when disposing is true. The legend window is
        /// disposed whenever it exists, whatever the flag, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (_legend_win != null)
            {
                _legend_win.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
