/*
 * Shows a dialog for testing and calibrating the sirens of a panel device through three slot
 * panels. On construction each configured siren's serial-code item is read from the bank storage.
 * A status control is placed in its slot: one built by the CDI manager when the serial is valid,
 * or a generic placeholder otherwise. A left click on a slot's control picks that siren and
 * enables the test and calibrate buttons. Each button sends a request and an audit entry through
 * the parent window's run-time-bound methods, then enters a wait state guarded by a 40-second
 * watchdog timer. The public ExecuteComplied applies the result, coloring the siren green or red
 * and, for calibration, filling the RSSI bar; the watchdog reports a timeout through the same
 * method as operation None.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CDICommonLib;

namespace WiCommPro
{
    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls.Security.Default;
    using TeldaNix.Configuration.Services;
    using TeldaNix.Configuration.Services.Parsers;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Audit;
    using TeldaNix.Configuration.Data.Audit.Additional;
    using TeldaNix.Configuration.Data.Authorization;
    using TeldaNix.Configuration.Data.CDI;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Engine;
    using TeldaNix.Configuration.Forms.Controls;
    using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

    /// <remarks >
    /// הגדרות סירנות משודרג
    /// </remarks >
    public class AdvancedSirenDiagnostic : TeldaNix.Configuration.Forms.Controls.FormEx
    {
        #region Internal Data Members
        /// <summary>
        /// Both names are read by reflection in the constructor; ClassName prefixes every logged
        /// function name through FunctionName, and it is handed to the logger once.
        /// </summary>
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Shared logger taken from AppDomain data under the key "LOG4NET"; every catch block in
        /// the form writes to its ApplLog.
        /// </summary>
        private RalnotixLoggingClass RalnotixLoggingClass;
        /// <remarks >
        /// The Parent Form
        /// </remarks >
        private dynamic ParentWindow;
        /// <remarks >
        /// Security Screen ID
        /// </remarks >
        private Guid Screen_id;

        /// <summary>
        /// The constructor swaps a null argument for a new instance, so this is never null once
        /// construction is done.
        /// </summary>
        private TeldaNix.Configuration.Forms.Assistant Assistant;
        /// <summary>
        /// Source of the sounder serial-code items read by InitializeGUI and SetSiren; like
        /// Assistant, a null argument is replaced by a new instance.
        /// </summary>
        private BankStorage BankStorageLocal;
        /// <summary>
        /// Panel.Quantities.Sirens sets how many slots InitializeGUI and SetSiren walk, and
        /// Appearance.Sounder gives the starting colors; this one is not defaulted, so a null
        /// device makes InitializeGUI throw inside its try and log, leaving the slots unbuilt.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device Device;
        /// <summary>
        /// When this is null, GenerateControlBySerialNumber returns null for every serial, so every
        /// slot gets a Generic placeholder.
        /// </summary>
        private TeldaNix.Configuration.Data.CDI.Manager Cdi_manager;
        /// <remarks >
        /// Panels Sounders containers
        /// </remarks >
        private List<Control> Containers_sounders;
        /// <remarks >
        /// Index Of Current Siren
        /// </remarks >
        public int ChoosenSiren = 0;
        /// <remarks >
        /// Authorization Object
        /// </remarks >
        private Screen Authorize_screen;
        /// <remarks >
        /// Siren Test Waiting Status
        /// </remarks >
        private SirenTestStatus SirenWaitStatus;
        #endregion Internal Data Members

        #region CRT
        /// <remarks >
        /// Class Contractor
        /// </remarks >
        public AdvancedSirenDiagnostic(Form parent, TeldaNix.Configuration.Forms.Assistant assistant, TeldaNix.Configuration.Data.Device.Device device,
                                        Manager cdi_manager, BankStorage bank)
        {
            // A new Guid is made for each form instance, so the id differs every time the dialog
            // is opened.
            Screen_id = Guid.NewGuid();
            this.ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            this.ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (RalnotixLoggingClass == null)
            {
                // The cast requires the object stored under "LOG4NET" to be a
                // RalnotixLoggingClass; the logger is then told this class name for its entries.
                RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            this.Assistant = assistant;
            // Null assistant and bank are replaced here so later code calls them without null
            // checks.
            if (Assistant == null) Assistant = new TeldaNix.Configuration.Forms.Assistant();
            this.BankStorageLocal = bank;
            if (bank == null) BankStorageLocal = new BankStorage();
            this.Device = device;
            // The parent is this part's or Agility's diagnostics window, bound at run time (both
            // have the two Fire...Public methods this form calls), as this part cannot name Agility's.
            this.ParentWindow = parent;
            this.Cdi_manager = cdi_manager;
            this.Authorize_screen = null;

            // Zero means no siren is picked; both action buttons stay disabled until a click sets
            // a value from 1 to 3.
            ChoosenSiren = 0;

            // Starting idle lets the first click on a siren control through OnCDIControlMouseDown.
            SirenWaitStatus = SirenTestStatus.Idle;
            // InitializeComponent must run before the list below, because it creates panelSiren01
            // to panelSiren03.
            InitializeComponent();
            // List position 0 to 2 holds slot 1 to 3; GetCDIControl relies on this order when it
            // reads Containers_sounders[index - 1].
            Containers_sounders = new List<Control>(new Control[] { panelSiren01, panelSiren02, panelSiren03 });
            // Runs last because it fills the slot panels listed just above.
            InitializeGUI();
        }

        /// <remarks >
        /// Class Destructor
        /// </remarks >
        public void Dispose()
        {
            // The flag makes any second call a no-op; the body only restores the default cursor.
            if (_disposed) return;
            _disposed = true;
            Cursor.Current = Cursors.Default;
        }
        #endregion CRT

        #region Private Methods

        /// <summary>
        /// Sets the name label under slot 1, 2 or 3; any other index falls through the switch and
        /// changes nothing. The label gets text only for a non-null serial item that passes
        /// SerialCode.Validate under Accessories logic; otherwise it is cleared.
        /// </summary>
        private void SirenControl(int index, VariantItem viSerialCode)
        {
            switch (index)
            {
                #region CASE 1: Siren1
                case 1:
                    {
                        string siren1 = String.Empty;
                        if (viSerialCode != null)
                        {
                            SerialCode siren1SerialCode = new SerialCode(viSerialCode.Value.ToString(), tagSerialLogic.Accessories);
                            if (siren1SerialCode.Validate()) // if OK
                            {
                                // The label text comes from a separate label item for the same
                                // sounder index, not from the serial code; an exception here
                                // reaches InitializeGUI's catch and stops the remaining slots from
                                // being built.
                                siren1 = Assistant.GetItem(VariantNames.Sounders.GetLabel(index)).Value.ToString();
                                panelSiren01.Cursor = Cursors.Hand;
                            }
                            // Enabling depends only on a non-null item and ChoosenSiren being set,
                            // not on the validation result just above.
                            if (ChoosenSiren > 0)
                            {
                                buttonTest.Enabled = true;
                                buttonCalibrate.Enabled = true;
                            }
                        }
                        labelSiren01.Text = siren1;
                    }
                    break;
                #endregion

                #region CASE 2: Siren2
                // Same steps as case 1, applied to the second slot's panel and label.
                case 2:
                    {
                        string siren2 = String.Empty;
                        if (viSerialCode != null)
                        {
                            SerialCode siren2SerialCode = new SerialCode(viSerialCode.Value.ToString(), tagSerialLogic.Accessories);
                            if (siren2SerialCode.Validate()) // if OK
                            {
                                siren2 = Assistant.GetItem(VariantNames.Sounders.GetLabel(index)).Value.ToString();
                                panelSiren02.Cursor = Cursors.Hand;
                            }
                            if (ChoosenSiren > 0)
                            {
                                buttonTest.Enabled = true;
                                buttonCalibrate.Enabled = true;
                            }
                        }
                        labelSiren02.Text = siren2;
                    }
                    break;
                #endregion

                #region CASE 3: Siren3
                // Same steps as case 1, applied to the third slot's panel and label.
                case 3:
                    {
                        string siren3 = String.Empty;
                        if (viSerialCode != null)
                        {
                            SerialCode siren3SerialCode = new SerialCode(viSerialCode.Value.ToString(), tagSerialLogic.Accessories);
                            if (siren3SerialCode.Validate()) // if OK
                            {
                                siren3 = Assistant.GetItem(VariantNames.Sounders.GetLabel(index)).Value.ToString();
                                panelSiren03.Cursor = Cursors.Hand;
                            }
                            if (ChoosenSiren > 0)
                            {
                                buttonTest.Enabled = true;
                                buttonCalibrate.Enabled = true;
                            }
                        }
                        labelSiren03.Text = siren3;
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// On error the chosen siren is painted red after leaving or entering the wait state; with
        /// ChoosenSiren 0 every configured slot is painted, since SetSiren treats 0 as all.
        /// </summary>
        private void WaitState(bool enter, bool error)
        {
            WaitState(enter);
            if (error == true)
                SetSiren(ChoosenSiren, SirenColorStatus.Fail);
        }

        /// <summary>
        /// Entering sets WaitForResault, disables both buttons and starts the watchdog; leaving
        /// sets Idle, re-enables the buttons only when a siren is picked, and stops the watchdog.
        /// </summary>
        private void WaitState(bool enter)
        {
            try
            {
                if (enter)
                {
                    this.SirenWaitStatus = SirenTestStatus.WaitForResault;
                    buttonTest.Enabled = false;
                    buttonCalibrate.Enabled = false;
                    // The Windows Forms timer keeps ticking at its 40000 ms interval until
                    // stopped; the Stop in the leave branch ends it, and the tick itself reaches
                    // that branch through ExecuteComplied.
                    timerWatchDog.Start();
                }
                else
                {
                    this.SirenWaitStatus = SirenTestStatus.Idle;
                    if (ChoosenSiren > 0)
                    {
                        buttonTest.Enabled = true;
                        buttonCalibrate.Enabled = true;
                    }
                    timerWatchDog.Stop();
                }
            }
            catch (Exception ex)
            {
                RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds every siren slot in turn: reads its serial item, places a control in the slot
        /// panel, links it to the item and sets its label. Slots past the third get a null control
        /// from GetCDIControl, which Linkage ignores and SirenControl has no case for, so they are
        /// skipped.
        /// </summary>
        private void InitializeGUI()
        {
            try
            {
                buttonTest.Enabled = false;
                buttonCalibrate.Enabled = false;
                // The loop counts from zero, while serial-code names, slot panels and accessory
                // ids count from one; for example, index 0 reads sounder 1's serial, uses
                // panelSiren01 and gets the tag "<type>:1".
                for (int index = 0; index < Device.Panel.Quantities.Sirens; index++) // Siren 1-3
                {
                    VariantItem sounder = BankStorageLocal.GetItem(VariantNames.Sounders.GetSerialCode(index + 1));
                    Control control = GetCDIControl(sounder, index + 1/*control index*/);
                    Linkage(control, sounder, tagAccessoryType.Siren, index + 1/*accessory index*/);
                    SirenControl((index + 1), sounder);
                }
                // Cleared only after all slots are built; an exception in the loop skips this
                // line.
                this.labelActionsStatus.Text = String.Empty;
            }
            catch (Exception e)
            {
                RalnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Closes with DialogResult.OK whatever the wait state is.
        /// </summary>
        private void buttonDone_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Etc
        /// <remarks >
        /// Support For Diplay Actual Function Name
        /// </remarks >
        public string FunctionName(string funcName)
        {
            // For example, funcName "SetSiren" gives "AdvancedSirenDiagnostic.SetSiren", since
            // ClassName is the declaring type's name.
            return String.Format("{0}.{1}", this.ClassName, funcName);
        }
        #endregion Etc

        #region CDI
        /// <remarks>
        /// Get All CDI Controls
        /// </remarks>
        private List<Control> GetCDIControls()
        {
            // Each slot holds at most one control as Controls[0]; empty slots add nothing, so the
            // list has between zero and three entries.
            List<Control> controls = new List<Control>();

            foreach (Control control in Containers_sounders) // for all containers
            {
                if (control.Controls.Count > 0) // contain a control
                {
                    Control tmp = control.Controls[0];
                    controls.Add(tmp);
                }
            }
            return controls;
        }

        /// <remarks>
        /// Get CDI control by its configuration varient
        /// </remarks>
        private Control GetCDIControl(object varient)
        {
            // Returns the first slot child whose Tag Equals the argument, or null; the argument
            // must match the tag's type as well as its value, so the string "<type>:2" matches but
            // the number 2 does not.
            Control control = null;
            foreach (Control container in Containers_sounders) // for all containers
            {
                if (container.Controls.Count > 0) // contain a control
                {
                    Control tmp = container.Controls[0];
                    if (tmp.Tag.Equals(varient)) // tag match varient (id)
                    {
                        control = tmp;
                        break;
                    }
                }
            }
            return control;
        }

        /// <remarks>
        /// Generate CDI id.
        /// </remarks>
        private string GetCDIID(int index, tagAccessoryType accessory_type)
        {
            // Only sirens get the ":index" suffix; for example, index 3 gives "<type text>:3". Any
            // other type keeps the bare text, which OnCDIControlMouseDown would try to parse whole
            // as a number.
            string id = new TeldaNix.Configuration.Services.SerializeTypeConvert().ToString(accessory_type);
            if (accessory_type == tagAccessoryType.Siren)
            {
                id = String.Format("{0}:{1}", id, index);
            }
            return id;
        }

        /// <remarks>
        /// Get CDI control by control type (serial, mapping)
        /// </remarks>
        private Control GetCDIControl(VariantItem logic_item, int index)
        {
            // The item's Value is cast to string and offered to the CDI manager; when no manager
            // control comes back, a Generic placeholder is built instead. The chosen control is
            // then placed in slot panel index - 1.
            Control cdi_control_return = null;
            string sn = string.Empty;
            if (logic_item != null)
            {
                sn = (string)logic_item.Value;
            }
            ICDI cdi_control = GenerateControlBySerialNumber(sn, index, tagAccessoryType.Siren);
            if (cdi_control == null)
            {
                // The placeholder gets the same look, tag and mouse handler as a manager-built
                // control, so clicks select it in the same way.
                Generic cdi_generic = new Generic();
                cdi_generic.BackColor = Color.Transparent;
                cdi_generic.Dock = DockStyle.Fill;
                cdi_generic.StatusColor = Color.FromArgb(224, 224, 224);
                cdi_generic.BlinkColor = Color.Transparent;
                cdi_generic.BlinkRate = 500;
                cdi_generic.Blink = false;
                cdi_generic.Visible = true;
                cdi_generic.Tag = GetCDIID(index, tagAccessoryType.Siren);
                cdi_generic.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);
                cdi_control = cdi_generic;
            }

            Control tmp = (Control)cdi_control;
            // This is only a default; an index outside 1 to the slot count leaves it unused and
            // the method returns null with nothing placed.
            Control container = new Control();

            // One-based: index 1 takes panelSiren01 at list position 0, while 0 or 4 are out of
            // range.
            if (index >= 1 && index <= Containers_sounders.Count)
            {
                container = Containers_sounders[index - 1];
                if (container != null)
                {
                    if (container.Controls.Count > 0) // may contain a control
                    {
                        Control current_control = container.Controls[0];
                        // A fresh candidate is built on every call. When the slot already holds a
                        // control of the same type, that existing one is kept and shown and the
                        // candidate is dropped, so SetSiren's repeated calls reuse the placed
                        // control.
                        if (current_control.GetType() == tmp.GetType()) // is similar to new one
                        {
                            current_control.Visible = true;
                            cdi_control_return = current_control;
                        }
                        else // dif
                        {
                            // A type change, for example a Generic placeholder followed by a
                            // manager control once the serial becomes valid, swaps the child and
                            // keeps exactly one per slot, which every Controls[0] lookup relies
                            // on.
                            container.Controls.Remove(current_control);
                            container.Controls.Add(tmp);
                            cdi_control_return = tmp;
                        }
                    }
                    else
                    {
                        container.Controls.Add(tmp);
                        cdi_control_return = tmp;
                    }
                    // Every branch above leaves one child in the panel, so this always shows the
                    // slot.
                    container.Visible = (container.Controls.Count > 0);
                }
            }
            return cdi_control_return;
        }

        /// <remarks>
        /// Get CDI using serial number
        /// </remarks>
        private ICDI GenerateControlBySerialNumber(string sn, int index, tagAccessoryType accessory_type)
        {
            ICDI cdi = null;

            // All four gates must pass: SerialCode.Legality, a manager, SerialCode.Validate under
            // Accessories logic, and a non-null control from GetControl. If any fails, the result
            // is null and the caller builds a placeholder.
            if (SerialCode.Legality(sn))
            {
                if (Cdi_manager != null)
                {
                    SerialCode serial_code = new SerialCode(sn, tagSerialLogic.Accessories);
                    if (serial_code.Validate())
                    {
                        if (Cdi_manager != null)
                        {
                            // The casts below require the control returned by the manager to
                            // implement ICDI.
                            Control control = Cdi_manager.GetControl(sn, false/*Simulation*/);
                            if (control != null)
                            {
                                control.BackColor = Color.Transparent;
                                control.Dock = DockStyle.Fill;
                                ((ICDI)control).StatusColor = Color.FromArgb(224, 224, 224);
                                ((ICDI)control).BlinkColor = Color.Transparent;
                                ((ICDI)control).BlinkRate = 500;
                                ((ICDI)control).Blink = false;
                                control.Visible = true;
                                // This id is what OnCDIControlMouseDown parses back into the slot
                                // number.
                                control.Tag = GetCDIID(index, accessory_type);
                                control.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);

                                cdi = (ICDI)control;
                            }
                        }
                    }
                }
            }
            return cdi;
        }

        #endregion CDI

        /// <summary>
        /// Link a control to its configuration item
        /// </summary>
        /// <param name = "control">The Object Apperance assossiate to</param >
        /// <param name = "item">The item of the object</param >
        private void Linkage(Control control, VariantItem item, tagAccessoryType AccType, int index)
        {
            // A null control, as returned for slots past the third, is ignored. For a null item, a
            // control that Assistant.InboundInterface accepts for ICDI is hidden and left
            // unlinked. Any other control gets Validator's failed coloring and goes on to be
            // linked with the null item.
            if (control != null)
            {
                // Only the false case is handled, so a non-null item goes straight to linking.
                switch (item != null)
                {
                    case false:
                        if (Assistant.InboundInterface(control, typeof(ICDI)))
                        {
                            control.Visible = false;
                            return;
                        }
                        else
                        {
                            // default transparent_border
                            Validator.SetColor(control, false);
                        }
                        break;
                }

                Command command = null;
                // CDI controls are linked by their Tag, the "<type>:n" id. Plain controls are
                // linked as themselves, after their range and value are loaded from the item's
                // command.
                if (Assistant.InboundInterface(control, typeof(ICDI)))
                {
                    if (AccType == tagAccessoryType.Siren)
                    {
                        // Only sirens get the sounder view applied.
                        SetSounderView((ICDI)control, item, index);
                    }
                    Assistant.Linkage(control.Tag, item);
                }
                else
                {
                    command = Assistant.GetCommand(item);
                    Collector.SetControlRange(control, command);

                    // The result of SetControlValue picks the coloring: true uses Assistant's
                    // color for the item, anything else uses Validator's failed coloring.
                    switch (Collector.SetControlValue(control, item))
                    {
                        case true:
                            Assistant.SetColor(control, item);
                            break;
                        default:
                            Validator.SetColor(control, false);
                            break;
                    }
                    control.CausesValidation = true;
                    Assistant.Linkage(control, item);
                }
            }
        }
        /// <summary>
        /// Set Sounder View
        /// </summary>
        /// <param name="cdi"></param>
        /// <param name="item"></param>
        /// <param name="index"></param>
        private void SetSounderView(ICDI cdi, VariantItem item, int index)
        {
            // The control is shown only when the item's serial text passes SerialCode.Legality, so
            // a null item or an empty serial hides it. The color and blink always come from the
            // Sounder.None appearance, so every siren starts in the idle look.
            bool visible = false;
            try
            {
                if (item != null)
                {
                    visible = SerialCode.Legality(GetSerialText(item));
                }

                // Passing false selects the None appearance.
                StatusColor status = GetStatusColorBySounderStatus(false);
                if (status != null)
                {
                    cdi.StatusColor = status.Color;
                    cdi.Blink = status.Blink;
                }

                cdi.Visible = visible;
            }
            catch (Exception e)
            {
                RalnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Get Serial Text From Item
        /// </summary>
        /// <param name="item"></param>
        /// <returns>Serial Text</returns>
        private string GetSerialText(VariantItem item)
        {
            // Returns the item's Value, cast to string, only when
            // Assistant.ValidateEmptySerialCode accepts it, and an empty string otherwise;
            // SetSiren's Length > 0 check relies on this.
            string serial = string.Empty;
            if (item != null)
            {
                string sn = (string)item.Value;
                serial = Assistant.ValidateEmptySerialCode(sn) ? sn : string.Empty;
            }
            return serial;
        }
        /// <summary>
        /// Get Color
        /// </summary>
        /// <param name="On">Status</param>
        /// <returns></returns>
        private StatusColor GetStatusColorBySounderStatus(bool On)
        {
            // The result is Sounder.Active when On and Sounder.None otherwise; any exception is
            // logged and the StatusColor created here is returned.
            StatusColor color = new StatusColor();
            try
            {
                if (Device != null)
                {
                    color = Device.Appearance.Sounder.Active;
                }

                if (On)
                {
                    color = Device.Appearance.Sounder.Active;
                }
                else
                {
                    color = Device.Appearance.Sounder.None;
                }
            }
            catch (Exception e)
            {
                RalnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return color;
        }
        /// <summary>
        /// On CDI Mouse Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCDIControlMouseDown(object sender, MouseEventArgs e)
        {
            // Clicks are ignored while a result is awaited, so the picked siren cannot change
            // during a test. A left click on a control whose parsed index is not
            // Assistant.NoneIndex picks that siren, highlights only it and enables both buttons;
            // other mouse buttons do nothing.
            try
            {
                if (SirenWaitStatus == SirenTestStatus.WaitForResault)
                {
                    return;
                }
                Control control = (Control)sender;
                // The tag is built by GetCDIID as "<type text>:<index>", and the part after the
                // first colon is read back as the siren number. For example, with a tag of "X:2",
                // colonIndex is 1, Remove(0, 2) leaves "2", and index becomes 2. If there is no colon,
                // colonIndex is -1 and the whole tag is parsed, so a tag that is not a number throws and
                // the exception is logged.
                int colonIndex = control.Tag.ToString().IndexOf(":");
                int index = Convert.ToInt32(control.Tag.ToString().Remove(0, colonIndex + 1));
                if (index != Assistant.NoneIndex)
                {
                    if (e.Button == MouseButtons.Left) // left mouse clicked
                    {
                        ChoosenSiren = index;
                        // Order matters: index 0 first resets every slot, then only the clicked
                        // one is highlighted; in reverse order the reset would overwrite the new
                        // highlight.
                        SetSiren(0, SirenColorStatus.NotInUse);
                        SetSiren(index, SirenColorStatus.InUse);
                        buttonTest.Enabled = true;
                        buttonCalibrate.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shorthand for the non-blinking form.
        /// </summary>
        private void SetSiren(int index, SirenColorStatus status)
        {
            SetSiren(index, status, false/*No Blink*/);
        }

        /// <summary>
        /// Set Siren Cantainer Color
        /// </summary>
        /// <param name="index">zero for all indexs</param>
        private void SetSiren(int index, SirenColorStatus status, bool blink)
        {
            // Walks slots 1 to Sirens and skips any slot whose serial item is missing or whose
            // GetSerialText is empty. For example, with three configured sirens and index 2, slot
            // 2 gets the new color and blink, while slots 1 and 3 keep theirs.
            try
            {
                for (int i = 1; i <= Device.Panel.Quantities.Sirens; i++)
                {
                    VariantItem viSerialCode = BankStorageLocal.GetItem((VariantNames.Sounders.GetSerialCode(i)));
                    if ((viSerialCode != null) && (GetSerialText(viSerialCode).Length > 0))
                    {
                        // The control comes from GetCDIControl, which reuses the child already
                        // placed in the slot; a null from an out-of-range slot stays null and is
                        // skipped below.
                        ICDI cdi_control = (ICDI)GetCDIControl(viSerialCode, i);
                        switch (index == 0)
                        {
                            case true: // set all
                                if (cdi_control != null) // CDI sounders
                                {
                                    cdi_control.StatusColor = SetColorByStatus(status);
                                    cdi_control.Blink = blink;
                                }
                                break;

                            default:
                                if (i == index) // set index
                                {
                                    if (cdi_control != null) // CDI sounders
                                    {
                                        cdi_control.StatusColor = SetColorByStatus(status);
                                        cdi_control.Blink = blink;
                                    }
                                }
                                break;
                        }
                        // and cind control visible
                        if (cdi_control != null)
                        {
                            // Every visited slot is shown, whether or not its color changed.
                            cdi_control.Visible = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                RalnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private Color SetColorByStatus(SirenColorStatus status)
        {
            // Any status not listed keeps this idle default; the four statuses map to the light
            // grey, light blue, green and red fields declared with the designer fields.
            Color c = ACTIVE_CDI_COLOR_NOT_IN_USE;
            switch (status)
            {
                case SirenColorStatus.NotInUse:
                    c = ACTIVE_CDI_COLOR_NOT_IN_USE;
                    break;
                case SirenColorStatus.InUse:
                    c = ACTIVE_CDI_COLOR_IN_USE;
                    break;
                case SirenColorStatus.Ok:
                    c = ACTIVE_CDI_COLOR_GREEN;
                    break;
                case SirenColorStatus.Fail:
                    c = ACTIVE_CDI_COLOR_RED;
                    break;
            }
            return c;
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> args = new List<object>();
                // The RSSI bar is reset before the siren check, so it clears even when no siren is
                // picked.
                rssiSiren.Value = 0;

                if (ChoosenSiren > 0)
                {
                    TestingSirenTestArgs sta = new TestingSirenTestArgs(ChoosenSiren);
                    // The args carry one TestingSirenTestArgs for the picked siren, marked to be
                    // sent to the device.
                    sta.WriteToDvice = tagOperationDirection.Send;

                    args.Add(sta);

                    // The picked siren blinks in the in-use color while its result is awaited.
                    SetSiren(ChoosenSiren, SirenColorStatus.InUse, true);

                    FireRequestExecuteEvent(tagOperationType.SirenTest, args);

                    labelActionsStatus.Text = Properties.Resources.ITEM_STATUS_PLEASE_WAIT;

                    string testText = buttonTest.Text;
                    // Builds "<form text>,<button text> <siren>"; for example, form text "Diag",
                    // button "Test" and siren 2 give "Diag,Test 2".
                    string resaultText = String.Format("{0},{1} {2}", this.Text, testText, ChoosenSiren.ToString());
                    FireRequestAuditEvent(TagAuditAction.DeviceTestingActions, new PlaneExtraText(resaultText));

                    // From here until ExecuteComplied runs or 40 seconds pass, both buttons are
                    // off and clicks on siren controls are ignored.
                    WaitState(true);
                }
            }
            catch (Exception ex)
            {
                RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        private void SetCalibarateBar(int value)
        {
            try
            {
                // Any exception from assigning the bar value is logged and swallowed, so it does
                // not stop SirenTestDone from coloring the siren.
                rssiSiren.Value = value;
            }
            catch (Exception e)
            {
                RalnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The argument list is scanned for the exact types TestingSirenTestArgs and
        /// TestingSirenCalibrationArgs, so subclasses do not match and the last of each type wins.
        /// Test args take precedence when both are present, and statuses other than Done and Error
        /// change nothing. A null list throws in the foreach and is logged.
        /// </summary>
        private void SirenTestDone(tagPanelStatus status, List<object> arguments)
        {
            try
            {
                TestingSirenTestArgs targs = null;
                TestingSirenCalibrationArgs carggs = null;

                foreach (object o in arguments)
                {
                    if (o.GetType() == typeof(TestingSirenTestArgs))
                    {
                        targs = (TestingSirenTestArgs)o;
                    }
                    else if (o.GetType() == typeof(TestingSirenCalibrationArgs))
                    {
                        carggs = (TestingSirenCalibrationArgs)o;
                    }
                }

                switch (status)
                {
                    case tagPanelStatus.Done:
                        {
                            // Every slot is reset to idle first; then only the siren index carried
                            // in the args, not ChoosenSiren, is painted green or red.
                            SetSiren(0, SirenColorStatus.NotInUse);
                            if (targs != null)
                            {
                                if (targs.Error == false)
                                {
                                    labelActionsStatus.Text = Properties.Resources.ITEM_STATUS_OK_TEXT;
                                    if (targs != null)
                                    {
                                        SetSiren(targs.Index, SirenColorStatus.Ok);
                                    }
                                }
                                else
                                {
                                    labelActionsStatus.Text = Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                                    if (targs != null)
                                    {
                                        SetSiren(targs.Index, SirenColorStatus.Fail);
                                    }
                                }
                            }
                            else if (carggs != null)
                            {
                                if (carggs.Error == false)
                                {
                                    // Only a successful calibration loads its Calibration value
                                    // into the RSSI bar.
                                    SetCalibarateBar(carggs.Calibration);

                                    labelActionsStatus.Text = Properties.Resources.ITEM_STATUS_OK_TEXT;
                                    if (carggs != null)
                                    {
                                        SetSiren(carggs.Index, SirenColorStatus.Ok);
                                    }
                                }
                                else
                                {
                                    labelActionsStatus.Text = Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                                    if (carggs != null)
                                    {
                                        SetSiren(carggs.Index, SirenColorStatus.Fail);
                                    }
                                }
                            }
                        }
                        break;
                    // An Error status paints the reported siren red whatever the args' own Error
                    // flag says.
                    case tagPanelStatus.Error:
                        {
                            labelActionsStatus.Text = Properties.Resources.ITEM_STATUS_ERROR_TEXT;

                            SetSiren(0, SirenColorStatus.NotInUse);
                            if (targs != null)
                            {
                                SetSiren(targs.Index, SirenColorStatus.Fail);
                            }
                            else if (carggs != null)
                            {
                                SetSiren(carggs.Index, SirenColorStatus.Fail);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                RalnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Execution Compiled
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="status"></param>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            // Public completion entry point, also called by the watchdog. Test and calibration
            // results are applied first, and then the wait state is left, which stops the timer
            // and re-enables the buttons.
            try
            {
                switch (operation)
                {
                    case tagOperationType.SirenTest:
                        {
                            SirenTestDone(status, arguments);
                            WaitState(false);
                            break;
                        }
                    case tagOperationType.SirenCalibrate:
                        {
                            // For calibration, the RSSI bar's wait state ends before the result is
                            // applied to it.
                            rssiSiren.WaitStateFunction(false);
                            SirenTestDone(status, arguments);
                            WaitState(false);
                            break;
                        }
                    case tagOperationType.None:
                        {
                            // Operation None is the timeout path: it leaves the wait state,
                            // painting the picked siren red, stops the bar's wait state, shows the
                            // error text and asks the parent to cancel with null args.
                            WaitState(false, true/*Error*/);
                            rssiSiren.WaitStateFunction(false);
                            labelActionsStatus.Text = Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                            FireRequestExecuteEvent(tagOperationType.Cancel, null);
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                RalnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fire Execution Reques Event
        /// </summary>
        /// <returns></returns>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            // The call is resolved at run time on the parent. With no parent nothing is sent, and
            // the form waits until the watchdog fires. A parent without the method throws a
            // RuntimeBinderException, which the calling handlers log.
            if (this.ParentWindow != null)
            {
                this.ParentWindow.FireRequestExecuteEventPublicSirenDiagnostic(this, opp, args);
            }
        }
        /// <summary>
        /// Fire Audit Event
        /// </summary>
        /// <param name="action"></param>
        /// <param name="additional"></param>
        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            // Resolved at run time like the execute request; with no parent no audit entry is
            // made.
            if (this.ParentWindow != null)
            {
                this.ParentWindow.FireRequestAuditEventPublic(action, additional);
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Slot color states mapped by SetColorByStatus; NotInUse, value 0, is the reset state
        /// applied to all slots.
        /// </summary>
        private enum SirenColorStatus
        {
            NotInUse = 0, // Idle
            InUse,
            Ok,
            Fail
        }

        /// <summary>
        /// Works like buttonTest_Click with TestingSirenCalibrationArgs, starting from 0 as the
        /// unknown result. The RSSI bar is reset only when a siren is picked, and the audit text is
        /// built exactly as for a test.
        /// </summary>
        private void buttonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> args = new List<object>();
                if (ChoosenSiren > 0)
                {
                    rssiSiren.Value = 0;

                    TestingSirenCalibrationArgs calarg = new TestingSirenCalibrationArgs(0/*Unkown Result*/, ChoosenSiren/*Siren index 1-3*/);

                    args.Add(calarg);

                    SetSiren(ChoosenSiren, SirenColorStatus.InUse, true);
                    FireRequestExecuteEvent(tagOperationType.SirenCalibrate, args);

                    labelActionsStatus.Text = Properties.Resources.ITEM_STATUS_PLEASE_WAIT;

                    string testText = buttonTest.Text;
                    string resaultText = String.Format("{0},{1} {2}", this.Text, testText, ChoosenSiren.ToString());
                    FireRequestAuditEvent(TagAuditAction.DeviceTestingActions, new PlaneExtraText(resaultText));

                    WaitState(true);
                    // The bar's wait state is ended in ExecuteComplied, both for a SirenCalibrate
                    // result and for the None timeout.
                    rssiSiren.WaitStateFunction(true);
                }
            }
            catch (Exception ex)
            {
                RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        #region Watch Dog Timer Events
        /// <summary>
        /// Timer To Watch Dog
        /// </summary>
        private void timerWatchDog_Tick(object sender, EventArgs e)
        {
            // Fires when 40000 ms pass after WaitState(true) with no completion; reporting
            // operation None with Error status leads to WaitState(false, true), which stops the
            // timer.
            try
            {
                ExecuteComplied(tagOperationType.None, tagPanelStatus.Error, null);
            }
            catch (Exception ex)
            {
                RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion Watch Dog Timer Events

        /// <summary>
        /// Idle accepts clicks on siren controls; WaitForResault, set by WaitState(true), makes
        /// OnCDIControlMouseDown return at once.
        /// </summary>
        private enum SirenTestStatus
        {
            Idle = 0,
            WaitForResault
        }

        #region WindowsDesigner

		/// <summary >
		/// Required designer variable.
		/// </summary >
		private System.ComponentModel.IContainer components = null;

		/// <summary >
		/// Clean up any resources being used.
		/// </summary >
		protected override void Dispose(bool disposing)
		{
			// The watchdog timer is created with this.components, so disposing the container here
			// also releases the timer.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		/// <summary >
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary >
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSirenDiagnostic));
			this.panel3 = new System.Windows.Forms.Panel();
			this.buttonTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
			this.buttonCalibrate = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
			this.labelSiren03 = new System.Windows.Forms.Label();
			this.labelSiren02 = new System.Windows.Forms.Label();
			this.labelSiren01 = new System.Windows.Forms.Label();
			this.panelSiren03 = new System.Windows.Forms.Panel();
			this.panelSiren02 = new System.Windows.Forms.Panel();
			this.panelSiren01 = new System.Windows.Forms.Panel();
			this.rssiSiren = new TeldaNix.Configuration.Forms.Controls.RSSI();
			this.label66 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.buttonDONE = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.panelResault = new System.Windows.Forms.Panel();
			this.labelActionsStatus = new System.Windows.Forms.Label();
			this.labelStatus = new System.Windows.Forms.Label();
			this.timerWatchDog = new System.Windows.Forms.Timer(this.components);
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panelResault.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.buttonTest);
			this.panel3.Controls.Add(this.buttonCalibrate);
			this.panel3.Controls.Add(this.labelSiren03);
			this.panel3.Controls.Add(this.labelSiren02);
			this.panel3.Controls.Add(this.labelSiren01);
			this.panel3.Controls.Add(this.panelSiren03);
			this.panel3.Controls.Add(this.panelSiren02);
			this.panel3.Controls.Add(this.panelSiren01);
			this.panel3.Controls.Add(this.rssiSiren);
			this.panel3.Controls.Add(this.label66);
			this.panel3.Name = "panel3";
			// 
			// buttonTest
			// 
			resources.ApplyResources(this.buttonTest, "buttonTest");
			this.buttonTest.ForeColor = System.Drawing.Color.Black;
			this.buttonTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonTest.ImageLeft")));
			this.buttonTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonTest.ImageMiddle")));
			this.buttonTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonTest.ImageRight")));
			this.buttonTest.Name = "buttonTest";
			this.buttonTest.UseVisualStyleBackColor = true;
			this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
			// 
			// buttonCalibrate
			// 
			resources.ApplyResources(this.buttonCalibrate, "buttonCalibrate");
			this.buttonCalibrate.ForeColor = System.Drawing.Color.Black;
			this.buttonCalibrate.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate.ImageLeft")));
			this.buttonCalibrate.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate.ImageMiddle")));
			this.buttonCalibrate.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate.ImageRight")));
			this.buttonCalibrate.Name = "buttonCalibrate";
			this.buttonCalibrate.UseVisualStyleBackColor = true;
			this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);
			// 
			// labelSiren03
			// 
			resources.ApplyResources(this.labelSiren03, "labelSiren03");
			this.labelSiren03.Name = "labelSiren03";
			// 
			// labelSiren02
			// 
			resources.ApplyResources(this.labelSiren02, "labelSiren02");
			this.labelSiren02.Name = "labelSiren02";
			// 
			// labelSiren01
			// 
			resources.ApplyResources(this.labelSiren01, "labelSiren01");
			this.labelSiren01.Name = "labelSiren01";
			// 
			// panelSiren03
			// 
			resources.ApplyResources(this.panelSiren03, "panelSiren03");
			this.panelSiren03.Cursor = System.Windows.Forms.Cursors.Default;
			this.panelSiren03.Name = "panelSiren03";
			this.panelSiren03.Tag = "3";
			// 
			// panelSiren02
			// 
			resources.ApplyResources(this.panelSiren02, "panelSiren02");
			this.panelSiren02.Cursor = System.Windows.Forms.Cursors.Default;
			this.panelSiren02.Name = "panelSiren02";
			this.panelSiren02.Tag = "2";
			// 
			// panelSiren01
			// 
			resources.ApplyResources(this.panelSiren01, "panelSiren01");
			this.panelSiren01.Cursor = System.Windows.Forms.Cursors.Default;
			this.panelSiren01.Name = "panelSiren01";
			this.panelSiren01.Tag = "1";
			// 
			// rssiSiren
			// 
			resources.ApplyResources(this.rssiSiren, "rssiSiren");
			this.rssiSiren.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.rssiSiren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rssiSiren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.rssiSiren.GridMode = false;
			this.rssiSiren.Name = "rssiSiren";
			this.rssiSiren.Value = ((byte)(0));
			// 
			// label66
			// 
			resources.ApplyResources(this.label66, "label66");
			this.label66.Name = "label66";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			this.panel2.Name = "panel2";
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Controls.Add(this.buttonDONE);
			this.panel6.Name = "panel6";
			// 
			// buttonDONE
			// 
			resources.ApplyResources(this.buttonDONE, "buttonDONE");
			this.buttonDONE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonDONE.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonDONE.ImageLeft")));
			this.buttonDONE.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonDONE.ImageMiddle")));
			this.buttonDONE.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonDONE.ImageRight")));
			this.buttonDONE.Name = "buttonDONE";
			this.buttonDONE.Click += new System.EventHandler(this.buttonDone_Click);
			// 
			// panelButtonRAlign
			// 
			resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			// 
			// panelResault
			// 
			resources.ApplyResources(this.panelResault, "panelResault");
			this.panelResault.Controls.Add(this.labelActionsStatus);
			this.panelResault.Controls.Add(this.labelStatus);
			this.panelResault.Name = "panelResault";
			// 
			// labelActionsStatus
			// 
			resources.ApplyResources(this.labelActionsStatus, "labelActionsStatus");
			this.labelActionsStatus.Name = "labelActionsStatus";
			// 
			// labelStatus
			// 
			resources.ApplyResources(this.labelStatus, "labelStatus");
			this.labelStatus.Name = "labelStatus";
			// 
			// timerWatchDog
			// 
			this.timerWatchDog.Interval = 40000;
			this.timerWatchDog.Tick += new System.EventHandler(this.timerWatchDog_Tick);
			// 
			// AdvancedSirenDiagnostic
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panelResault);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdvancedSirenDiagnostic";
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panelResault.ResumeLayout(false);
			this.panelResault.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
        #endregion WindowsDesigner


        /// <summary>
        /// Slot colors used by SetColorByStatus: light grey when idle, light blue when picked or
        /// running, green for a passed result and red for a failed one.
        /// </summary>
        private Color ACTIVE_CDI_COLOR_NOT_IN_USE = Color.FromArgb(240, 240, 240);
        private Color ACTIVE_CDI_COLOR_IN_USE = Color.FromArgb(152, 245, 255);
        private Color ACTIVE_CDI_COLOR_GREEN = Color.FromArgb(000, 240, 000);
        private Color ACTIVE_CDI_COLOR_RED = Color.FromArgb(240, 000, 000);
        /// <summary>
        /// Set by the public Dispose so its body runs only once.
        /// </summary>
        private bool _disposed = false;

		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Reset to 0 at the start of each test or calibration and set to the calibration result;
		/// its wait state runs only while a calibration is pending.
		/// </summary>
		private RSSI rssiSiren;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel6;
		private ButtonBlack buttonDONE;
		private System.Windows.Forms.Panel panelButtonRAlign;
		/// <summary>
		/// Each of the three slot panels holds at most one CDI control, always read as Controls[0].
		/// </summary>
		private System.Windows.Forms.Panel panelSiren01;
		private System.Windows.Forms.Panel panelSiren03;
		private System.Windows.Forms.Panel panelSiren02;
		private System.Windows.Forms.Label labelSiren03;
		private System.Windows.Forms.Label labelSiren02;
		private System.Windows.Forms.Label labelSiren01;
		/// <summary>
		/// Both action buttons are enabled only while a siren is picked and no result is awaited.
		/// </summary>
		private ButtonOrange buttonTest;
		private ButtonOrange buttonCalibrate;
		private System.Windows.Forms.Panel panelResault;
		private System.Windows.Forms.Label labelStatus;
		/// <summary>
		/// Shows the please-wait, OK or error text for the last action.
		/// </summary>
		private System.Windows.Forms.Label labelActionsStatus;
		/// <summary>
		/// Watchdog with a 40000 ms interval, started and stopped only by WaitState.
		/// </summary>
		private System.Windows.Forms.Timer	timerWatchDog;
    }
}
