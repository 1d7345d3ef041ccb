/*
 * A fixed-size dialog that edits the advanced settings of one sounder against a bank of variant
 * items. The owner screen drives it through two events: when it finishes populating, the sounder's
 * serial code decides which panels show and each visible control is bound to its item through
 * Linkage; when it finishes posting an item, the matching control is relinked and the window is
 * marked unsaved. SetDevice has to come before either event does anything, because both handlers
 * return early until it creates the Assistant. A shared context menu turns a bound control into a
 * bundle for send, receive or restore defaults and hands it to the owner screen to transfer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Dialogs;
using Authorization = TeldaNix.Configuration.Data.Authorization;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace WiCommPro
{
  public class AdvancedSounderWindow : FormEx, IPopup
  {
    /// <summary>
    /// Owner screen; its two events are subscribed in the constructor and unsubscribed in Dispose,
    /// and it is cast to ITransferEventFireProvider to start transfers.
    /// </summary>
    IScreen _parent_ui              = null;
    /// <summary>
    /// Stays null until SetDevice, so the parent event handlers skip all work before then.
    /// </summary>
    Assistant _assistant            = null;
    Device _device                  = null;
    /// <summary>
    /// Zero-based sounder index; variant names are looked up with _index + 1, so index 0 reads the
    /// items of sounder 1.
    /// </summary>
    int _index                      = -1;
    /// <summary>
    /// When false, the send and receive menu items are disabled whatever the authorization says.
    /// </summary>
    bool _online                    = false;
    bool _editable                  = true;  
    /// <summary>
    /// Read every time the context menu opens, so SetAutorization must be called before the user
    /// can right-click a control.
    /// </summary>
    Authorization.Screen _authorize_screen;
    /// <summary>
    /// Device firmware version, checked against a command's version rule in VersionEnable.
    /// </summary>
    decimal DeviceVer = 0;
    private System.ComponentModel.IContainer components;
  
    /// <summary>
    /// InitializeComponent has to run first because InitializeGUI and InitializeContextMenus use
    /// the controls it creates.
    /// </summary>
    public AdvancedSounderWindow(IScreen parent_ui, int index)
    {
      _parent_ui = parent_ui;
      _index = index;

      InitializeComponent();
      InitializeGUI();
      InitializeContextMenus();

      // These subscriptions keep this window reachable from the parent until Dispose removes them.
      _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
      _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
    }

    void InitializeGUI()
    {
      panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
    }

    void InitializeContextMenus()
    {
      contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);

      sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
      receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
      restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
      copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
    }

    /// <summary>
    /// After the parent posts an item, only a control this window has bound to that item is
    /// relinked. Any other item is ignored.
    /// </summary>
    private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
    {
      if (_assistant == null)
        return;

      Control control = null;
      if (_assistant.SearchElement(e.Item, ref control))
      {
        Linkage(control, e.Item);
        _assistant.NeedSave();
      }
    }

    private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
    {
      if (_assistant == null)
        return;

      Populate(e.Bank);
    }

    /// <summary>
    /// Returns the control the context menu was opened on. The inner NumericUpDown or TextBox parts
    /// are walked up to their RangedNumericUpDown or RangedTextBox owner, which is the control that
    /// was linked to an item.
    /// </summary>
    Control GetControlBased()
    {
      // get parent control if picked a 'span' control
      Control control = this.contextMenuStripControlBased.SourceControl;

      if (control == null)
        return control;

      if( control.GetType() == typeof(NumericUpDown))
        control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
      else if( control.GetType() == typeof(TextBox))
        control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));

      return control;
    }

    /// <summary>
    /// Restore defaults needs no validation, since no value from the form is sent.
    /// </summary>
    void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Control control = GetControlBased();

      if (control != null)
      {
        Bundle bundle = _assistant.GenerateBandle(_parent_ui, control,
          tagOperationDirection.RestoreDefaults);

        ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
      }
    }

    void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Control control = GetControlBased();

      if (control != null)
      {
        Bundle bundle = _assistant.GenerateBandle(_parent_ui, control,
          tagOperationDirection.Receive);

        ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
      }
    }

    void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Control source_control = GetControlBased();

      if (source_control != null)
      {
        string text = _assistant.ClipText(source_control);

        // Clipboard.SetText throws on an empty string, so the clipboard is left unchanged when
        // there is nothing to copy.
        if (text.Length > 0)
          Clipboard.SetText(text);
      }
    }

    void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Control control = GetControlBased();

      if (control != null)
      {
        // The control's value is checked before the send, so invalid data never reaches a bundle;
        // the user gets a warning instead.
        if (_assistant.ValidateChildren(control))
        {
          Bundle bundle = _assistant.GenerateBandle(_parent_ui, control,
            tagOperationDirection.Send);

          ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
        }
        else
          ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
            Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
    {
      // Send and receive need both an online connection and permission. Restore defaults depends
      // only on permission, so it can stay enabled offline.
      sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
      receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
      restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
    }

    #region Controls Types Support
    /// <summary>
    /// Binds one control to one item. A null item only marks the control invalid. Otherwise the
    /// command's range is applied before the value, so the value is shown within the right limits.
    /// A value that cannot be set still gets linked and validated, but it is coloured invalid.
    /// </summary>
    void Linkage(Control control, VariantItem item)
    {
      if (item == null)
      {
        Validator.SetColor(control, false);
        return;
      }

      Command command = _assistant.GetCommand(item);
      Collector.SetControlRange(control, command);

      if( Collector.SetControlValue(control, item))
        _assistant.SetColor(control, item);
      else
      {
        Validator.SetColor(control, false);
      }

      control.CausesValidation = true;
      // The handler is detached before it is attached, so repeated populates of the same control
      // keep a single one.
      control.Validating -= new CancelEventHandler(OnControlValidating);
      control.Validating += new CancelEventHandler(OnControlValidating);

      _assistant.Linkage(control, item);
    }

    /// <summary>
    /// Writes the value to the assistant only when it passes validation. With AutoValidate set to
    /// EnableAllowFocusChange, a cancel does not trap focus, but it makes ValidateChildren in
    /// buttonOK_Click return false.
    /// </summary>
    void OnControlValidating(object sender, CancelEventArgs e)
    {
      Control control = (Control)sender;

      object value = Collector.GetControlValue(control);
      bool valid = _assistant.ValidateValue(control, value);

      if (valid)
        _assistant.SetValue(control, value);
      else
        e.Cancel = true;

      Validator.SetColor(control, valid);
    }
    #endregion

    #region IPopup Interface members
    /// <summary>
    /// Chooses the visible panels from the sounder's serial code. Group 0 with category 0 shows
    /// both panels and binds all four controls. Category 1 shows only the internal panel and binds
    /// exit/entry. Any other category or a non-zero group hides both panels.
    /// </summary>
    public void Populate(BankStorage Bank)
    {
      _assistant.SuspendLayout(this);

      if (_device != null)
      {
        SerializeTypeConvert type_convert = new SerializeTypeConvert();

        VariantItem item = Bank.GetItem(VariantNames.Sounders.GetSerialCode(_index + 1));
        SerialCode serial = new SerialCode(type_convert.ToString(item.Value), tagSerialLogic.Accessories);

        // Both panels are hidden first, so a serial code with a non-zero group leaves them hidden.
        panelInternal.Visible = false;
        panelExternal.Visible = false;

        if (serial.Group == 0)
        {
          switch( serial.Category)
          {
            case 0 : ////  External or Strobe
              // The drop-downs are filled before Linkage, so the bound value has an entry to
              // select.
              Collector.Populate(comboBoxStrobControl, DropDownResourceManager.GetStrobeControl(), true);
              Collector.Populate(comboBoxStrobBlink, DropDownResourceManager.GetStrobeBlink(), true);

              Linkage(comboBoxStrobControl, Bank.GetItem(VariantNames.Sounders.GetStobeControl(_index + 1)));
              Linkage(comboBoxStrobBlink, Bank.GetItem(VariantNames.Sounders.GetStroebBlink(_index + 1)));
              Linkage(numericUpDownStrobArmBlink, Bank.GetItem(VariantNames.Sounders.GetStrobeArmBlink(_index + 1)));
              Linkage(numericUpDownExitEntry, Bank.GetItem(VariantNames.Sounders.GetExitEntry(_index + 1)));

              panelInternal.Visible = true;
              panelExternal.Visible = true;
              break;

            case 1 : ////  Internal/Touch screen
              panelInternal.Visible = true;
              panelExternal.Visible = false;

              Linkage(numericUpDownExitEntry, Bank.GetItem(VariantNames.Sounders.GetExitEntry(_index + 1)));
              break;

            default :
              panelInternal.Visible = false;
              panelExternal.Visible = false;
              break;
          }
        }
      }

      // Pairs with the SuspendLayout above on every path, including when no device is set.
      _assistant.ResumeLayout(this);
    }

    public List<Group> GetGroupsArticle()
    {
      int StartGroupIndex = 1;
      return GetGroupsArticle(ref StartGroupIndex);
    }

    /// <summary>
    /// Builds one group with four fields, numbered 1 to 4, pairing each label with its variant name
    /// at NoneIndex rather than at this sounder's index. StartGroupIndex is advanced by one for the
    /// caller; for example, 3 gives group 3 and leaves 4.
    /// </summary>
    public List<Group> GetGroupsArticle(ref int StartGroupIndex)
    {
      Assistant assistant = new Assistant();
      List<Group> article = new List<Group>();

      int index = 1;

      Group group = new Group(StartGroupIndex++, string.Empty);
      group.Add(index, new Filed(index++, label26, VariantNames.Sounders.GetStobeControl(VariantNames.Common.NoneIndex)));
      group.Add(index, new Filed(index++, label2, VariantNames.Sounders.GetStroebBlink(VariantNames.Common.NoneIndex)));
      group.Add(index, new Filed(index++, label6, VariantNames.Sounders.GetStrobeArmBlink(VariantNames.Common.NoneIndex)));
      group.Add(index, new Filed(index++, label9, VariantNames.Sounders.GetExitEntry(VariantNames.Common.NoneIndex)));
      article.Add(group);

      return article;
    }

    public List<VariantItem> GetItems()
    {
      return _assistant.GetItems();
    }

    public bool IsValidate()
    {
      return true;
    }

    public bool IsSaved()
    {
      return _assistant.Saved;
    }

    /// <summary>
    /// Get or sets edit availability state.
    /// </summary>
    public bool Editable
    {
      get { return _editable; }
      set
      {
        _editable = value;

        Control[] exceptions = new Control[] { panelExternal, panelInternal };
        _assistant.LockControls(!_editable, exceptions);

        buttonOK.Visible = _editable;
      }
    }

    public void SetAutorization(Authorization.Screen AuthorizeScreen)
    {
      _authorize_screen = AuthorizeScreen;
    }

    /// <summary>
    /// Replaces the assistant, which drops any bindings and saved state held by the previous one.
    /// </summary>
    public void SetDevice(Device Device)
    {
      _device = Device;
      _assistant = new Assistant(Device);
    }

    public void SetDeviceVersion(decimal deviceVersion)
    {
      DeviceVer = deviceVersion;
    }

    public void SetOnline(bool Online)
    {
      _online = Online;
    }

    public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
    {
    }
    #endregion

    #region Api
    /// <summary>
    /// ValidateChildren runs every control's Validating handler, and any cancelled one keeps the
    /// dialog open.
    /// </summary>
    void buttonOK_Click(object sender, EventArgs e)
    {
      if (!this.ValidateChildren())
      {
        return;
      }

      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    void buttonCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    #endregion

    /// <summary>
    /// Returns true when the item has no command; otherwise the command's version rule must accept
    /// DeviceVer.
    /// </summary>
    bool VersionEnable(VariantItem vi)
    {
      bool retval = true;
      Command command = _assistant.GetCommand(vi);
      if (null != command)
      {
        if (!command.VersionValidation.IsValid(DeviceVer))
        {
          retval = false;
        }
      }

      return retval;
    }
    

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( components != null )
        {
          components.Dispose();
        }
      }

      // The unsubscribe happens whether or not disposing is true, so the parent's events stop
      // calling into a closed window.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSounderWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelInternal = new System.Windows.Forms.Panel();
            this.numericUpDownExitEntry = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.panelExternal = new System.Windows.Forms.Panel();
            this.comboBoxStrobBlink = new System.Windows.Forms.ComboBox();
            this.numericUpDownStrobArmBlink = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.comboBoxStrobControl = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panelInternal.SuspendLayout();
            this.panelExternal.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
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
            this.panel1.Controls.Add(this.panelInternal);
            this.panel1.Controls.Add(this.panelExternal);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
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
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // panelInternal
            // 
            this.panelInternal.Controls.Add(this.numericUpDownExitEntry);
            this.panelInternal.Controls.Add(this.label9);
            resources.ApplyResources(this.panelInternal, "panelInternal");
            this.panelInternal.Name = "panelInternal";
            // 
            // numericUpDownExitEntry
            // 
            this.numericUpDownExitEntry.AutoSizeHeight = true;
            this.numericUpDownExitEntry.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownExitEntry.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownExitEntry, "numericUpDownExitEntry");
            this.numericUpDownExitEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownExitEntry.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownExitEntry.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExitEntry.Name = "numericUpDownExitEntry";
            this.numericUpDownExitEntry.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownExitEntry.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panelExternal
            // 
            this.panelExternal.Controls.Add(this.comboBoxStrobBlink);
            this.panelExternal.Controls.Add(this.numericUpDownStrobArmBlink);
            this.panelExternal.Controls.Add(this.comboBoxStrobControl);
            this.panelExternal.Controls.Add(this.label6);
            this.panelExternal.Controls.Add(this.label2);
            this.panelExternal.Controls.Add(this.label26);
            resources.ApplyResources(this.panelExternal, "panelExternal");
            this.panelExternal.Name = "panelExternal";
            // 
            // comboBoxStrobBlink
            // 
            this.comboBoxStrobBlink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxStrobBlink.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxStrobBlink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStrobBlink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxStrobBlink.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxStrobBlink, "comboBoxStrobBlink");
            this.comboBoxStrobBlink.Name = "comboBoxStrobBlink";
            // 
            // numericUpDownStrobArmBlink
            // 
            this.numericUpDownStrobArmBlink.AutoSizeHeight = true;
            this.numericUpDownStrobArmBlink.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownStrobArmBlink.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownStrobArmBlink, "numericUpDownStrobArmBlink");
            this.numericUpDownStrobArmBlink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownStrobArmBlink.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownStrobArmBlink.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownStrobArmBlink.Name = "numericUpDownStrobArmBlink";
            this.numericUpDownStrobArmBlink.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownStrobArmBlink.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // comboBoxStrobControl
            // 
            this.comboBoxStrobControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxStrobControl.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxStrobControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStrobControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxStrobControl.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxStrobControl, "comboBoxStrobControl");
            this.comboBoxStrobControl.Name = "comboBoxStrobControl";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // gpanel1
            // 
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // AdvancedSounderWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedSounderWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panelInternal.ResumeLayout(false);
            this.panelInternal.PerformLayout();
            this.panelExternal.ResumeLayout(false);
            this.panelExternal.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    #region Generated Fields
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Holds the strobe control, strobe blink and arm-blink controls, shown only for category
        /// 0.
        /// </summary>
        private System.Windows.Forms.Panel panelExternal;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxStrobBlink;
        private System.Windows.Forms.ComboBox comboBoxStrobControl;
        /// <summary>
        /// Holds the exit/entry control, shown for categories 0 and 1.
        /// </summary>
        private System.Windows.Forms.Panel panelInternal;
        private RangedNumericUpDown numericUpDownExitEntry;
        private System.Windows.Forms.Label label9;
        private RangedNumericUpDown numericUpDownStrobArmBlink;
        /// <summary>
        /// Attached to both combo boxes and both numeric controls. Its SourceControl is what
        /// GetControlBased resolves.
        /// </summary>
        private  System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
    #endregion
    }
}
