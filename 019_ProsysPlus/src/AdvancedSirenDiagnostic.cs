/*
 * Dialog that lets the operator pick one of up to 32 siren slots and ask the device to test or
 * calibrate that siren, then paints the outcome on the slot. The constructor builds the designer
 * controls and gathers the 32 host panels and 32 name labels into index-aligned lists.
 * InitializeGUI then fills each configured slot with a control from the CDI manager, or a generic
 * placeholder, and links it to the slot's serial-code item in bank storage. A left click on a slot
 * sets ChoosenSiren. The Test and Calibrate buttons send a request through the dynamically bound
 * parent window, enter a wait state and start a watchdog timer. The parent reports back through
 * ExecuteComplied, which colours the slot green or red, fills the calibration bar and leaves the
 * wait state; if no answer arrives within 40 seconds, the timer takes the same path as a failure
 * and sends a cancel request.
 */
namespace ProsysPlus
{
    using CDICommonLib;
    using TeldaNix.Configuration;
    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Audit;
    using TeldaNix.Configuration.Data.Audit.Additional;
    using TeldaNix.Configuration.Data.Authorization;
    using TeldaNix.Configuration.Data.CDI;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Engine;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Services;
    using TeldaNix.Configuration.Services.Parsers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Panel = System.Windows.Forms.Panel;
    using Device = TeldaNix.Configuration.Data.Device.Device;

    /// <summary>
    /// Modal form, closed with OK by the Done button; all slot lookups use a 1-based siren number n
    /// that maps to list position n - 1.
    /// </summary>
    public class AdvancedSirenDiagnostic : TeldaNix.Configuration.Forms.Controls.FormEx
    {
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Currently selected siren number, 1-based; 0 means nothing is selected yet, and the Test
        /// and Calibrate buttons stay disabled while it is 0.
        /// </summary>
        public int ChoosenSiren;
        /// <summary>
        /// Held as dynamic so the two Fire...Public calls are bound at run time; a parent without
        /// those methods fails only when a request is raised.
        /// </summary>
        private dynamic ParentWindow;
        private Guid Screen_id;
        private Assistant Assistant;
        private BankStorage BankStorageLocal;
        private Device Device;
        private Manager Cdi_manager;
        /// <summary>
        /// Host panels for slots 1..32 in order, so element n - 1 belongs to siren n; each host
        /// holds at most one slot control as Controls[0].
        /// </summary>
        private List<Control> Containers_sounders;
        /// <summary>
        /// Name labels aligned with Containers_sounders by index; SirenControl writes the siren's
        /// label text here, or clears it.
        /// </summary>
        private List<Control> Containers_labels_sounders;
        private TeldaNix.Configuration.Data.Authorization.Screen Authorize_screen;
        /// <summary>
        /// While this is WaitForResault, clicks on slot controls are ignored, so the selection
        /// cannot change under a running test or calibration.
        /// </summary>
        private SirenTestStatus SirenWaitStatus;
        /// <summary>
        /// Guards the public Dispose so its cursor reset runs once.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Slot colours chosen through SetColorByStatus: light grey for not in use, light cyan for
        /// selected or running, green for a passed result and red for a failed one.
        /// </summary>
        private System.Drawing.Color ACTIVE_CDI_COLOR_NOT_IN_USE = System.Drawing.Color.FromArgb(240, 240, 240);
        private System.Drawing.Color ACTIVE_CDI_COLOR_IN_USE = System.Drawing.Color.FromArgb(152, 245, 255);
        private System.Drawing.Color ACTIVE_CDI_COLOR_GREEN = System.Drawing.Color.FromArgb(0, 240, 0);
        private System.Drawing.Color ACTIVE_CDI_COLOR_RED = System.Drawing.Color.FromArgb(240, 0, 0);
        private RalnotixLoggingClass RalnotixLoggingClass;
        private IContainer components;
        private Panel panel3;
        /// <summary>
        /// Bar that shows the calibration value; it is reset to 0 before each test or calibration
        /// and driven into its own wait display while a calibration runs.
        /// </summary>
        private RSSI rssiSiren;
        private Label label66;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonDONE;
        private Panel panelButtonRAlign;
        private Panel panelSiren01;
        private Panel panelSiren03;
        private Panel panelSiren02;
        private Label labelSiren03;
        private Label labelSiren02;
        private Label labelSiren01;
        private ButtonOrange buttonTest;
        private ButtonOrange buttonCalibrate;
        private Panel panelResault;
        private Label labelStatus;
        private Label labelActionsStatus;
        /// <summary>
        /// Watchdog started on entering the wait state and stopped on leaving it; its interval is
        /// set to 40000 ms in InitializeComponent.
        /// </summary>
        private Timer timerWatchDog;
        private Label labelSiren04;
        private Panel panelSiren04;
        private Label labelSiren08;
        private Panel panelSiren08;
        private Label labelSiren07;
        private Label labelSiren06;
        private Label labelSiren05;
        private Panel panelSiren07;
        private Panel panelSiren06;
        private Panel panelSiren05;
        private Label labelSiren32;
        private Panel panelSiren32;
        private Label labelSiren31;
        private Label labelSiren30;
        private Label labelSiren29;
        private Panel panelSiren31;
        private Panel panelSiren30;
        private Panel panelSiren29;
        private Label labelSiren28;
        private Panel panelSiren28;
        private Label labelSiren27;
        private Label labelSiren26;
        private Label labelSiren25;
        private Panel panelSiren27;
        private Panel panelSiren26;
        private Panel panelSiren25;
        private Label labelSiren24;
        private Panel panelSiren24;
        private Label labelSiren23;
        private Label labelSiren22;
        private Label labelSiren21;
        private Panel panelSiren23;
        private Panel panelSiren22;
        private Panel panelSiren21;
        private Label labelSiren20;
        private Panel panelSiren20;
        private Label labelSiren19;
        private Label labelSiren18;
        private Label labelSiren17;
        private Panel panelSiren19;
        private Panel panelSiren18;
        private Panel panelSiren17;
        private Label labelSiren16;
        private Panel panelSiren16;
        private Label labelSiren15;
        private Label labelSiren14;
        private Label labelSiren13;
        private Panel panelSiren15;
        private Panel panelSiren14;
        private Panel panelSiren13;
        private Label labelSiren12;
        private Panel panelSiren12;
        private Label labelSiren11;
        private Label labelSiren10;
        private Label labelSiren09;
        private Panel panelSiren11;
        private Panel panelSiren10;
        private Panel panelSiren09;

        /// <summary>
        /// Parent is this part's or LightSys, LightSys Air or LightSys Plus's diagnostics window, bound at
        /// run time (each has the two Fire...Public methods this form calls). Requests and audit records
        /// are raised through that window.
        /// </summary>
        public AdvancedSirenDiagnostic(Form parent, Assistant assistant, Device device, Manager cdi_manager, BankStorage bank)
        {
            this.Screen_id = Guid.NewGuid();
            this.ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            this.ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger comes from the app domain data slot under a fixed key, so the host must
            // store it there before this form is created; a missing entry makes the next line
            // throw out of the constructor.
            if (this.RalnotixLoggingClass == null)
            {
                this.RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                this.RalnotixLoggingClass.ApplLog.SetClassName(this.ClassName);
            }
            // A null assistant is replaced by a fresh one, because label lookups, linkage and
            // serial checks all go through it.
            this.Assistant = assistant;
            if (this.Assistant == null)
            {
                this.Assistant = new Assistant();
            }
            this.BankStorageLocal = bank;
            if (bank == null)
            {
                bank = new BankStorage();
            }
            this.Device = device;
            this.ParentWindow = parent;
            this.Cdi_manager = cdi_manager;
            // Selection starts empty and the form idle, so neither button can be used until a slot
            // is clicked.
            this.Authorize_screen = null;
            this.ChoosenSiren = 0;
            this.SirenWaitStatus = SirenTestStatus.Idle;
            // The designer fields are null until this runs, so the slot arrays below must be built
            // after it.
            this.InitializeComponent();
            // Order matters: position i here must be siren i + 1, because every lookup uses index
            // - 1.
            Control[] sounderPanels = new Control[] { 
                this.panelSiren01, this.panelSiren02, this.panelSiren03, this.panelSiren04, this.panelSiren05, this.panelSiren06, this.panelSiren07, this.panelSiren08, this.panelSiren09, this.panelSiren10, this.panelSiren11, this.panelSiren12, this.panelSiren13, this.panelSiren14, this.panelSiren15, this.panelSiren16, 
                this.panelSiren17, this.panelSiren18, this.panelSiren19, this.panelSiren20, this.panelSiren21, this.panelSiren22, this.panelSiren23, this.panelSiren24, this.panelSiren25, this.panelSiren26, this.panelSiren27, this.panelSiren28, this.panelSiren29, this.panelSiren30, this.panelSiren31, this.panelSiren32
             };
            this.Containers_sounders = new List<Control>(sounderPanels);
            Control[] sounderLabels = new Control[] { 
                this.labelSiren01, this.labelSiren02, this.labelSiren03, this.labelSiren04, this.labelSiren05, this.labelSiren06, this.labelSiren07, this.labelSiren08, this.labelSiren09, this.labelSiren10, this.labelSiren11, this.labelSiren12, this.labelSiren13, this.labelSiren14, this.labelSiren15, this.labelSiren16, 
                this.labelSiren17, this.labelSiren18, this.labelSiren19, this.labelSiren20, this.labelSiren21, this.labelSiren22, this.labelSiren23, this.labelSiren24, this.labelSiren25, this.labelSiren26, this.labelSiren27, this.labelSiren28, this.labelSiren29, this.labelSiren30, this.labelSiren31, this.labelSiren32
             };
            this.Containers_labels_sounders = new List<Control>(sounderLabels);
            // Needs both lists filled, since it places a control in each configured slot's host
            // and writes each slot's label.
            this.InitializeGUI();
        }

        /// <summary>
        /// Only restores the default cursor, once; the designer components are released by the
        /// Dispose(bool) override.
        /// </summary>
        public void Dispose()
        {
            if (this._disposed)
            {
                return;
            }
            this._disposed = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the name of siren index (1-based) under its slot when its serial code validates as
        /// an accessory code, and switches the slot to a hand cursor to show it can be clicked. For
        /// an invalid or missing code the label is cleared. When a serial item exists and a siren
        /// is already selected, the buttons are re-enabled.
        /// </summary>
        private void SirenControl(int index, TeldaNix.Configuration.Data.Device.VariantItem viSerialCode)
        {
            string text = string.Empty;
            if (viSerialCode != null)
            {
                if (new SerialCode(viSerialCode.Value.ToString(), tagSerialLogic.Accessories).Validate())
                {
                    // The label item is looked up by the siren's label key, so siren 5 reads the
                    // item registered for label 5.
                    text = this.Assistant.GetItem(ProsysPlus.VariantNames.Sounders.GetLabel(index)).Value.ToString();
                    this.Containers_sounders[index - 1].Cursor = Cursors.Hand;
                }
                if (this.ChoosenSiren > 0)
                {
                    this.buttonTest.Enabled = true;
                    this.buttonCalibrate.Enabled = true;
                }
            }
            // Runs even for a null item, so unconfigured slots always end with an empty label.
            this.Containers_labels_sounders[index - 1].Text = text;
        }

        /// <summary>
        /// Leaves or enters the wait state and, when error is set, marks the selected siren red;
        /// the watchdog timeout uses this with enter false and error true.
        /// </summary>
        private void WaitState(bool enter, bool error)
        {
            this.WaitState(enter);
            if (error)
            {
                this.SetSiren(this.ChoosenSiren, SirenColorStatus.Fail);
            }
        }

        /// <summary>
        /// Entering blocks slot selection, disables both action buttons and starts the watchdog;
        /// leaving undoes this. Buttons come back only if a siren is still selected.
        /// </summary>
        private void WaitState(bool enter)
        {
            try
            {
                if (enter)
                {
                    // Set before the buttons are disabled, so a click already queued on a slot
                    // control is rejected by OnCDIControlMouseDown.
                    this.SirenWaitStatus = SirenTestStatus.WaitForResault;
                    this.buttonTest.Enabled = false;
                    this.buttonCalibrate.Enabled = false;
                    this.timerWatchDog.Start();
                }
                else
                {
                    this.SirenWaitStatus = SirenTestStatus.Idle;
                    if (this.ChoosenSiren > 0)
                    {
                        this.buttonTest.Enabled = true;
                        this.buttonCalibrate.Enabled = true;
                    }
                    // Stopping here is what keeps the watchdog from firing after a normal
                    // completion.
                    this.timerWatchDog.Stop();
                }
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds slots 1..Sirens from the device's siren count: for each slot it creates or reuses
        /// the slot control, links it to its serial item and sets its label. Only 32 hosts exist,
        /// so a count above 32 makes SirenControl throw on slot 33; this is logged here and ends
        /// the loop.
        /// </summary>
        private void InitializeGUI()
        {
            try
            {
                this.buttonTest.Enabled = false;
                this.buttonCalibrate.Enabled = false;
                for (int i = 0; i < this.Device.Panel.Quantities.Sirens; i++)
                {
                    // The serial item may be null for an unconfigured slot; GetCDIControl then
                    // still places a placeholder, and Linkage hides it.
                    TeldaNix.Configuration.Data.Device.VariantItem logic_item = this.BankStorageLocal.GetItem(ProsysPlus.VariantNames.Sounders.GetSerialCode(i + 1));
                    Control cDIControl = this.GetCDIControl(logic_item, i + 1);
                    this.Linkage(cDIControl, logic_item, tagAccessoryType.Siren, i + 1);
                    this.SirenControl(i + 1, logic_item);
                }
                // Clears the result line so no old status shows until the first action.
                this.labelActionsStatus.Text = string.Empty;
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Prefixes a method name with this class's name for log entries, e.g.
        /// "AdvancedSirenDiagnostic.SetSiren".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", this.ClassName, funcName);
        }

        /// <summary>
        /// Collects the slot control from every host that has one, in slot order; empty hosts are
        /// skipped, so list position need not equal siren number minus one.
        /// </summary>
        private List<Control> GetCDIControls()
        {
            List<Control> list = new List<Control>();
            foreach (Control container in this.Containers_sounders)
            {
                if (container.Controls.Count > 0)
                {
                    Control item = container.Controls[0];
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Finds the first slot control whose Tag equals the given id, such as the id built by
        /// GetCDIID; returns null when no slot matches.
        /// </summary>
        private Control GetCDIControl(object varient)
        {
            Control control = null;
            foreach (Control container in this.Containers_sounders)
            {
                if (container.Controls.Count > 0)
                {
                    Control child = container.Controls[0];
                    if (child.Tag.Equals(varient))
                    {
                        control = child;
                        break;
                    }
                }
            }
            return control;
        }

        /// <summary>
        /// Builds the id stored in a slot control's Tag: the serialized accessory type, with
        /// ":index" appended for sirens. OnCDIControlMouseDown reads the siren number back from the
        /// text after the colon.
        /// </summary>
        private string GetCDIID(int index, tagAccessoryType accessory_type)
        {
            string str = new SerializeTypeConvert().ToString(accessory_type);
            if (accessory_type == tagAccessoryType.Siren)
            {
                str = string.Format("{0}:{1}", str, index);
            }
            return str;
        }

        /// <summary>
        /// Returns the control shown in slot index, using the manager's control for a valid serial
        /// code or else a grey generic placeholder. If the host already holds a control of the same
        /// type, that one is reused and made visible, and the new one is dropped. Otherwise the old
        /// child is replaced. SetSiren calls this on every colour change, so reuse keeps the slot's
        /// child stable. Returns null when index is outside 1..32.
        /// </summary>
        private Control GetCDIControl(TeldaNix.Configuration.Data.Device.VariantItem logic_item, int index)
        {
            string str = string.Empty;
            if (logic_item != null)
            {
                // The serial item's value must be a string; any other type makes this cast throw.
                str = (string)logic_item.Value;
            }
            CDICommonLib.ICDI cdi = this.GenerateControlBySerialNumber(str, index, TeldaNix.Configuration.Common.tagAccessoryType.Siren);
            Control result = null;
            if (cdi == null)
            {
                TeldaNix.Configuration.Forms.Controls.Security.Default.Generic generic = new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic();
                generic.BackColor = Color.Transparent;
                generic.Dock = DockStyle.Fill;
                generic.StatusColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
                generic.BlinkColor = Color.Transparent;
                generic.BlinkRate = 500;
                generic.Blink = false;
                generic.Visible = true;
                // The placeholder gets the same Tag id and click handler as a manager control, so
                // clicking it selects the slot the same way.
                generic.Tag = this.GetCDIID(index, tagAccessoryType.Siren);
                generic.MouseDown += new MouseEventHandler(this.OnCDIControlMouseDown);
                cdi = generic;
            }
            Control cdiControl = (Control)cdi;
            Control container = new Control();
            // Hosts are numbered 1..Count, so with 32 hosts index 0 or 33 yields a null result and
            // no host is changed.
            if ((index >= 1) && (index <= this.Containers_sounders.Count))
            {
                container = this.Containers_sounders[index - 1];
                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        Control existing = container.Controls[0];
                        // Type equality is the reuse test: a placeholder stays until a manager
                        // control of another type replaces it, and the other way round.
                        if (existing.GetType() == cdiControl.GetType())
                        {
                            existing.Visible = true;
                            result = existing;
                        }
                        else
                        {
                            container.Controls.Remove(existing);
                            container.Controls.Add(cdiControl);
                            result = cdiControl;
                        }
                    }
                    else
                    {
                        container.Controls.Add(cdiControl);
                        result = cdiControl;
                    }
                    // After the add or reuse above the host has a child, so this makes the host
                    // visible.
                    container.Visible = container.Controls.Count > 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Asks the CDI manager for the control of serial sn only when the code is legal, validates
        /// as an accessory code and a manager exists. It then styles it like the placeholder:
        /// transparent, fill-docked, grey status, not blinking. It also tags it with the slot id
        /// and hooks the click handler. Returns null in every other case, which makes the caller
        /// fall back to the placeholder.
        /// </summary>
        private CDICommonLib.ICDI GenerateControlBySerialNumber(string sn, int index, TeldaNix.Configuration.Common.tagAccessoryType accessory_type)
        {
            CDICommonLib.ICDI icdi = null;
            if (((SerialCode.Legality(sn) && (this.Cdi_manager != null)) && new SerialCode(sn, tagSerialLogic.Accessories).Validate()) && (this.Cdi_manager != null))
            {
                Control control = this.Cdi_manager.GetControl(sn, false);
                if (control != null)
                {
                    control.BackColor = Color.Transparent;
                    control.Dock = DockStyle.Fill;
                    ((CDICommonLib.ICDI)control).StatusColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
                    ((CDICommonLib.ICDI)control).BlinkColor = Color.Transparent;
                    ((CDICommonLib.ICDI)control).BlinkRate = 500;
                    ((CDICommonLib.ICDI)control).Blink = false;
                    control.Visible = true;
                    control.Tag = this.GetCDIID(index, accessory_type);
                    control.MouseDown += new MouseEventHandler(this.OnCDIControlMouseDown);
                    icdi = (CDICommonLib.ICDI)control;
                }
            }
            return icdi;
        }

        /// <summary>
        /// Binds a slot control to its data item. For a CDI control, a null item hides the control
        /// and stops. Otherwise a siren gets its initial view and the assistant links the control's
        /// Tag id to the item. Any other control gets its range and value from the item, is
        /// coloured valid or invalid, and is linked by the control itself.
        /// </summary>
        private void Linkage(Control control, TeldaNix.Configuration.Data.Device.VariantItem item, tagAccessoryType AccType, int index)
        {
            if (control != null)
            {
                if (item == null)
                {
                    if (this.Assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                    {
                        control.Visible = false;
                        return;
                    }
                    // Marks a non-CDI control invalid when there is no item; processing then
                    // continues with the plain-control branch below.
                    Validator.SetColor(control, false);
                }
                if (this.Assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                {
                    if (AccType == tagAccessoryType.Siren)
                    {
                        this.SetSounderView((CDICommonLib.ICDI)control, item, index);
                    }
                    // Linking uses the Tag id, not the control, so a replacement control with the
                    // same id in the same slot stays bound.
                    this.Assistant.Linkage(control.Tag, item);
                }
                else
                {
                    TeldaNix.Configuration.Data.Device.Command command = this.Assistant.GetCommand(item);
                    TeldaNix.Configuration.Services.Collector.SetControlRange(control, command);
                    if (TeldaNix.Configuration.Services.Collector.SetControlValue(control, item))
                    {
                        this.Assistant.SetColor(control, item);
                    }
                    else
                    {
                        Validator.SetColor(control, false);
                    }
                    control.CausesValidation = true;
                    this.Assistant.Linkage(control, item);
                }
            }
        }

        /// <summary>
        /// Shows a siren slot only when its serial text passes the legality check, and gives it the
        /// device's idle sounder colour and blink setting. A missing device colour leaves the
        /// control's current colour as it is.
        /// </summary>
        private void SetSounderView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            bool visible = false;
            try
            {
                if (item != null)
                {
                    visible = SerialCode.Legality(this.GetSerialText(item));
                }
                TeldaNix.Configuration.Data.Device.StatusColor statusColorBySounderStatus = this.GetStatusColorBySounderStatus(false);
                if (statusColorBySounderStatus != null)
                {
                    cdi.StatusColor = statusColorBySounderStatus.Color;
                    cdi.Blink = statusColorBySounderStatus.Blink;
                }
                cdi.Visible = visible;
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the item's serial code when the assistant accepts it as a non-empty code,
        /// otherwise an empty string; SetSiren uses the length of this text to skip unconfigured
        /// slots.
        /// </summary>
        private string GetSerialText(TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            string str = string.Empty;
            if (item != null)
            {
                string code = (string)item.Value;
                str = !this.Assistant.ValidateEmptySerialCode(code) ? string.Empty : code;
            }
            return str;
        }

        /// <summary>
        /// Picks the device's sounder appearance colour: Active when On is true, None otherwise. If
        /// reading the appearance throws, the error is logged and the last value assigned is
        /// returned, which may be the new default StatusColor.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.StatusColor GetStatusColorBySounderStatus(bool On)
        {
            TeldaNix.Configuration.Data.Device.StatusColor active = new TeldaNix.Configuration.Data.Device.StatusColor();
            try
            {
                if (this.Device != null)
                {
                    active = this.Device.Appearance.Sounder.Active;
                }
                if (On)
                {
                    active = this.Device.Appearance.Sounder.Active;
                }
                else
                {
                    active = this.Device.Appearance.Sounder.None;
                }
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return active;
        }

        /// <summary>
        /// Selects the clicked slot when no action is pending. The siren number is parsed from the
        /// Tag after the colon: a tag ending in ":7" gives 7. Only a left click with a number other
        /// than Assistant.NoneIndex counts. It repaints every slot as not in use, marks the chosen
        /// one and enables both buttons.
        /// </summary>
        private void OnCDIControlMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.SirenWaitStatus != SirenTestStatus.WaitForResault)
                {
                    Control control = (Control)sender;
                    char separator = ':';
                    int index = control.Tag.ToString().IndexOf(separator);
                    // A tag without a colon gives IndexOf -1, so nothing is removed and the whole
                    // tag is parsed; a non-numeric tag throws here and the click is only logged.
                    int value = Convert.ToInt32(control.Tag.ToString().Remove(0, index + 1));
                    if ((value != Assistant.NoneIndex) && (e.Button == MouseButtons.Left))
                    {
                        this.ChoosenSiren = value;
                        // Clearing all slots first is what removes the highlight from the
                        // previously chosen siren.
                        this.SetSiren(0, SirenColorStatus.NotInUse);
                        this.SetSiren(value, SirenColorStatus.InUse);
                        this.buttonTest.Enabled = true;
                        this.buttonCalibrate.Enabled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void SetSiren(int index, SirenColorStatus status)
        {
            this.SetSiren(index, status, false);
        }

        /// <summary>
        /// Repaints siren slots: index 0 applies status and blink to every configured slot, any
        /// other index only to that one. Each configured slot is made visible either way. For
        /// example, SetSiren(0, NotInUse) followed by SetSiren(4, InUse) leaves all slots grey
        /// except slot 4.
        /// </summary>
        private void SetSiren(int index, SirenColorStatus status, bool blink)
        {
            try
            {
                // Walks only slots 1..Sirens and skips slots whose serial text is empty, so an
                // index for an unconfigured slot changes nothing.
                for (int i = 1; i <= this.Device.Panel.Quantities.Sirens; i++)
                {
                    TeldaNix.Configuration.Data.Device.VariantItem item = this.BankStorageLocal.GetItem(ProsysPlus.VariantNames.Sounders.GetSerialCode(i));
                    if ((item != null) && (this.GetSerialText(item).Length > 0))
                    {
                        // Fetching through GetCDIControl reuses the slot's existing child when its
                        // type matches, so colours land on the control already on screen.
                        CDICommonLib.ICDI cdi = (CDICommonLib.ICDI)this.GetCDIControl(item, i);
                        if (cdi != null)
                        {
                            if (index == 0)
                            {
                                cdi.StatusColor = this.SetColorByStatus(status);
                                cdi.Blink = blink;
                            }
                            else if (i == index)
                            {
                                cdi.StatusColor = this.SetColorByStatus(status);
                                cdi.Blink = blink;
                            }
                            cdi.Visible = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Maps a status to its slot colour; a status not listed in the switch keeps the not-in-use
        /// grey.
        /// </summary>
        private Color SetColorByStatus(SirenColorStatus status)
        {
            Color color = this.ACTIVE_CDI_COLOR_NOT_IN_USE;
            switch (status)
            {
                case SirenColorStatus.NotInUse:
                    color = this.ACTIVE_CDI_COLOR_NOT_IN_USE;
                    break;

                case SirenColorStatus.InUse:
                    color = this.ACTIVE_CDI_COLOR_IN_USE;
                    break;

                case SirenColorStatus.Ok:
                    color = this.ACTIVE_CDI_COLOR_GREEN;
                    break;

                case SirenColorStatus.Fail:
                    color = this.ACTIVE_CDI_COLOR_RED;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Starts a test of the selected siren. It resets the bar, sends a SirenTest request
        /// carrying the siren number with both send and receive directions, and makes the slot
        /// blink in the selected colour. It then shows the please-wait text, records an audit
        /// entry, and enters the wait state. Nothing happens when no siren is selected.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> arguments = new List<object>();
                this.rssiSiren.Value = 0;
                if (this.ChoosenSiren > 0)
                {
                    TestingSirenTestArgs item = new TestingSirenTestArgs(this.ChoosenSiren);
                    item.WriteToDvice = tagOperationDirection.Receive | tagOperationDirection.Send;
                    arguments.Add(item);
                    this.SetSiren(this.ChoosenSiren, SirenColorStatus.InUse, true);
                    this.FireRequestExecuteEvent(tagOperationType.SirenTest, arguments);
                    this.labelActionsStatus.Text = ProsysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT;
                    // Audit text is "title,button number", e.g. form title, Test button caption
                    // and siren 3 joined as "Title,Test 3".
                    string str = string.Format("{0},{1} {2}", this.Text, this.buttonTest.Text, this.ChoosenSiren.ToString());
                    this.FireRequestAuditEvent(TagAuditAction.DeviceTestingActions, new PlaneExtraText(str));
                    this.WaitState(true);
                }
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sets the calibration bar; a value the bar rejects is logged instead of breaking result
        /// handling.
        /// </summary>
        private void SetCalibarateBar(int value)
        {
            try
            {
                this.rssiSiren.Value = value;
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Applies a finished test or calibration to the slots. The argument list is scanned by
        /// exact type, so subclasses of the two argument types are not recognised. On Done, all
        /// slots are cleared first. Then the siren named in the result turns green or red, and a
        /// successful calibration also fills the bar with its value. On Error, that siren turns
        /// red. Any other status changes nothing.
        /// </summary>
        private void SirenTestDone(tagPanelStatus status, List<object> arguments)
        {
            try
            {
                TestingSirenTestArgs args = null;
                TestingSirenCalibrationArgs calibrationArgs = null;
                // A null argument list throws here; the exception is logged and the slots keep
                // their colours.
                foreach (object argument in arguments)
                {
                    if (argument.GetType() == typeof(TestingSirenTestArgs))
                    {
                        args = (TestingSirenTestArgs)argument;
                    }
                    else if (argument.GetType() == typeof(TestingSirenCalibrationArgs))
                    {
                        calibrationArgs = (TestingSirenCalibrationArgs)argument;
                    }
                }
                switch (status)
                {
                    case tagPanelStatus.Done:
                        this.SetSiren(0, SirenColorStatus.NotInUse);
                        // When both argument types are present, the test result wins and the
                        // calibration result is ignored.
                        if (args != null)
                        {
                            if (!args.Error)
                            {
                                this.labelActionsStatus.Text = ProsysPlus.Properties.Resources.ITEM_STATUS_OK_TEXT;
                                if (args != null)
                                {
                                    this.SetSiren(args.Index, SirenColorStatus.Ok);
                                }
                            }
                            else
                            {
                                this.labelActionsStatus.Text = ProsysPlus.Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                                if (args != null)
                                {
                                    this.SetSiren(args.Index, SirenColorStatus.Fail);
                                }
                            }
                        }
                        else if (calibrationArgs != null)
                        {
                            if (!calibrationArgs.Error)
                            {
                                this.SetCalibarateBar(calibrationArgs.Calibration);
                                this.labelActionsStatus.Text = ProsysPlus.Properties.Resources.ITEM_STATUS_OK_TEXT;
                                if (calibrationArgs != null)
                                {
                                    this.SetSiren(calibrationArgs.Index, SirenColorStatus.Ok);
                                }
                            }
                            else
                            {
                                this.labelActionsStatus.Text = ProsysPlus.Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                                if (calibrationArgs != null)
                                {
                                    this.SetSiren(calibrationArgs.Index, SirenColorStatus.Fail);
                                }
                            }
                        }
                        break;

                    case tagPanelStatus.Error:
                        this.labelActionsStatus.Text = ProsysPlus.Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                        this.SetSiren(0, SirenColorStatus.NotInUse);
                        if (args != null)
                        {
                            this.SetSiren(args.Index, SirenColorStatus.Fail);
                        }
                        else if (calibrationArgs != null)
                        {
                            this.SetSiren(calibrationArgs.Index, SirenColorStatus.Fail);
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Entry point the parent calls when a requested operation ends. Test and calibration
        /// results are applied before WaitState(false), so the buttons are re-enabled only after
        /// the slots show the outcome. The None case comes from the watchdog: it marks the selected
        /// siren failed, stops the bar's wait display, shows the error text and asks the parent to
        /// cancel.
        /// </summary>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            try
            {
                switch (operation)
                {
                    case tagOperationType.SirenTest:
                        this.SirenTestDone(status, arguments);
                        this.WaitState(false);
                        break;

                    case tagOperationType.SirenCalibrate:
                        // The bar's wait display is stopped before the result is written, so the
                        // calibration value set in SirenTestDone is what remains shown.
                        this.rssiSiren.WaitStateFunction(false);
                        this.SirenTestDone(status, arguments);
                        this.WaitState(false);
                        break;

                    case tagOperationType.None:
                        this.WaitState(false, true);
                        this.rssiSiren.WaitStateFunction(false);
                        this.labelActionsStatus.Text = ProsysPlus.Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                        // Cancel is sent with no arguments, so the parent must accept a null list
                        // for it.
                        this.FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        break;
                }
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Raises an operation request through the parent with this form as sender; with no parent
        /// nothing is sent, and the form then waits until the watchdog times out.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (this.ParentWindow != null)
            {
                this.ParentWindow.FireRequestExecuteEventPublicSirenDiagnostic(this, opp, args);
            }
        }

        /// <summary>
        /// Records an audit entry through the parent; skipped when there is no parent.
        /// </summary>
        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            if (this.ParentWindow != null)
            {
                this.ParentWindow.FireRequestAuditEventPublic(action, additional);
            }
        }

        /// <summary>
        /// Starts a calibration of the selected siren, following the same steps as the test button
        /// but with a SirenCalibrate request whose argument starts at 0 and names the selected
        /// siren. It also puts the bar into its wait display after entering the wait state. Nothing
        /// happens when no siren is selected.
        /// </summary>
        private void buttonCalibrate_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> arguments = new List<object>();
                if (this.ChoosenSiren > 0)
                {
                    this.rssiSiren.Value = 0;
                    TestingSirenCalibrationArgs item = new TestingSirenCalibrationArgs(0, this.ChoosenSiren);
                    arguments.Add(item);
                    this.SetSiren(this.ChoosenSiren, SirenColorStatus.InUse, true);
                    this.FireRequestExecuteEvent(tagOperationType.SirenCalibrate, arguments);
                    this.labelActionsStatus.Text = ProsysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT;
                    string str = string.Format("{0},{1} {2}", this.Text, this.buttonTest.Text, this.ChoosenSiren.ToString());
                    this.FireRequestAuditEvent(TagAuditAction.DeviceTestingActions, new PlaneExtraText(str));
                    this.WaitState(true);
                    this.rssiSiren.WaitStateFunction(true);
                }
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fires only when no completion stopped the timer within its 40-second interval, and
        /// routes that timeout through ExecuteComplied as a failed None operation; that path stops
        /// the timer again, so it does not repeat.
        /// </summary>
        private void timerWatchDog_Tick(object sender, EventArgs e)
        {
            try
            {
                this.ExecuteComplied(tagOperationType.None, tagPanelStatus.Error, null);
            }
            catch (Exception exception)
            {
                this.RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Releases the designer component container, which owns the watchdog timer, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all designer controls from the form's resources: 32 siren host
        /// panels with their 32 name labels, the Test and Calibrate buttons, the calibration bar,
        /// the Done button and the result labels. It also wires the button clicks and sets the
        /// watchdog interval to 40000 ms with its tick handler. The timer is created on the
        /// component container, so Dispose(bool) releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdvancedSirenDiagnostic));
            this.panel3 = new Panel();
            this.labelSiren32 = new Label();
            this.panelSiren32 = new Panel();
            this.labelSiren31 = new Label();
            this.labelSiren30 = new Label();
            this.labelSiren29 = new Label();
            this.panelSiren31 = new Panel();
            this.panelSiren30 = new Panel();
            this.panelSiren29 = new Panel();
            this.labelSiren28 = new Label();
            this.panelSiren28 = new Panel();
            this.labelSiren27 = new Label();
            this.labelSiren26 = new Label();
            this.labelSiren25 = new Label();
            this.panelSiren27 = new Panel();
            this.panelSiren26 = new Panel();
            this.panelSiren25 = new Panel();
            this.labelSiren24 = new Label();
            this.panelSiren24 = new Panel();
            this.labelSiren23 = new Label();
            this.labelSiren22 = new Label();
            this.labelSiren21 = new Label();
            this.panelSiren23 = new Panel();
            this.panelSiren22 = new Panel();
            this.panelSiren21 = new Panel();
            this.labelSiren20 = new Label();
            this.panelSiren20 = new Panel();
            this.labelSiren19 = new Label();
            this.labelSiren18 = new Label();
            this.labelSiren17 = new Label();
            this.panelSiren19 = new Panel();
            this.panelSiren18 = new Panel();
            this.panelSiren17 = new Panel();
            this.labelSiren16 = new Label();
            this.panelSiren16 = new Panel();
            this.labelSiren15 = new Label();
            this.labelSiren14 = new Label();
            this.labelSiren13 = new Label();
            this.panelSiren15 = new Panel();
            this.panelSiren14 = new Panel();
            this.panelSiren13 = new Panel();
            this.labelSiren12 = new Label();
            this.panelSiren12 = new Panel();
            this.labelSiren11 = new Label();
            this.labelSiren10 = new Label();
            this.labelSiren09 = new Label();
            this.panelSiren11 = new Panel();
            this.panelSiren10 = new Panel();
            this.panelSiren09 = new Panel();
            this.labelSiren08 = new Label();
            this.panelSiren08 = new Panel();
            this.labelSiren07 = new Label();
            this.labelSiren06 = new Label();
            this.labelSiren05 = new Label();
            this.panelSiren07 = new Panel();
            this.panelSiren06 = new Panel();
            this.panelSiren05 = new Panel();
            this.labelSiren04 = new Label();
            this.panelSiren04 = new Panel();
            this.buttonTest = new ButtonOrange();
            this.buttonCalibrate = new ButtonOrange();
            this.labelSiren03 = new Label();
            this.labelSiren02 = new Label();
            this.labelSiren01 = new Label();
            this.panelSiren03 = new Panel();
            this.panelSiren02 = new Panel();
            this.panelSiren01 = new Panel();
            this.rssiSiren = new RSSI();
            this.label66 = new Label();
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.buttonDONE = new ButtonBlack();
            this.panelButtonRAlign = new Panel();
            this.panelResault = new Panel();
            this.labelActionsStatus = new Label();
            this.labelStatus = new Label();
            this.timerWatchDog = new Timer(this.components);
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelResault.SuspendLayout();
            base.SuspendLayout();
            this.panel3.Controls.Add(this.labelSiren32);
            this.panel3.Controls.Add(this.panelSiren32);
            this.panel3.Controls.Add(this.labelSiren31);
            this.panel3.Controls.Add(this.labelSiren30);
            this.panel3.Controls.Add(this.labelSiren29);
            this.panel3.Controls.Add(this.panelSiren31);
            this.panel3.Controls.Add(this.panelSiren30);
            this.panel3.Controls.Add(this.panelSiren29);
            this.panel3.Controls.Add(this.labelSiren28);
            this.panel3.Controls.Add(this.panelSiren28);
            this.panel3.Controls.Add(this.labelSiren27);
            this.panel3.Controls.Add(this.labelSiren26);
            this.panel3.Controls.Add(this.labelSiren25);
            this.panel3.Controls.Add(this.panelSiren27);
            this.panel3.Controls.Add(this.panelSiren26);
            this.panel3.Controls.Add(this.panelSiren25);
            this.panel3.Controls.Add(this.labelSiren24);
            this.panel3.Controls.Add(this.panelSiren24);
            this.panel3.Controls.Add(this.labelSiren23);
            this.panel3.Controls.Add(this.labelSiren22);
            this.panel3.Controls.Add(this.labelSiren21);
            this.panel3.Controls.Add(this.panelSiren23);
            this.panel3.Controls.Add(this.panelSiren22);
            this.panel3.Controls.Add(this.panelSiren21);
            this.panel3.Controls.Add(this.labelSiren20);
            this.panel3.Controls.Add(this.panelSiren20);
            this.panel3.Controls.Add(this.labelSiren19);
            this.panel3.Controls.Add(this.labelSiren18);
            this.panel3.Controls.Add(this.labelSiren17);
            this.panel3.Controls.Add(this.panelSiren19);
            this.panel3.Controls.Add(this.panelSiren18);
            this.panel3.Controls.Add(this.panelSiren17);
            this.panel3.Controls.Add(this.labelSiren16);
            this.panel3.Controls.Add(this.panelSiren16);
            this.panel3.Controls.Add(this.labelSiren15);
            this.panel3.Controls.Add(this.labelSiren14);
            this.panel3.Controls.Add(this.labelSiren13);
            this.panel3.Controls.Add(this.panelSiren15);
            this.panel3.Controls.Add(this.panelSiren14);
            this.panel3.Controls.Add(this.panelSiren13);
            this.panel3.Controls.Add(this.labelSiren12);
            this.panel3.Controls.Add(this.panelSiren12);
            this.panel3.Controls.Add(this.labelSiren11);
            this.panel3.Controls.Add(this.labelSiren10);
            this.panel3.Controls.Add(this.labelSiren09);
            this.panel3.Controls.Add(this.panelSiren11);
            this.panel3.Controls.Add(this.panelSiren10);
            this.panel3.Controls.Add(this.panelSiren09);
            this.panel3.Controls.Add(this.labelSiren08);
            this.panel3.Controls.Add(this.panelSiren08);
            this.panel3.Controls.Add(this.labelSiren07);
            this.panel3.Controls.Add(this.labelSiren06);
            this.panel3.Controls.Add(this.labelSiren05);
            this.panel3.Controls.Add(this.panelSiren07);
            this.panel3.Controls.Add(this.panelSiren06);
            this.panel3.Controls.Add(this.panelSiren05);
            this.panel3.Controls.Add(this.labelSiren04);
            this.panel3.Controls.Add(this.panelSiren04);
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
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            resources.ApplyResources(this.labelSiren32, "labelSiren32");
            this.labelSiren32.Name = "labelSiren32";
            this.panelSiren32.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren32, "panelSiren32");
            this.panelSiren32.Name = "panelSiren32";
            this.panelSiren32.Tag = "3";
            resources.ApplyResources(this.labelSiren31, "labelSiren31");
            this.labelSiren31.Name = "labelSiren31";
            resources.ApplyResources(this.labelSiren30, "labelSiren30");
            this.labelSiren30.Name = "labelSiren30";
            resources.ApplyResources(this.labelSiren29, "labelSiren29");
            this.labelSiren29.Name = "labelSiren29";
            this.panelSiren31.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren31, "panelSiren31");
            this.panelSiren31.Name = "panelSiren31";
            this.panelSiren31.Tag = "3";
            this.panelSiren30.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren30, "panelSiren30");
            this.panelSiren30.Name = "panelSiren30";
            this.panelSiren30.Tag = "2";
            this.panelSiren29.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren29, "panelSiren29");
            this.panelSiren29.Name = "panelSiren29";
            this.panelSiren29.Tag = "1";
            resources.ApplyResources(this.labelSiren28, "labelSiren28");
            this.labelSiren28.Name = "labelSiren28";
            this.panelSiren28.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren28, "panelSiren28");
            this.panelSiren28.Name = "panelSiren28";
            this.panelSiren28.Tag = "3";
            resources.ApplyResources(this.labelSiren27, "labelSiren27");
            this.labelSiren27.Name = "labelSiren27";
            resources.ApplyResources(this.labelSiren26, "labelSiren26");
            this.labelSiren26.Name = "labelSiren26";
            resources.ApplyResources(this.labelSiren25, "labelSiren25");
            this.labelSiren25.Name = "labelSiren25";
            this.panelSiren27.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren27, "panelSiren27");
            this.panelSiren27.Name = "panelSiren27";
            this.panelSiren27.Tag = "3";
            this.panelSiren26.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren26, "panelSiren26");
            this.panelSiren26.Name = "panelSiren26";
            this.panelSiren26.Tag = "2";
            this.panelSiren25.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren25, "panelSiren25");
            this.panelSiren25.Name = "panelSiren25";
            this.panelSiren25.Tag = "1";
            resources.ApplyResources(this.labelSiren24, "labelSiren24");
            this.labelSiren24.Name = "labelSiren24";
            this.panelSiren24.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren24, "panelSiren24");
            this.panelSiren24.Name = "panelSiren24";
            this.panelSiren24.Tag = "3";
            resources.ApplyResources(this.labelSiren23, "labelSiren23");
            this.labelSiren23.Name = "labelSiren23";
            resources.ApplyResources(this.labelSiren22, "labelSiren22");
            this.labelSiren22.Name = "labelSiren22";
            resources.ApplyResources(this.labelSiren21, "labelSiren21");
            this.labelSiren21.Name = "labelSiren21";
            this.panelSiren23.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren23, "panelSiren23");
            this.panelSiren23.Name = "panelSiren23";
            this.panelSiren23.Tag = "3";
            this.panelSiren22.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren22, "panelSiren22");
            this.panelSiren22.Name = "panelSiren22";
            this.panelSiren22.Tag = "2";
            this.panelSiren21.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren21, "panelSiren21");
            this.panelSiren21.Name = "panelSiren21";
            this.panelSiren21.Tag = "1";
            resources.ApplyResources(this.labelSiren20, "labelSiren20");
            this.labelSiren20.Name = "labelSiren20";
            this.panelSiren20.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren20, "panelSiren20");
            this.panelSiren20.Name = "panelSiren20";
            this.panelSiren20.Tag = "3";
            resources.ApplyResources(this.labelSiren19, "labelSiren19");
            this.labelSiren19.Name = "labelSiren19";
            resources.ApplyResources(this.labelSiren18, "labelSiren18");
            this.labelSiren18.Name = "labelSiren18";
            resources.ApplyResources(this.labelSiren17, "labelSiren17");
            this.labelSiren17.Name = "labelSiren17";
            this.panelSiren19.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren19, "panelSiren19");
            this.panelSiren19.Name = "panelSiren19";
            this.panelSiren19.Tag = "3";
            this.panelSiren18.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren18, "panelSiren18");
            this.panelSiren18.Name = "panelSiren18";
            this.panelSiren18.Tag = "2";
            this.panelSiren17.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren17, "panelSiren17");
            this.panelSiren17.Name = "panelSiren17";
            this.panelSiren17.Tag = "1";
            resources.ApplyResources(this.labelSiren16, "labelSiren16");
            this.labelSiren16.Name = "labelSiren16";
            this.panelSiren16.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren16, "panelSiren16");
            this.panelSiren16.Name = "panelSiren16";
            this.panelSiren16.Tag = "3";
            resources.ApplyResources(this.labelSiren15, "labelSiren15");
            this.labelSiren15.Name = "labelSiren15";
            resources.ApplyResources(this.labelSiren14, "labelSiren14");
            this.labelSiren14.Name = "labelSiren14";
            resources.ApplyResources(this.labelSiren13, "labelSiren13");
            this.labelSiren13.Name = "labelSiren13";
            this.panelSiren15.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren15, "panelSiren15");
            this.panelSiren15.Name = "panelSiren15";
            this.panelSiren15.Tag = "3";
            this.panelSiren14.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren14, "panelSiren14");
            this.panelSiren14.Name = "panelSiren14";
            this.panelSiren14.Tag = "2";
            this.panelSiren13.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren13, "panelSiren13");
            this.panelSiren13.Name = "panelSiren13";
            this.panelSiren13.Tag = "1";
            resources.ApplyResources(this.labelSiren12, "labelSiren12");
            this.labelSiren12.Name = "labelSiren12";
            this.panelSiren12.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren12, "panelSiren12");
            this.panelSiren12.Name = "panelSiren12";
            this.panelSiren12.Tag = "3";
            resources.ApplyResources(this.labelSiren11, "labelSiren11");
            this.labelSiren11.Name = "labelSiren11";
            resources.ApplyResources(this.labelSiren10, "labelSiren10");
            this.labelSiren10.Name = "labelSiren10";
            resources.ApplyResources(this.labelSiren09, "labelSiren09");
            this.labelSiren09.Name = "labelSiren09";
            this.panelSiren11.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren11, "panelSiren11");
            this.panelSiren11.Name = "panelSiren11";
            this.panelSiren11.Tag = "3";
            this.panelSiren10.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren10, "panelSiren10");
            this.panelSiren10.Name = "panelSiren10";
            this.panelSiren10.Tag = "2";
            this.panelSiren09.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren09, "panelSiren09");
            this.panelSiren09.Name = "panelSiren09";
            this.panelSiren09.Tag = "1";
            resources.ApplyResources(this.labelSiren08, "labelSiren08");
            this.labelSiren08.Name = "labelSiren08";
            this.panelSiren08.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren08, "panelSiren08");
            this.panelSiren08.Name = "panelSiren08";
            this.panelSiren08.Tag = "3";
            resources.ApplyResources(this.labelSiren07, "labelSiren07");
            this.labelSiren07.Name = "labelSiren07";
            resources.ApplyResources(this.labelSiren06, "labelSiren06");
            this.labelSiren06.Name = "labelSiren06";
            resources.ApplyResources(this.labelSiren05, "labelSiren05");
            this.labelSiren05.Name = "labelSiren05";
            this.panelSiren07.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren07, "panelSiren07");
            this.panelSiren07.Name = "panelSiren07";
            this.panelSiren07.Tag = "3";
            this.panelSiren06.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren06, "panelSiren06");
            this.panelSiren06.Name = "panelSiren06";
            this.panelSiren06.Tag = "2";
            this.panelSiren05.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren05, "panelSiren05");
            this.panelSiren05.Name = "panelSiren05";
            this.panelSiren05.Tag = "1";
            resources.ApplyResources(this.labelSiren04, "labelSiren04");
            this.labelSiren04.Name = "labelSiren04";
            this.panelSiren04.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren04, "panelSiren04");
            this.panelSiren04.Name = "panelSiren04";
            this.panelSiren04.Tag = "3";
            resources.ApplyResources(this.buttonTest, "buttonTest");
            this.buttonTest.ForeColor = Color.Black;
            this.buttonTest.ImageLeft = (Image)resources.GetObject("buttonTest.ImageLeft");
            this.buttonTest.ImageMiddle = (Image)resources.GetObject("buttonTest.ImageMiddle");
            this.buttonTest.ImageRight = (Image)resources.GetObject("buttonTest.ImageRight");
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new EventHandler(this.buttonTest_Click);
            resources.ApplyResources(this.buttonCalibrate, "buttonCalibrate");
            this.buttonCalibrate.ForeColor = Color.Black;
            this.buttonCalibrate.ImageLeft = (Image)resources.GetObject("buttonCalibrate.ImageLeft");
            this.buttonCalibrate.ImageMiddle = (Image)resources.GetObject("buttonCalibrate.ImageMiddle");
            this.buttonCalibrate.ImageRight = (Image)resources.GetObject("buttonCalibrate.ImageRight");
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.UseVisualStyleBackColor = true;
            this.buttonCalibrate.Click += new EventHandler(this.buttonCalibrate_Click);
            resources.ApplyResources(this.labelSiren03, "labelSiren03");
            this.labelSiren03.Name = "labelSiren03";
            resources.ApplyResources(this.labelSiren02, "labelSiren02");
            this.labelSiren02.Name = "labelSiren02";
            resources.ApplyResources(this.labelSiren01, "labelSiren01");
            this.labelSiren01.Name = "labelSiren01";
            this.panelSiren03.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren03, "panelSiren03");
            this.panelSiren03.Name = "panelSiren03";
            this.panelSiren03.Tag = "3";
            this.panelSiren02.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren02, "panelSiren02");
            this.panelSiren02.Name = "panelSiren02";
            this.panelSiren02.Tag = "2";
            this.panelSiren01.Cursor = Cursors.Default;
            resources.ApplyResources(this.panelSiren01, "panelSiren01");
            this.panelSiren01.Name = "panelSiren01";
            this.panelSiren01.Tag = "1";
            this.rssiSiren.BackColor = Color.FromArgb(250, 250, 250);
            this.rssiSiren.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.rssiSiren, "rssiSiren");
            this.rssiSiren.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.rssiSiren.GridMode = false;
            this.rssiSiren.Name = "rssiSiren";
            this.rssiSiren.Value = 0;
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            this.panel2.BackColor = Color.FromArgb(0xbb, 0xc2, 0xca);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel6.Controls.Add(this.buttonDONE);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            resources.ApplyResources(this.buttonDONE, "buttonDONE");
            this.buttonDONE.ForeColor = Color.FromArgb(0xcf, 0xd4, 0xd9);
            this.buttonDONE.ImageLeft = (Image)resources.GetObject("buttonDONE.ImageLeft");
            this.buttonDONE.ImageMiddle = (Image)resources.GetObject("buttonDONE.ImageMiddle");
            this.buttonDONE.ImageRight = (Image)resources.GetObject("buttonDONE.ImageRight");
            this.buttonDONE.Name = "buttonDONE";
            this.buttonDONE.Click += new EventHandler(this.buttonDone_Click);
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            this.panelResault.Controls.Add(this.labelActionsStatus);
            this.panelResault.Controls.Add(this.labelStatus);
            resources.ApplyResources(this.panelResault, "panelResault");
            this.panelResault.Name = "panelResault";
            resources.ApplyResources(this.labelActionsStatus, "labelActionsStatus");
            this.labelActionsStatus.Name = "labelActionsStatus";
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            this.timerWatchDog.Interval = 40000;
            this.timerWatchDog.Tick += new EventHandler(this.timerWatchDog_Tick);
            base.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            base.Controls.Add(this.panelResault);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel3);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AdvancedSirenDiagnostic";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelResault.ResumeLayout(false);
            this.panelResault.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Display state of a siren slot, turned into a colour by SetColorByStatus: idle, selected
        /// or running, passed, and failed.
        /// </summary>
        private enum SirenColorStatus
        {
            NotInUse = 0,
            InUse = 1,
            Ok = 2,
            Fail = 3
        }

        /// <summary>
        /// Whether the form is waiting for a test or calibration result; WaitState switches it and
        /// the click handler checks it.
        /// </summary>
        private enum SirenTestStatus
        {
            Idle = 0,
            WaitForResault = 1
        }
    }
}
