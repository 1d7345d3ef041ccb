/*
 * Runs a modal editor for one I/O expander output: which zones it follows, and its activation and
 * deactivation modes. The constructor subscribes to the parent screen's populate and post events.
 * After that, SetDevice must supply the device and its Assistant before Populate can fill the
 * combos and bind each one to a bank VariantItem through Linkage. User edits reach the model only
 * through OnControlValidating. The shared context menu turns the clicked control into a Bundle and
 * asks the parent to send, receive or restore it. Dispose removes the parent subscriptions again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Dialogs;

using WiCommPro.Globals; 
using Panel = System.Windows.Forms.Panel;

namespace WiCommPro
{
    /// <summary>
    /// Dialog binding one I/O expander output to up to five zones and its activation and
    /// deactivation modes. _index is zero-based, and variant names use _index + 1.
    /// </summary>
    public class AdvancedIOExpanderFollowDetectorWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IPopup
    {
        /// <summary>
        /// Null until SetDevice. Populate, the context menu handlers and Editable's setter all use
        /// it without a check, so SetDevice must be called first.
        /// </summary>
        protected Assistant _assistant = null;

        /// <summary>
        /// Set by SetDevice. While it is null, Populate neither fills nor binds any combo; it only
        /// suspends and resumes layout.
        /// </summary>
        protected TeldaNix.Configuration.Data.Device.Device _device = null;
        /// <summary>
        /// Source of the populate and post events. The menu handlers also cast it to
        /// ITransferEventFireProvider, so the parent must implement that interface or those casts
        /// throw InvalidCastException.
        /// </summary>
        private TeldaNix.Configuration.Common.IScreen _parent_ui = null;
        /// <summary>
        /// Zero-based output number fixed by the constructor. The -1 here is replaced before any
        /// method can read it.
        /// </summary>
        protected int _index = -1;
        /// <summary>
        /// Changed only by SetOnline. It gates the Send and Receive menu items and nothing else.
        /// </summary>
        private bool _online = false;
        /// <summary>
        /// The constructor sets this to true without locking anything. Controls are locked and OK
        /// is hidden only when the Editable setter runs.
        /// </summary>
        private bool _editable = false;
        /// <summary>
        /// Set by SetAutorization and read each time the context menu opens.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Field initializers run inside this class's constructor, so the current method is that
        /// constructor and Module.Name is the name of its module file.
        /// </summary>
        string ModuleName = MethodBase.GetCurrentMethod().Module.Name;

        /// <summary>
        /// For the same reason, DeclaringType is always this class, even when the instance is a
        /// subclass.
        /// </summary>
        string ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
        /// <summary>
        /// Static, so one logger instance serves every dialog of this type in the AppDomain.
        /// </summary>
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass = null;

        /// <summary>
        /// Holds the value passed to SetDeviceVersion. The constructor resets it to zero.
        /// </summary>
        decimal DeviceVer = 0.0M;


       

        /// <summary>
        /// index is the zero-based output. enable_deactivation decides once, here, whether the
        /// deactivation combo can be used.
        /// </summary>
        public AdvancedIOExpanderFollowDetectorWindow(TeldaNix.Configuration.Common.IScreen parent_ui, int index, bool enable_deactivation)
        {
            _parent_ui = parent_ui;
            _index = index;
            _editable = true;

            // The logger is static and is fetched from AppDomain data once, by the first instance,
            // then shared by all dialogs.
            if (_RalnotixLoggingClass == null)
            {
                // The AppDomain slot must already hold a RalnotixLoggingClass. Otherwise the cast
                // throws, or a null result makes the next line throw.
                _RalnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                // The class name is set once, by the first instance to be created.
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            
            DeviceVer = 0.0M;
            // Must run before InitializeGUI and InitializeContextMenus, because both use controls
            // that this call creates.
            InitializeComponent(); 
            InitializeGUI();

            InitializeContextMenus();


            // These subscriptions keep the dialog reachable from the parent until Dispose removes
            // them.
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);

            // The deactivation combo is enabled or disabled only by the caller's flag, regardless
            // of device data.
            Collector.SetControlEnabled(this.comboBoxDeactivation, enable_deactivation);
        }

        /// <summary>
        /// Gives the right-aligned button strip the shared width from GUI, so its button layout
        /// matches other screens.
        /// </summary>
        private void InitializeGUI()
        {
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }
         
       


        /// <summary>
        /// One context menu serves all seven combos (InitializeComponent assigns it to each). The
        /// handlers tell the controls apart through SourceControl.
        /// </summary>
        private void InitializeContextMenus()
        {
            this.contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);

            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);

            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);

            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);

            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);

        }



        /// <summary>
        /// Only items bound to a control on this dialog are applied. Each one marks the dialog as
        /// needing a save.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // The assistant exists only after SetDevice, so events that arrive earlier are
            // ignored.
            if (_assistant == null)
                return;
             
            // Stays null unless SearchElement finds a control bound to the posted item.
            Control findControl = null;
            if (_assistant.SearchElement(e.Item, ref findControl))
            {
                // Rebinding refreshes the shown value, range and colour from the new item. It also
                // re-attaches the Validating handler, without doubling it.
                Linkage(findControl, e.Item);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// The event handler returns early when no assistant exists. Populate itself checks _device
        /// before binding.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Populate(e.Bank);
        }

       
        /// <summary>
        /// Prefixes the class name for log entries.
        /// </summary>
        public string FunctionName(string funcName)
        {
            // For example, "Populate" becomes "AdvancedIOExpanderFollowDetectorWindow.Populate".
            return string.Format("{0}.{1}", ClassName, funcName);
        }

        #region Context Menu 
         

        /// <summary>
        /// The context menu's source can be the inner NumericUpDown or TextBox of a ranged control,
        /// while the binding sits on the RangedNumericUpDown or RangedTextBox parent, so those two
        /// are walked up to that parent. The checks compare exact types, so subclasses and all
        /// other controls are returned unchanged.
        /// </summary>
        Control GetControlBased()  // Determine Control to Send/Recive from context menu
        {
            // SourceControl is the control the menu was opened over. It can be null if the menu
            // was shown some other way.
            Control ctrl = contextMenuStripControlBased.SourceControl;
            if (ctrl == null)
                return ctrl;

            // if control is one of these, switch it to the parent that has the tagvarient object (not tag to control)
            if (ctrl.GetType() == typeof(NumericUpDown))
            {
                ctrl = _assistant.GetRecursiveControl(ctrl, typeof(RangedNumericUpDown));
            }
            else if (ctrl.GetType() == typeof(TextBox))
            {
                ctrl = _assistant.GetRecursiveControl(ctrl, typeof(RangedTextBox));
            }
            else if (ctrl.GetType() == typeof(RangedNumericUpDown))         // do nothing for these, keep as they are
            { }
            else if (ctrl.GetType() == typeof(RangedTextBox))
            { }
            else if (ctrl.GetType() == typeof(CheckBox))
            { }
            else if (ctrl.GetType() == typeof(ComboBox))
            { }
            else
            { }

            return ctrl;
        }

        void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetControlBased();
            if (c != null)
            {
                // The bundle names the control's bound item and the direction. The parent screen
                // performs the actual transfer.
                Bundle bundle = this._assistant.GenerateBandle(this._parent_ui, c, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
            }
        }

        void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetControlBased();
            if (c != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, c, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }


        /// <summary>
        /// Clipboard.SetText rejects an empty string, so empty text is skipped. Clipboard failures
        /// are logged and not passed on.
        /// </summary>
        void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = GetControlBased();
                if (c != null)
                {
                    // A failure here, or in the clipboard call, is handled by the catch below
                    // rather than thrown to the UI.
                    string txt = _assistant.ClipText(c);
                    if (txt.Length > 0)
                    {
                        Clipboard.SetText(txt);
                    }
                }
            }
            catch (Exception ex)  // Record any Application Level Exceptions
            {
                // The log entry carries the class-qualified handler name built by FunctionName.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Only Send checks the value first, since it is the only action that pushes local data to
        /// the panel. Receive and Restore Defaults replace the value instead.
        /// </summary>
        void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control cont = GetControlBased();
            if (cont != null)
            {
                // Checks only the chosen control's value through the assistant, not the whole
                // dialog.
                if (_assistant.ValidateChildren(cont))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parent_ui, cont, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);

                }
                else
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Send and Receive need both a connection and permission. Restore Defaults needs only
        /// permission. _authorize_screen must be set before the menu can open.
        /// </summary>
        void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {

            // When offline, Send is disabled regardless of permission. When online, the permission
            // value decides.
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            // Copy Text is never disabled, because it needs neither a connection nor permission.
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        #endregion
      
       
        /// <summary>
        /// A null item only paints the control as invalid and leaves it unbound. The range is
        /// applied before the value, so the value is set within the command's limits. A value that
        /// cannot be shown is painted invalid.
        /// </summary>
        protected void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            // The item's command provides the limits that SetControlRange applies.
            Command cmd = _assistant.GetCommand(item);
            Collector.SetControlRange(control, cmd);

            // SetControlValue returns false when the item's value cannot be shown, for example
            // when no combo entry matches it.
            if (Collector.SetControlValue(control, item))
                _assistant.SetColor(control, item);
            else
                Validator.SetColor(control, false);


            // Without CausesValidation, moving focus away would not raise Validating, and edits
            // would never reach the model.
            control.CausesValidation = true;
            // Edits reach the model only through this Validating handler.
            control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
            // Removing the handler first keeps exactly one subscription when Populate runs again
            // on the same controls. Removing a handler that is not attached does nothing.
            control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
            // Registers the pair with the assistant, so SearchElement, ValidateValue, SetValue and
            // GetItems can find this control.
            _assistant.Linkage(control, item);

        }



        /// <summary>
        /// A rejected value is not written to the model, and the control is coloured to show the
        /// result.
        /// </summary>
        void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only controls bound by Linkage have this handler, so sender is always one of them.
            Control control = (Control)sender;
            object value = Collector.GetControlValue(control);
            // The check is done by the assistant, presumably against the bound item's rules,
            // before any write.
            bool ret = _assistant.ValidateValue(control, value);
            if (ret)
                _assistant.SetValue(control, value);
            else
                e.Cancel = true;

            Validator.SetColor(control, ret);
        }



        /// <summary>
        /// Zone combos list "none" as value 0, then every zone followed by every UO, numbered from
        /// 1. For example, 8 zones and 2 UOs give 11 entries with values 0 to 10. Each entry's text
        /// is that number's zone label from the bank.
        /// </summary>
        public virtual void Populate(BankStorage Bank)
        {
             // Suspend and resume are paired around the whole method, including when _device is
             // null, so filling and binding cause a single layout pass.
             _assistant.SuspendLayout(this);
             

            if (_device != null)
            {
                // The same list is handed to all five zone combos, so they offer identical
                // choices.
                List<DropDownItem> ddZones = new List<DropDownItem>();
                ddZones.Add(new DropDownItem(0, WiCommPro.Globals.DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT));
                // Zone labels are looked up by 1-based number: loop item 0 reads GetLabel(1) and
                // becomes entry value 1.
                for (int item = 0; item < (_device.Panel.Quantities.Zones + _device.Panel.Quantities.UOs); item++)
                {
                    VariantItem itemZone = Bank.GetItem(VariantNames.Zone.GetLabel(item + 1));
                    // The label item's Value must be a string. A missing item or a value of
                    // another type throws here.
                    DropDownItem ddItem = new DropDownItem(item + 1, (string)itemZone.Value);
                    ddZones.Add(ddItem);
                }
                Collector.Populate(this.comboBox1Zone, ddZones, true);
                Collector.Populate(this.comboBox2Zone, ddZones, true);
                Collector.Populate(this.comboBox3Zone, ddZones, true);
                Collector.Populate(this.comboBox4Zone, ddZones, true);
                Collector.Populate(this.comboBox5Zone, ddZones, true);

                //zone operation
                //
                Collector.Populate(this.comboBoxActivation, DropDownResourceManager.GetFollowZoneOperation(), true);
                Collector.Populate(this.comboBoxDeactivation, DropDownResourceManager.GetFollowZoneOperation(), true);

                //Linkage
                this.Linkage(this.comboBoxActivation, Bank.GetItem(VariantNames.IOExpander.GetOutputActivation(_index + 1)));
                this.Linkage(this.comboBoxDeactivation, Bank.GetItem(VariantNames.IOExpander.GetOutputDeactivation(_index + 1)));
                // TagOutputZoneLocation selects which of the output's five zone slots each combo
                // edits.
                this.Linkage(this.comboBox1Zone, Bank.GetItem(VariantNames.IOExpander.GetOutputExpandZone(_index + 1, WiCommPro.VariantNames.TagOutputZoneLocation.One)));
                this.Linkage(this.comboBox2Zone, Bank.GetItem(VariantNames.IOExpander.GetOutputExpandZone(_index + 1, WiCommPro.VariantNames.TagOutputZoneLocation.Two)));
                this.Linkage(this.comboBox3Zone, Bank.GetItem(VariantNames.IOExpander.GetOutputExpandZone(_index + 1, WiCommPro.VariantNames.TagOutputZoneLocation.Three)));
                this.Linkage(this.comboBox4Zone, Bank.GetItem(VariantNames.IOExpander.GetOutputExpandZone(_index + 1, WiCommPro.VariantNames.TagOutputZoneLocation.Four)));
                this.Linkage(this.comboBox5Zone, Bank.GetItem(VariantNames.IOExpander.GetOutputExpandZone(_index + 1, WiCommPro.VariantNames.TagOutputZoneLocation.Five)));

            }


             _assistant.ResumeLayout(this);
        }

        #region IPopup Members

      
       
        /// <summary>
        /// Starts group numbering at 1.
        /// </summary>
        public List<Group> GetGroupsArticle()
        { 
            // The local copy is needed because the overload takes the counter by ref; its advanced
            // value is discarded here.
            int start = 1;
            return GetGroupsArticle(ref start);
        }

        /// <summary>
        /// StartGroupIndex is advanced by one for the caller's next group. Fields are numbered 1 to
        /// 7 inside the group, zones first and then the two modes. NoneIndex gives the generic
        /// names that are not tied to one output.
        /// </summary>
        public virtual List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            Assistant assistant = new Assistant();
            List<Group> _groups = new List<Group>();
            // Field numbering restarts at 1 in each group, independent of the group counter.
            int start = 1;

            // The post-increment gives this group the current number. For example, StartGroupIndex
            // 3 names the group 3 and leaves 4 for the caller.
            Group labels_group = new Group(StartGroupIndex++, this.Text);

            // Each Filed pairs a field number with a caption label and a variant name. Inside Add,
            // start is read before the Filed argument increments it, so the key matches the field
            // number.
            labels_group.Add(start, new Filed(start++, this.label2, VariantNames.IOExpander.GetOutputExpandZone(VariantNames.Common.NoneIndex, WiCommPro.VariantNames.TagOutputZoneLocation.One)));
            labels_group.Add(start, new Filed(start++, this.label3, VariantNames.IOExpander.GetOutputExpandZone(VariantNames.Common.NoneIndex, WiCommPro.VariantNames.TagOutputZoneLocation.Two)));
            labels_group.Add(start, new Filed(start++, this.label4, VariantNames.IOExpander.GetOutputExpandZone(VariantNames.Common.NoneIndex, WiCommPro.VariantNames.TagOutputZoneLocation.Three)));
            labels_group.Add(start, new Filed(start++, this.label5, VariantNames.IOExpander.GetOutputExpandZone(VariantNames.Common.NoneIndex, WiCommPro.VariantNames.TagOutputZoneLocation.Four)));
            labels_group.Add(start, new Filed(start++, this.label6, VariantNames.IOExpander.GetOutputExpandZone(VariantNames.Common.NoneIndex, WiCommPro.VariantNames.TagOutputZoneLocation.Five)));


            // Fields 6 and 7 are the two mode captions, following the five zone captions.
            labels_group.Add(start, new Filed(start++, this.label1, VariantNames.IOExpander.GetOutputActivation(VariantNames.Common.NoneIndex)));
            labels_group.Add(start, new Filed(start++, this.label7, VariantNames.IOExpander.GetOutputDeactivation(VariantNames.Common.NoneIndex)));
  

            _groups.Add(labels_group);
            return _groups;
        }

        /// <summary>
        /// Returns new VariantItem objects built from the assistant's items rather than the items
        /// themselves.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            List<VariantItem> Items = new List<VariantItem>();
            List<VariantItem> data = new List<VariantItem>();

            data.AddRange(_assistant.GetItems());
            // The order of the assistant's items is preserved in the result.
            foreach (VariantItem item in data)
            {
                VariantItem vitem = new VariantItem(item);
                Items.Add(vitem);
            }
          


            return Items;
        }

        /// <summary>
        /// Always true. Invalid values are stopped earlier by OnControlValidating and by
        /// ValidateChildren in buttonOK_Click.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        public bool IsSaved()
        {
            // Reads the assistant's flag, so SetDevice must have been called first.
            return _assistant.Saved;
        }

        /// <summary>
        /// Locks only the controls in panel2Way and hides OK, so a read-only dialog can only be
        /// cancelled.
        /// </summary>
        public bool Editable 
        {
            get
            {
                return _editable;
            }
            set
            {
                _editable = value;
                // Passing true locks the controls, so the lock is the negation of the editable
                // flag.
                this._assistant.LockControls(!_editable, this.panel2Way);
                this.buttonOK.Visible = _editable;
                
            }
        }

        /// <summary>
        /// Must be called before the user can open the context menu, because the Opening handler
        /// reads this value without a null check.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }

        /// <summary>
        /// Replaces the assistant, so any bindings made by an earlier Populate belong to the old
        /// one.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            // A new assistant starts with no bindings. Populate must run again before posts, saves
            // or item queries see any controls.
            this._assistant = new Assistant(Device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Read only when the context menu opens, so a change takes effect the next time the menu
        /// opens.
        /// </summary>
        public void SetOnline(bool Online)
        {
            _online = Online;
        }
        /// <summary>
        /// Intentionally empty: this dialog opens no connection of its own and sends transfers
        /// through the parent.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem) { }
        #endregion


        #region Dialog

        /// <summary>
        /// Validating all children first pushes a pending edit in the focused control through
        /// OnControlValidating before the dialog closes.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Returns false if any bound control's Validating handler cancelled, which leaves the
            // dialog open for correction.
            if (!this.ValidateChildren())
            {
                return;
            }
            // The result is set before Close, so the caller of ShowDialog receives OK.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel. Setting it here as well
            // keeps the result Cancel even if this handler is the only path used.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

         
        #region IDispose
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing. The unsubscription below runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
             
            // Removing with a new delegate works because delegates with the same target and method
            // compare equal. The handlers are detached whatever the disposing flag.
            _parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedIOExpanderFollowDetectorWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2Way = new System.Windows.Forms.Panel();
            this.comboBoxActivation = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxDeactivation = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox5Zone = new System.Windows.Forms.ComboBox();
            this.comboBox4Zone = new System.Windows.Forms.ComboBox();
            this.comboBox3Zone = new System.Windows.Forms.ComboBox();
            this.comboBox2Zone = new System.Windows.Forms.ComboBox();
            this.comboBox1Zone = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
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
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel2Way);
            this.panel1.Name = "panel1";
            // 
            // panel2Way
            // 
            resources.ApplyResources(this.panel2Way, "panel2Way");
            this.panel2Way.Controls.Add(this.comboBoxActivation);
            this.panel2Way.Controls.Add(this.comboBoxDeactivation);
            this.panel2Way.Controls.Add(this.label7);
            this.panel2Way.Controls.Add(this.label1);
            this.panel2Way.Controls.Add(this.comboBox5Zone);
            this.panel2Way.Controls.Add(this.comboBox4Zone);
            this.panel2Way.Controls.Add(this.comboBox3Zone);
            this.panel2Way.Controls.Add(this.comboBox2Zone);
            this.panel2Way.Controls.Add(this.comboBox1Zone);
            this.panel2Way.Controls.Add(this.label6);
            this.panel2Way.Controls.Add(this.label5);
            this.panel2Way.Controls.Add(this.label4);
            this.panel2Way.Controls.Add(this.label3);
            this.panel2Way.Controls.Add(this.label2);
            this.panel2Way.Name = "panel2Way";
            // 
            // comboBoxActivation
            // 
            resources.ApplyResources(this.comboBoxActivation, "comboBoxActivation");
            this.comboBoxActivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxActivation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxActivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxActivation.FormattingEnabled = true;
            this.comboBoxActivation.Name = "comboBoxActivation";
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            // 
            // comboBoxDeactivation
            // 
            resources.ApplyResources(this.comboBoxDeactivation, "comboBoxDeactivation");
            this.comboBoxDeactivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxDeactivation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxDeactivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeactivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxDeactivation.FormattingEnabled = true;
            this.comboBoxDeactivation.Name = "comboBoxDeactivation";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBox5Zone
            // 
            resources.ApplyResources(this.comboBox5Zone, "comboBox5Zone");
            this.comboBox5Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox5Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox5Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox5Zone.FormattingEnabled = true;
            this.comboBox5Zone.Name = "comboBox5Zone";
            // 
            // comboBox4Zone
            // 
            resources.ApplyResources(this.comboBox4Zone, "comboBox4Zone");
            this.comboBox4Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox4Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox4Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox4Zone.FormattingEnabled = true;
            this.comboBox4Zone.Name = "comboBox4Zone";
            // 
            // comboBox3Zone
            // 
            resources.ApplyResources(this.comboBox3Zone, "comboBox3Zone");
            this.comboBox3Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox3Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox3Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox3Zone.FormattingEnabled = true;
            this.comboBox3Zone.Name = "comboBox3Zone";
            // 
            // comboBox2Zone
            // 
            resources.ApplyResources(this.comboBox2Zone, "comboBox2Zone");
            this.comboBox2Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox2Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox2Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox2Zone.FormattingEnabled = true;
            this.comboBox2Zone.Name = "comboBox2Zone";
            // 
            // comboBox1Zone
            // 
            resources.ApplyResources(this.comboBox1Zone, "comboBox1Zone");
            this.comboBox1Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1Zone.FormattingEnabled = true;
            this.comboBox1Zone.Name = "comboBox1Zone";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // AdvancedIOExpanderFollowDetectorWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedIOExpanderFollowDetectorWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2Way.ResumeLayout(false);
            this.panel2Way.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The fields below are created in InitializeComponent, which must run before any of them
        /// is used.
        /// </summary>
        private Panel panel2;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2Way;
        private Panel panel4;
        private GPanel gpanel1;
        private Panel panel6;

        /// <summary>
        /// Caption labels are protected, so a subclass's GetGroupsArticle override can register
        /// them.
        /// </summary>
        protected Label label3;
        protected Label label2;

        protected Label label6;
        protected Label label5;
        protected Label label4;

        /// <summary>
        /// The zone and mode combos are protected, so a subclass's Populate override can fill and
        /// bind them.
        /// </summary>
        protected ComboBox comboBox5Zone;
        protected ComboBox comboBox4Zone;
        protected ComboBox comboBox3Zone;
        protected ComboBox comboBox2Zone;
        protected ComboBox comboBox1Zone;

		protected ComboBox comboBoxActivation;
        protected ComboBox comboBoxDeactivation;

        protected Label label7;
        protected Label label1;
        /// <summary>
        /// The single context menu shared by every combo. Its item handlers are attached in
        /// InitializeContextMenus, not by the designer.
        /// </summary>
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

    }
}
