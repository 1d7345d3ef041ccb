/*
 * Handles the operator actions on the status window: main-unit tamper bypass, service mode,
 * exit/entry beep per keypad, panel restart, PIR camera snapshot and door lock/unlock. Most click
 * handlers build a list of arguments, raise FireRequestExecuteEvent with an operation type, write
 * a please-wait text into the LEAD_ACTIONS status line and raise an audit request that carries the
 * button caption. The tamper and service-mode handlers also record the state change they expect in
 * a wait field. For service mode, SetServiceModeBtnText later compares that field with the System
 * status value and reports OK or error. The door-lock handler disables panel30 until
 * timerEnDsDoorLockButtons ticks once. The file also relinks IO-expander zone controls when one of
 * zones 33 to 36 changes, and disposes the legend window.
 */
namespace WiCommPro
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Windows.Forms;
    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Audit;
    using TeldaNix.Configuration.Data.Audit.Additional;
    using TeldaNix.Configuration.Data.Authorization;
    using TeldaNix.Configuration.Data.CDI;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Forms.Dialogs;
    using TeldaNix.Configuration.Engine;
    using TeldaNix.Configuration.Services;
    using TeldaNix.Configuration.Services.Parsers;

    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Sends the opposite of the current tamper-bypass state. When GetBoxTamperBtnStatus
        /// reports true, the code sends false and waits for an off change; otherwise it sends true
        /// and waits for an on change. Only the left button acts.
        /// </summary>
        private void buttonBypassMainUnitTamper_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> item = new List<object>();

                if (this.GetBoxTamperBtnStatus())
                {
                    item.Add(false);
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.WaitForOff;
                }
                else
                {
                    item.Add(true);
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.WaitForOn;
                }

                // The payload is a single boolean in a list, and tagOperationType.BoxTamperBypass
                // tells the receiver how to read it.
                this.FireRequestExecuteEvent(tagOperationType.BoxTamperBypass, item);
                this.SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
                // The audit text is the button caption as it reads at click time, before any
                // status refresh changes it.
                this.FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonBypassMainUnitTamper.Text));
            }
        }

        /// <summary>
        /// Updates the service-mode caption from the System status string and settles any pending
        /// wait. When a wait is pending, the error text is written first and then replaced by OK
        /// only if the observed mode matches the expected direction. Example: after an enter click
        /// (WaitForOn), if ServiceMode is still false, the error text stays and the caption keeps
        /// the enter text. The wait is cleared either way. With no wait pending, the status line is
        /// left alone.
        /// </summary>
        private void SetServiceModeBtnText()
        {
            if (_assistant != null)
            {
                if(_buttonServiceModeWaitFor != buttonStatusWaitChange.NotWatting)
                {
                    SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_ERROR_TEXT);
                }
                

                // The bank's System status value is cast to string and parsed by StatusSystemArgs,
                // and its ServiceMode flag picks the caption.
                if (
                    new StatusSystemArgs((string)_assistant.Bank.GetItem(VariantNames.Status.System).Value).ServiceMode)
                {
                    this.buttonServiceMode.Text = Properties.Resources.EXIT_SERVICE_MODE_TEXT;
                    if (_buttonServiceModeWaitFor == buttonStatusWaitChange.WaitForOn)
                    {
                        SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_OK_TEXT);
                    }
                }
                else
                {
                    this.buttonServiceMode.Text = Properties.Resources.ENTER_SERVICE_MODE_TEXT;
                    if (_buttonServiceModeWaitFor == buttonStatusWaitChange.WaitForOff)
                    {
                        SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_OK_TEXT);
                    }
                }
                // Resetting here means a single status refresh decides the outcome of a click; a
                // later refresh cannot turn an error into OK.
                _buttonServiceModeWaitFor = buttonStatusWaitChange.NotWatting;
            }
        }

        /// <summary>
        /// Which way to switch is judged from the button caption, not from the device. A caption
        /// other than the exit text sends "A" and waits for on; the exit caption sends "F" and
        /// waits for off.
        /// </summary>
        private void buttonServiceMode_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> item = new List<object>();

                if (GetEnterServiceModeBtnStatus())
                {
                    item.Add("A");
                    _buttonServiceModeWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                else
                {
                    item.Add("F");
                    _buttonServiceModeWaitFor = buttonStatusWaitChange.WaitForOff;
                }

                this.FireRequestExecuteEvent(tagOperationType.ServiceMode, item);
                this.SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
                this.FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonServiceMode.Text));         
            }
        }

        /// <summary>
        /// Returns false only when the button exists and shows the exit text, so a null button or
        /// any other caption counts as "enter".
        /// </summary>
        private bool GetEnterServiceModeBtnStatus()
        {
            bool result = true;

            if (buttonServiceMode != null && this.buttonServiceMode.Text == Properties.Resources.EXIT_SERVICE_MODE_TEXT)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Builds one ActionKeypadExEnBeepArgs per target keypad, marked Send, with On set to
        /// offOn. A positive keypadId targets that keypad without checking its serial code. Zero or
        /// a negative id targets every keypad, numbered from 1, whose accessory serial code
        /// validates. Example: with KeyPads = 4 and valid serials on keypads 1 and 3, the list
        /// holds arguments for ids 1 and 3.
        /// </summary>
        private void KpExEnBeepSendcommand(int keypadId, bool offOn)
        {
            try
            {
                List<object> items = new List<object>();

                if (keypadId > 0)
                {
                    var arg = new ActionKeypadExEnBeepArgs(keypadId);
                    arg.On = offOn;
                    arg.WriteToDvice = tagOperationDirection.Send;

                    items.Add(arg);
                }
                else
                {
                    //All					
                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    {
                        int kpId = i + 1;

                        VariantItem vSerial = _assistant.GetItem(VariantNames.Keypad.GetSerialCode(kpId));
                        if (vSerial != null && (new SerialCode(vSerial.Value.ToString(), tagSerialLogic.Accessories)).Validate())
                        {
                            var arg = new ActionKeypadExEnBeepArgs(kpId);
                            arg.On = offOn;
                            arg.WriteToDvice = tagOperationDirection.Send;

                            items.Add(arg);
                        }
                    }
                }

                // The request is raised even when no keypad qualified, in which case the list is
                // empty.
                FireRequestExecuteEvent(tagOperationType.KeypadExEnBeep, items);
                SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonOrangeKpExEnBeep.Text));
            }
            catch (Exception ex)
            {
                // Any exception is only logged with the method name, so the status line keeps
                // whatever text it had.
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Opens the keypad beep dialog with this window as its first argument. After OK, the
        /// command is sent using the KeypadExEnBeepIdSelected and KeypadExEnBeepOperationSelected
        /// properties.
        /// </summary>
        private void buttonOrangeKpExEnBeep_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && new KeypadExEnBeepWindowForm(this, _assistant, _device, _cdi_manager).ShowDialog() == DialogResult.OK)
                {
                    this.KpExEnBeepSendcommand(this.KeypadExEnBeepIdSelected, this.KeypadExEnBeepOperationSelected);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// This overload only rebuilds the caption and never touches the status line.
        /// </summary>
        private void SetKpExEnBeepBtnText()
        {
            this.SetKpExEnBeepBtnText(false);
        }

        //Support Enter/Exit Beep on separate keypads		
        private void SetKpExEnBeepBtnText(bool reasetWaitState)
        {
            // Builds the caption from KEYPAD_EXIT_ENTRY_BEEP plus one " n-ON/OFF" entry for each
            // keypad with a valid serial and a boolean beep value. Values that are not boolean add
            // no text, but their StandBy status is still checked. isWait turns true if any listed
            // keypad's beep item is in StandBy.
            bool isWait = false;
            if (_assistant != null)
            {
                string strEnit = Properties.Resources.KEYPAD_EXIT_ENTRY_BEEP;
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    var serial = _assistant.GetItem(VariantNames.Keypad.GetSerialCode(i + 1));

                    if (serial != null && (new SerialCode(serial.Value.ToString(), tagSerialLogic.Accessories)).Validate())
                    {
                        VariantItem item = _assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(i + 1));

                        if (item != null && item.Value != null)
                        {
                            if (item.Value.GetType() == typeof(bool))
                            {
                                if ((bool)item.Value)
                                {
                                    // The format "{0,02}" right-aligns the number in a width of 2.
                                    // Keypad 3 appends a space, " 3", "-" and the ON text, while
                                    // keypad 12 appends " 12-" and the text.
                                    strEnit += string.Format(" {0,02}-{1}", (i + 1).ToString(), Properties.Resources.ON);
                                }
                                else
                                {
                                    strEnit += string.Format(" {0,02}-{1}", (i + 1).ToString(), Properties.Resources.OFF);
                                }
                            }

                            if (item.Status == tagVariantStatus.StandBy)
                            {
                                isWait = true;
                            }
                        }
                    }
                }

                this.buttonOrangeKpExEnBeep.Text = strEnit;
            }

            // Runs even when _assistant is null. In that case isWait stays false, so a reset
            // request reports OK.
            if (reasetWaitState)
            {
                if (!isWait)
                {
                    SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_OK_TEXT);
                }
                else
                {
                    // A keypad still in StandBy when the reset is requested is reported as an
                    // error rather than left waiting.
                    SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_ERROR_TEXT);
                }
            }
        }

        /// <summary>
        /// Returns a fresh argument object carrying only the keypad id when that keypad's accessory
        /// serial validates. Otherwise, or when an exception is logged, it returns null.
        /// </summary>
        private ActionKeypadExEnBeepArgs GetKeypadBeepStatus(int keypadId)
        {
            ActionKeypadExEnBeepArgs argOut = null;

            try
            {
                VariantItem vSerial = _assistant.GetItem(VariantNames.Keypad.GetSerialCode(keypadId));

                if (vSerial != null && (new SerialCode(vSerial.Value.ToString(), tagSerialLogic.Accessories)).Validate())
                {
                    VariantItem vKeypadBeep = _assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(keypadId));                                      
                    argOut = new ActionKeypadExEnBeepArgs(keypadId);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return argOut;
        }

        /// <summary>
        /// Gathers argument objects for one keypad (positive id) or for all keypads (zero or
        /// negative) through GetKeypadBeepStatus, skipping nulls. Unlike KpExEnBeepSendcommand, it
        /// leaves On and WriteToDvice as the constructor sets them. The request is raised only when
        /// at least one keypad qualified.
        /// </summary>
        private void GetCurrentKeypadBeepStatus(int keypadId)
        {
            try
            {
                List<object> items = new List<object>();

                int kpId = keypadId;

                if (kpId > 0)
                {
                    ActionKeypadExEnBeepArgs arg = this.GetKeypadBeepStatus(kpId);

                    if (arg != null)
                    {
                        items.Add(arg);
                    }
                }
                else
                {
                    //All					
                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    {
                        kpId = i + 1;
                        ActionKeypadExEnBeepArgs arg = this.GetKeypadBeepStatus(kpId);

                        if (arg != null)
                        {
                            items.Add(arg);
                        }
                    }
                }

                if (items.Count > 0)
                {
                    this.FireRequestExecuteEvent(tagOperationType.KeypadExEnBeep, items);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Passing 0 selects the all-keypads branch.
        /// </summary>
        private void GetCurrentKeypadBeepStatus()
        {
            this.GetCurrentKeypadBeepStatus(0);
        }

        /// <summary>
        /// Returns true when the item's VariantName equals the exit/entry beep status name of any
        /// keypad from 1 to KeyPads. It returns false for null or when KeyPads is 0.
        /// </summary>
        private bool IsKeypadBeepItem(VariantItem vKeypadItem)
        {
            bool isKeypadBeep = false;

            if (vKeypadItem != null)
            {
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    String itemKeypadBeepName = VariantNames.Status.GetKeypadExEnBeep(i + 1);

                    if (vKeypadItem.VariantName == itemKeypadBeepName)
                    {
                        isKeypadBeep = true;
                        break;
                    }
                }
            }

            return isKeypadBeep;
        }

        /// <summary>
        /// Asks for Yes/No confirmation first; only Yes on a left click raises the restart request,
        /// which carries no arguments.
        /// </summary>
        private void buttonOrangePanelRestart_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left
                && ExMessageBox.Show(
                   Properties.Resources.PANEL_RESTART_QUESTION_TEXT,
                   Properties.Resources.APP_TITLE,
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.FireRequestExecuteEvent(tagOperationType.PanelRestart, null);
                this.SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
                this.FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonOrangePanelRestart.Text));
            }
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// The menu item's Tag holds a Control, and that control's own Tag is the link looked up in
        /// the assistant. IndexOfLink is zero-based, so index 4 requests the snapshot variant of
        /// zone 5. This handler writes no status text and raises no audit.
        /// </summary>
        void SnapshotPirCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control menu = (Control) ((ToolStripDropDownItem) sender).Tag;

            int index = _assistant.IndexOfLink(menu.Tag);
            if (index != Assistant.NoneIndex)
            {
                List<object> items = new List<object>();
                String viSnapshotPirCamera = VariantNames.Zone.GetSnapshotPirCamera(index + 1);
                items.Add(viSnapshotPirCamera);
                this.FireRequestExecuteEvent(tagOperationType.SnapshotPirCamera, items);
            }
        }

        /// <summary>
        /// The button Tag encodes the door and the action: "D", the door number 1 to 3, then "L" or
        /// "U". The list becomes [door number, letter], and the door label text goes into the
        /// audit. A tag outside the six codes leaves the list and strDoor empty, while the request
        /// and audit are still raised. A null Tag throws and is logged.
        /// </summary>
        private void buttonDoorLockUnlock_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonOrange btn = (sender as ButtonOrange);
                if (btn != null)
                {
                    string strDoor = string.Empty;
                    List<object> items = new List<object>();

                    switch (btn.Tag.ToString())
                    {
                        case "D1L":
                            items.Add(1);
                            items.Add("L");
                            strDoor = labelDoor1.Text;
                            break;
                        case "D2L":
                            items.Add(2);
                            items.Add("L");
                            strDoor = labelDoor2.Text;
                            break;
                        case "D3L":
                            items.Add(3);
                            items.Add("L");
                            strDoor = labelDoor3.Text;
                            break;
                        case "D1U":
                            items.Add(1);
                            items.Add("U");
                            strDoor = labelDoor1.Text;
                            break;
                        case "D2U":
                            items.Add(2);
                            items.Add("U");
                            strDoor = labelDoor2.Text;
                            break;
                        case "D3U":
                            items.Add(3);
                            items.Add("U");
                            strDoor = labelDoor3.Text;
                            break;
                    }

                    // panel30 stays disabled until the first tick of timerEnDsDoorLockButtons,
                    // whose handler re-enables it and stops the timer, giving one delay per click.
                    timerEnDsDoorLockButtons.Enabled = true;
                    panel30.Enabled = false;
                    this.FireRequestExecuteEvent(tagOperationType.DoorLock, items);
                    this.FireRequestAuditEvent(TagAuditAction.DoorLockActions, new PlaneExtraText(String.Format("{0} {1}", strDoor , btn.Text)));

                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns true when the item has no command or when an exception is logged. Otherwise it
        /// returns the command's version validation against _deviceVer.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool result = true;
            try
            {
                Command command = _assistant.GetCommand(vi);
                if (command != null)
                {
                    result = command.VersionValidation.IsValid(_deviceVer);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Without the user's DoorLock right, the whole door-lock panel is disabled. With the
        /// right, the item value is parsed as hexadecimal: the panel is enabled only for a value
        /// above zero. For a nonzero value, doors 1 to 3 are each enabled by
        /// AllocationAccessory.IsExists for their zero-based index, up to the panel's DoorLock
        /// count. Example: "5" parses to 5, the panel is enabled and each door follows IsExists. A
        /// value of zero leaves the per-door panels as they were.
        /// </summary>
        private void EnabeledDoorLocks(VariantItem variantItem)
        {
            try
            {
                if (!_access_rights.User.DoorLock)
                {
                    this.panelDoorLocks.Enabled = false;
                }
                else
                {
                    String value = variantItem.Value.ToString().Trim();

                    if (value != null)
                    {
                        // Text that is not hexadecimal throws FormatException here, so the catch
                        // logs it and no panel changes. "FFFFFFFF" parses to -1, which disables
                        // the outer panel but still runs the per-door loop because it is nonzero.
                        int allocationValue = Convert.ToInt32(value, 16);
                        panelDoorLocks.Enabled = (allocationValue > 0);
                        if (allocationValue != 0)
                        {
                            AllocationAccessory ac = new AllocationAccessory();
                            ac.Value = value;

                            // Only indexes 0 to 2 have a panel, so a DoorLock count above 3
                            // changes nothing further.
                            for (int i = 0; i < _device.Panel.Quantities.DoorLock; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        panelDoor1.Enabled = ac.IsExists(i);
                                        break;
                                    case 1:
                                        panelDoor2.Enabled = ac.IsExists(i);
                                        break;
                                    case 2:
                                        panelDoor3.Enabled = ac.IsExists(i);
                                        break;
                                }
                            }
                        }
                    }
                }                
               
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private void timerEnDsDoorLockButtons_Tick(object sender, EventArgs e)
        {
            panel30.Enabled = true;
            timerEnDsDoorLockButtons.Enabled = false;
        }

        /// <summary>
        /// Returns true when the item is the status of zone 33, 34, 35 or 36, and then relinks
        /// every expander zone. The pre-increments start from 32, so the four comparisons use zones
        /// 33, 34, 35 and 36. Once one matches, the rest are skipped, which is why each loop resets
        /// i to 32. With Expanders = 4, the loops cover zones 33 to 36. A missing or null Allocated
        /// item still returns true with no relinking. A null _bank, or an exception, returns false.
        /// </summary>
        private bool GetCDIControlZonesOnIoExpander(VariantItem item)
        {
            bool result = false;
            int i = 32;
            try
            {
                if (_bank == null)
                {
                    return false;
                }

                if (item.VariantName == VariantNames.Status.GetZone(++i)
                 || item.VariantName == VariantNames.Status.GetZone(++i)
                 || item.VariantName == VariantNames.Status.GetZone(++i)
                 || item.VariantName == VariantNames.Status.GetZone(++i))
                {
                    result = true;

                    VariantItem viAllocated = _bank.GetItem(VariantNames.IOExpander.Allocated);
                    if (viAllocated != null && viAllocated.Value != null)
                    {
                        // An Allocated value of "1" links each zone control to its real status
                        // item. Any other value gives each status item the dashed text before
                        // linking.
                        if (viAllocated.Value.ToString().Trim() == "1")
                        {
                            for (i = 32; i < 32 + _device.Panel.Quantities.Expanders; i++)
                            {
                                Linkage(GetCDIControl(_bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), i + 1),
                                    _bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                            }
                        }
                        else
                        {
                            for (i = 32; i < 32 + _device.Panel.Quantities.Expanders; i++)
                            {
                                VariantItem viout = _bank.GetItem(VariantNames.Status.GetZone(i + 1));
                                // This sets Value on the item returned by _bank.GetItem, and that
                                // item is then passed to Linkage.
                                viout.Value = "-------";
                                Linkage(GetCDIControl(_bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), i + 1),
                                    viout);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, but disposes _legend_win
        /// whenever it is not null, before the base class is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            if (_legend_win != null)
            {
                _legend_win.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
