/*
 * A modal WinForms dialog that edits the settings of one detector, chosen by a zero-based index,
 * and keeps them in step with the parent screen. The constructor subscribes to the parent's
 * populate and post events. SetDevice creates the Assistant that every later step works through,
 * and both event handlers do nothing until it exists. Populate fills four drop-down lists and then
 * binds seven controls to bank items: three output items keyed by the detector number and four
 * zone items keyed past the panel's own zones. A context menu on those controls turns Send,
 * Receive and Restore Defaults into transfer bundles that are fired through the parent screen.
 * Dispose removes the two event subscriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using ProsysPlus.Properties;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = ProsysPlus.Properties.Resources;

namespace ProsysPlus
{
	public class AdvancedOutputDetectoreWindow : FormEx, IPopup
	{
        /// <summary>
        /// Stays null until SetDevice is called. The two parent event handlers check for null, but
        /// the menu handlers, Editable, GetItems and IsSaved use it directly, so SetDevice has to
        /// be called before any of them.
        /// </summary>
        private Assistant _assistant = null;
        private Device _device = null;
        private IScreen _parent_ui = null;
        /// <summary>
        /// This index is zero-based. Every item name is built from _index + 1, so index 0 reads
        /// detector 1.
        /// </summary>
        private int _index;
        /// <summary>
        /// Only the context menu reads this flag: when it is false, the Send and Receive entries
        /// are disabled.
        /// </summary>
        private bool _online;
        private bool _editable;
        /// <summary>
        /// The menu's Opening handler reads this without a null check, so SetAutorization has to be
        /// called before the menu is first shown.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        private string ModuleName = null;
        /// <summary>
        /// Set in the constructor by reflection and used by FunctionName to prefix log entries.
        /// </summary>
        private string ClassName = null;
        /// <summary>
        /// This field is static, so all instances share one logger. It is fetched once from the
        /// AppDomain data slot "LOG4NET", and only the first constructor that runs sets its class
        /// name.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass = null;

        /// <summary>
        /// Passed to PopulateLinkage on every binding. It stays 0 until SetDeviceVersion is called.
        /// </summary>
        private Decimal DeviceVer = 0;

		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1Way;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxDetectionMode;
        private System.Windows.Forms.ComboBox comboBoxLoopResponse;
        private System.Windows.Forms.ComboBox comboBoxTermination;
        private System.Windows.Forms.CheckBox checkBoxForcedArm;
        private System.Windows.Forms.ComboBox comboBoxChime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxNoActivity;
        private System.Windows.Forms.CheckBox checkBoxAbortAlarm;

        #region windows form designer generated code
        //---------------------------------------------------------------
		public AdvancedOutputDetectoreWindow(IScreen parent_ui, int index)
		{
            _parent_ui = parent_ui;
            _index = index;
            _editable = true;

            // Inside the constructor, GetCurrentMethod returns the constructor itself, so
            // DeclaringType gives this form's class name.
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first instance in the process runs this block. If the "LOG4NET" slot holds
            // no logger, the cast yields null and SetClassName throws.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            DeviceVer = 0;

            // InitializeComponent has to run first, because InitializeGUI and
            // InitializeContextMenus touch controls that it creates.
            InitializeComponent();

            InitializeGUI();

            InitializeContextMenus();

            // These handlers keep the form alive for as long as the parent lives. Dispose removes
            // them with newly built delegates, which compare equal because they share the same
            // target and method.
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
        }

        /// <summary>
        /// Builds "Class.Method" for log entries. For example, the copy handler logs under
        /// "AdvancedOutputDetectoreWindow.copyTextControlBasedToolStripMenuItem_Click".
        /// </summary>
        public String FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }

        private void InitializeGUI()
        {
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        private void InitializeContextMenus()
        {
            // Wires the menu handlers in code rather than in the designer section.
            this.contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
        }

        //---------------------------------------------------------------
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // Fires after the parent posts an item. If one of this form's controls is bound to
            // that item, the control is re-linked to show the posted value and the assistant is
            // marked as needing a save. Items not found here are ignored.
            if (this._assistant == null)
                return;
            Control i = null;
            if (true == _assistant.SearchElement(e.Item, ref i))
            {
                Linkage(i, e.Item);
                _assistant.NeedSave();
            }
        }

        //---------------------------------------------------------------
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return;

            // The parent supplies the bank to read from, so a repopulate of the parent also
            // rebinds every control on this form.
            Populate(e.Bank);
        }

        //---------------------------------------------------------------
        private Control GetControlBased()
        {
            // SourceControl is the control the menu was opened on. It can be null, and each caller
            // then returns without doing anything.
            Control m_control = contextMenuStripControlBased.SourceControl;

            if (m_control == null)
                return m_control;

            // GetType() is an exact match, so subclasses do not take this branch. A plain
            // NumericUpDown or TextBox is walked up to its enclosing Ranged wrapper, and every
            // other type is returned unchanged. In this form the menu is attached only to three
            // check boxes and four combo boxes.
            if (m_control.GetType() == typeof(NumericUpDown))
            {
                m_control = _assistant.GetRecursiveControl(m_control, typeof(RangedNumericUpDown));
            }
            else if (m_control.GetType() == typeof(TextBox))
            {
                m_control = _assistant.GetRecursiveControl(m_control, typeof(RangedTextBox));
            }
            else if (m_control.GetType() == typeof(RangedNumericUpDown))
            {
            }
            else if (m_control.GetType() == typeof(RangedTextBox))
            {
            }
            else if (m_control.GetType() == typeof(CheckBox))
            {
            }
            else if (m_control.GetType() == typeof(ComboBox))
            {
            }

            return m_control;
        }

        //---------------------------------------------------------------
        /* ---[ Send ]--- */
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control m_control = GetControlBased();
            if (m_control == null)
                return;

            // The control is validated before sending. If validation fails, a warning is shown and
            // no bundle is fired.
            if (_assistant.ValidateChildren(m_control))
            {
                Bundle m_bundle = _assistant.GenerateBandle(_parent_ui, m_control, tagOperationDirection.Send);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(m_bundle);
            }
            else
            {
                ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //---------------------------------------------------------------
        /* ---[ Receive ]--- */
        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control m_control = GetControlBased();
            if (m_control == null)
                return;

            // Unlike Send, this skips validation, because the value is read from the device rather
            // than written to it.
            Bundle m_bundle = _assistant.GenerateBandle(_parent_ui, m_control, tagOperationDirection.Receive);
            ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(m_bundle);
        }

        //---------------------------------------------------------------
        /* ---[ Restore Defaults ]--- */
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control m_control = GetControlBased();
            if (m_control == null)
                return;

            // Goes through the same transfer path as Send and Receive, with a different direction.
            Bundle m_bundle = _assistant.GenerateBandle(_parent_ui, m_control, tagOperationDirection.RestoreDefaults);
            ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(m_bundle);
        }

        //---------------------------------------------------------------
        /* ---[ Copy ]--- */
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception, for example from ClipText or from the clipboard, is logged instead of
            // being raised. If the text is empty, the clipboard is left unchanged.
            try
            {
                Control m_control = GetControlBased();
                if (m_control != null)
                {
                    string text = _assistant.ClipText(m_control);
                    if (text.Length > 0)
                        Clipboard.SetText(text);
                }
            }
            catch (Exception e1)
            {
                _RalnotixLoggingClass.ApplLog.Error(e1, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        //---------------------------------------------------------------
        private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            // Send and Receive need both an online connection and permission. Restore Defaults
            // needs only permission, so it stays available offline.
            sendControlBasedToolStripMenuItem.Enabled = ((true == _online) ? _authorize_screen.AllowSend : false);
            receiveControlBasedToolStripMenuItem.Enabled = ((true == _online) ? _authorize_screen.AllowReceive : false);
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

		//---------------------------------------------------------------
		private void Linkage(Control control, VariantItem item)
		{
			// Every binding on this form goes through here, so all of them use the same device
			// version.
			_assistant.PopulateLinkage(control, item, DeviceVer);
		}

		//---------------------------------------------------------------
        public void Populate(BankStorage Bank)
		{
            // Layout is resumed even when there is no device, in which case nothing is filled or
            // bound.
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                // The panel's zone count gives the offset for this detector's zone items, as
                // explained in the comment below.
                int i_from422 = _device.Panel.Quantities.Zones;

                // Each combo's list is filled before that combo is bound to its item.
                Collector.Populate(comboBoxChime, DropDownResourceManager.GetZoneChime(), true);
                Collector.Populate(comboBoxTermination, DropDownResourceManager.GetIoExpanderDetectorTermination(), true);
                Collector.Populate(comboBoxLoopResponse, DropDownResourceManager.GetIoExpanderDetectorLoopResponse(), true);
                Collector.Populate(comboBoxDetectionMode, DropDownResourceManager.GetIoExpanderDetectorReport(), true);

				// Output items use the 1-based detector number: _index 0 gives number 1.
				Linkage(comboBoxTermination, Bank.GetItem(VariantNames.Output.GetDetectorsTermination(_index+1)));
				Linkage(comboBoxLoopResponse, Bank.GetItem(VariantNames.Output.GetDetectorsLoopResponse(_index+1)));
				Linkage(comboBoxDetectionMode, Bank.GetItem(VariantNames.Output.GetDetectorsReport(_index+1)));
				// Zone items for expander detectors come after the panel's own zones, so the zone
				// number is the panel zone count plus the 1-based detector number. For example,
				// with 32 panel zones and _index 0, the chime, forced arm, no activity and abort alarm items
				// are read from zone 33.
				Linkage(comboBoxChime, Bank.GetItem(VariantNames.Zone.GetChime(i_from422+_index+1)));
				Linkage(checkBoxForcedArm, Bank.GetItem(VariantNames.Zone.GetForceArm(i_from422+_index+1)));
				Linkage(checkBoxNoActivity, Bank.GetItem(VariantNames.Zone.GetNoActivity(i_from422+_index+1)));
				Linkage(checkBoxAbortAlarm, Bank.GetItem(VariantNames.Zone.GetAbortAlarm(i_from422+_index+1)));
			}

            _assistant.ResumeLayout(this);
        }

        //---------------------------------------------------------------
		public List<Group> GetGroupsArticle()
		{
			// Group numbering starts at 1 when the caller does not supply a start index.
			int groupIndex = 1;
			return GetGroupsArticle(ref groupIndex);
		}

		//---------------------------------------------------------------
		public List<Group> GetGroupsArticle(ref int StartGroupIndex)
		{
			Assistant article = new Assistant();

			List<Group> groups = new List<Group>();

			int fieldIndex = 1;
			Group group = new Group(StartGroupIndex++, this.Text);
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxForcedArm, VariantNames.Zone.GetForceArm(VariantNames.Common.NoneIndex)));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxNoActivity, VariantNames.Zone.GetNoActivity(VariantNames.Common.NoneIndex)));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.label1, VariantNames.Zone.GetChime(VariantNames.Common.NoneIndex)));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.label26, VariantNames.Output.GetDetectorsTermination(VariantNames.Common.NoneIndex)));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.label2, VariantNames.Output.GetDetectorsLoopResponse(VariantNames.Common.NoneIndex)));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.label6, VariantNames.Output.GetDetectorsReport(VariantNames.Common.NoneIndex)));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxAbortAlarm, VariantNames.Zone.GetAbortAlarm(VariantNames.Common.NoneIndex)));

			groups.Add(group);

			return groups;
		}

        //---------------------------------------------------------------
        public List<VariantItem> GetItems()
        {
            // Returns whatever the assistant collected while binding controls.
            return this._assistant.GetItems();
        }

        //---------------------------------------------------------------
        public bool IsValidate()
        {
            // Always reports the form as valid. Field-level checks are done by ValidateChildren on
            // OK and on Send.
            return (true);
        }

        //---------------------------------------------------------------
        public bool IsSaved()
        {
            // Reflects the assistant's save flag, which NeedSave changes after a post.
            return _assistant.Saved;
        }

        public bool Editable
        {
            get
            {
                return this._editable;
            }
            // Setting this to false locks every control inside panel1Way and hides OK, leaving
            // only Cancel. It requires SetDevice to have been called first.
            set
            {
                this._editable = value;
                this._assistant.LockControls((this._editable == true) ? false : true, this.panel1Way);
                this.buttonOK.Visible = this._editable;
            }
        }

        /* ---------------------------- */
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            this._authorize_screen = AuthorizeScreen;
        }

        /* ---------------------------- */
        public void SetDevice(Device Device)
        {
            this._device = Device;
            // Each call replaces the assistant, so any bindings made earlier must be rebuilt by
            // calling Populate again.
            this._assistant = new Assistant(Device);
        }

        /* ---------------------------- */
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Only bindings made after this call use the new version.
            DeviceVer = deviceVersion;
        }

        /* ---------------------------- */
        public void SetOnline(bool Online)
        {
            this._online = Online;
        }

        /* ---------------------------- */
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem) { } // NOT USE !!!


        //---------------------------------------------------------------
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // If any child fails validation, the dialog stays open and DialogResult stays unset.
            if (!this.ValidateChildren())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //---------------------------------------------------------------
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // buttonCancel also carries DialogResult.Cancel in the designer, and the form's
            // CancelButton maps Esc to it.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //---------------------------------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The designer-owned components, including the context menu, are disposed only on the
			// explicit disposing path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

            // The unsubscription runs whether or not disposing is true, so it also happens on the
            // finalizer path.
            _parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedOutputDetectoreWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1Way = new System.Windows.Forms.Panel();
            this.checkBoxAbortAlarm = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxNoActivity = new System.Windows.Forms.CheckBox();
            this.comboBoxChime = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxForcedArm = new System.Windows.Forms.CheckBox();
            this.comboBoxDetectionMode = new System.Windows.Forms.ComboBox();
            this.comboBoxLoopResponse = new System.Windows.Forms.ComboBox();
            this.comboBoxTermination = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel1Way.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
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
            this.buttonOK.AccessibleDescription = null;
            this.buttonOK.AccessibleName = null;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.BackgroundImage = null;
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelButtonRAlign
            // 
            this.panelButtonRAlign.AccessibleDescription = null;
            this.panelButtonRAlign.AccessibleName = null;
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.BackgroundImage = null;
            this.panelButtonRAlign.Font = null;
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.panel1Way);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // panel1Way
            // 
            this.panel1Way.AccessibleDescription = null;
            this.panel1Way.AccessibleName = null;
            resources.ApplyResources(this.panel1Way, "panel1Way");
            this.panel1Way.BackgroundImage = null;
            this.panel1Way.Controls.Add(this.checkBoxAbortAlarm);
            this.panel1Way.Controls.Add(this.checkBoxNoActivity);
            this.panel1Way.Controls.Add(this.comboBoxChime);
            this.panel1Way.Controls.Add(this.label1);
            this.panel1Way.Controls.Add(this.checkBoxForcedArm);
            this.panel1Way.Controls.Add(this.comboBoxDetectionMode);
            this.panel1Way.Controls.Add(this.comboBoxLoopResponse);
            this.panel1Way.Controls.Add(this.comboBoxTermination);
            this.panel1Way.Controls.Add(this.label6);
            this.panel1Way.Controls.Add(this.label2);
            this.panel1Way.Controls.Add(this.label26);
            this.panel1Way.Font = null;
            this.panel1Way.Name = "panel1Way";
            // 
            // checkBoxAbortAlarm
            // 
            this.checkBoxAbortAlarm.AccessibleDescription = null;
            this.checkBoxAbortAlarm.AccessibleName = null;
            resources.ApplyResources(this.checkBoxAbortAlarm, "checkBoxAbortAlarm");
            this.checkBoxAbortAlarm.BackgroundImage = null;
            this.checkBoxAbortAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAbortAlarm.Font = null;
            this.checkBoxAbortAlarm.Name = "checkBoxAbortAlarm";
            this.checkBoxAbortAlarm.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripControlBased
            // 
            this.contextMenuStripControlBased.AccessibleDescription = null;
            this.contextMenuStripControlBased.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.BackgroundImage = null;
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
            this.sendControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.sendControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.BackgroundImage = null;
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            this.sendControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.receiveControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.BackgroundImage = null;
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            this.receiveControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.restoreDefaultsControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.BackgroundImage = null;
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            this.restoreDefaultsControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.copyTextControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.BackgroundImage = null;
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            this.copyTextControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // checkBoxNoActivity
            // 
            this.checkBoxNoActivity.AccessibleDescription = null;
            this.checkBoxNoActivity.AccessibleName = null;
            resources.ApplyResources(this.checkBoxNoActivity, "checkBoxNoActivity");
            this.checkBoxNoActivity.BackgroundImage = null;
            this.checkBoxNoActivity.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxNoActivity.Font = null;
            this.checkBoxNoActivity.Name = "checkBoxNoActivity";
            this.checkBoxNoActivity.UseVisualStyleBackColor = true;
            // 
            // comboBoxChime
            // 
            this.comboBoxChime.AccessibleDescription = null;
            this.comboBoxChime.AccessibleName = null;
            resources.ApplyResources(this.comboBoxChime, "comboBoxChime");
            this.comboBoxChime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxChime.BackgroundImage = null;
            this.comboBoxChime.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxChime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChime.Font = null;
            this.comboBoxChime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxChime.FormattingEnabled = true;
            this.comboBoxChime.Name = "comboBoxChime";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // checkBoxForcedArm
            // 
            this.checkBoxForcedArm.AccessibleDescription = null;
            this.checkBoxForcedArm.AccessibleName = null;
            resources.ApplyResources(this.checkBoxForcedArm, "checkBoxForcedArm");
            this.checkBoxForcedArm.BackgroundImage = null;
            this.checkBoxForcedArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxForcedArm.Font = null;
            this.checkBoxForcedArm.Name = "checkBoxForcedArm";
            this.checkBoxForcedArm.UseVisualStyleBackColor = true;
            // 
            // comboBoxDetectionMode
            // 
            this.comboBoxDetectionMode.AccessibleDescription = null;
            this.comboBoxDetectionMode.AccessibleName = null;
            resources.ApplyResources(this.comboBoxDetectionMode, "comboBoxDetectionMode");
            this.comboBoxDetectionMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxDetectionMode.BackgroundImage = null;
            this.comboBoxDetectionMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxDetectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDetectionMode.Font = null;
            this.comboBoxDetectionMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxDetectionMode.FormattingEnabled = true;
            this.comboBoxDetectionMode.Name = "comboBoxDetectionMode";
            // 
            // comboBoxLoopResponse
            // 
            this.comboBoxLoopResponse.AccessibleDescription = null;
            this.comboBoxLoopResponse.AccessibleName = null;
            resources.ApplyResources(this.comboBoxLoopResponse, "comboBoxLoopResponse");
            this.comboBoxLoopResponse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxLoopResponse.BackgroundImage = null;
            this.comboBoxLoopResponse.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxLoopResponse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLoopResponse.Font = null;
            this.comboBoxLoopResponse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxLoopResponse.FormattingEnabled = true;
            this.comboBoxLoopResponse.Name = "comboBoxLoopResponse";
            // 
            // comboBoxTermination
            // 
            this.comboBoxTermination.AccessibleDescription = null;
            this.comboBoxTermination.AccessibleName = null;
            resources.ApplyResources(this.comboBoxTermination, "comboBoxTermination");
            this.comboBoxTermination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxTermination.BackgroundImage = null;
            this.comboBoxTermination.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxTermination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTermination.Font = null;
            this.comboBoxTermination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxTermination.FormattingEnabled = true;
            this.comboBoxTermination.Name = "comboBoxTermination";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label26
            // 
            this.label26.AccessibleDescription = null;
            this.label26.AccessibleName = null;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Font = null;
            this.label26.Name = "label26";
            // 
            // gpanel1
            // 
            this.gpanel1.AccessibleDescription = null;
            this.gpanel1.AccessibleName = null;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BackgroundImage = null;
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.Font = null;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // AdvancedOutputDetectoreWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedOutputDetectoreWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1Way.ResumeLayout(false);
            this.panel1Way.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
