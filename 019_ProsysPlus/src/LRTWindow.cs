/*
 * Shows and edits six device bank items as a Windows Forms screen: account, system, periodic test
 * hour and minute, the no-communication timeout and the bypass-low-battery-trouble flag. The host
 * drives it through IScreen. It first calls SetDevice, SetResourceProvider, SetDeviceVersion and
 * SetAutorization. It then calls Populate, which binds each control to its bank item through the
 * shared Assistant, and Post, which rebinds one item later. A context menu on each editable
 * control turns the clicked control into a Bundle and raises RequestTransfer for the host to send,
 * receive or restore defaults. The Online flag and the authorization screen decide which menu
 * entries are enabled, so both must be set before the menu is opened.
 */
namespace ProsysPlus
{
  using TeldaNix.Configuration.BaseClass;
  using TeldaNix.Configuration.Data;
  using TeldaNix.Configuration.Data.Authorization;
  using TeldaNix.Configuration.Data.Device;
  using TeldaNix.Configuration.Forms;
  using TeldaNix.Configuration.Forms.Article;
  using TeldaNix.Configuration.Forms.Controls;
  using TeldaNix.Configuration.Forms.Dialogs;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Reflection;
  using System.Resources;
  using System.Windows.Forms;

  /// <summary>
  /// Screen form that keeps per-instance binding state in an Assistant and reports changes and
  /// transfer requests to the host through the IScreen events.
  /// </summary>
  public class LRTWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
  {
    /// <summary>
    /// Created once per instance; it identifies this screen in ScreenId, in the registration built
    /// by Populate and in the help article.
    /// </summary>
    private Guid _screen_id;
    /// <summary>
    /// Set by SetDevice. SetAutorization reads its Signature, and the help tooltips read its
    /// dictionary.
    /// </summary>
    private TeldaNix.Configuration.Data.Device.Device _device;
    /// <summary>
    /// Holds the control-to-item linkage, the saved/unsaved flag, the validation suppression and
    /// the control locking that most IScreen members delegate to.
    /// </summary>
    private TeldaNix.Configuration.Forms.Assistant _assistant;
    /// <summary>
    /// Written only by SetOnline. While false, the Send and Receive menu entries stay disabled
    /// whatever the access rights allow.
    /// </summary>
    private bool Online;
    private bool _editable;
    /// <summary>
    /// Passed to the Assistant on every linkage, so SetDeviceVersion must run before Populate for
    /// it to take effect.
    /// </summary>
    private decimal DeviceVer;
    /// <summary>
    /// Null until SetAutorization finds an entry for this type. The context menu Opening handler
    /// dereferences it without a check.
    /// </summary>
    private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
    /// <summary>
    /// Source of the help tooltip strings. While it is null, SetHelperTextTootTip sets no tooltips.
    /// </summary>
    private ResourceManager _resource_provider;
    private string ModuleName;
    private string ClassName;
    /// <summary>
    /// Shared by all instances. It is read from the app domain data slot "LOG4NET" only when still
    /// null, so only the first instance constructed sets its class name.
    /// </summary>
    private static RalnotixLoggingClass _RalnotixLoggingClass;
    /// <summary>
    /// Kept by Populate so that GetItems can later read the LRT type item from it.
    /// </summary>
    private BankStorage _bank;

    public LRTWindow()
    {
      _screen_id = Guid.NewGuid();
      _device = null;
      _assistant = new Assistant();
      Online = false;
      _editable = true;
      _authorize_screen = null;
      DeviceVer = 0;

      // Both names come from reflection on the constructor. ClassName resolves to "LRTWindow" and
      // is the prefix used by FunctionName.
      ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
      ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
      if (_RalnotixLoggingClass == null)
      {
        _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
        _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
      }

      // InitializeComponent must come first, because InitializeGUI and InitializeContextMenus
      // touch the tooltip and menu items that it creates.
      InitializeComponent();
      InitializeGUI();
      InitializeContextMenus();
    }

    #region IScreen Members

    public event TeldaNix.Configuration.Common.RequestExecuteEventHandler RequestExecute;
    public event TeldaNix.Configuration.Common.RequestBankSaveEventHandler RequestBankSave;
    public event TeldaNix.Configuration.Common.RequestTransferEventHandler RequestTransfer;
    public event TeldaNix.Configuration.Common.ScreenPopulateFinishedEventHandler PopulateFinished;
    public event TeldaNix.Configuration.Common.ScreenPostFinishedEventHandler PostFinished;
    public event TeldaNix.Configuration.Common.RequestScreenPopupEventHandler RequestScreenPopup;
    public event TeldaNix.Configuration.Common.RequestAuditEventHandler RequestAudit;
    public event TeldaNix.Configuration.Common.RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
    public bool IsScreenInFocus { get; set; }

    /// <summary>
    /// Qualifies a method name with the class, for example "Populate" becomes "LRTWindow.Populate".
    /// </summary>
    public string FunctionName(string funcName)
    {
      return string.Format("{0}.{1}", ClassName, funcName);
    }

    #region Initialization

    private void InitializeGUI()
    {
      // Replaces the fixed "Information" title set by the designer with the resource text.
      toolTipHelpText.ToolTipTitle = Properties.Resources.TOOL_TIP_INFORATION_TEXT;
    }

    private void InitializeContextMenus()
    {
      // The Opening handler refreshes the enabled state of the entries each time the menu appears.
      // The click handlers all resolve the clicked control through GetControlBased.
      contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
      sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
      receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
      restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
      copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
    }

    #endregion

    #region Methods IScreen - Populate

    /// <summary>
    /// Does nothing when the bundle is null or no handler is attached, so callers can pass the
    /// Assistant's result through unchecked.
    /// </summary>
    public void FireRequestTransferEvent(TeldaNix.Configuration.Data.Device.Bundle bundle)
    {
      if (bundle != null)
      {
        if (RequestTransfer != null)
        {
          RequestTransfer(this, new TeldaNix.Configuration.Common.RequestTransferArgs(bundle));
        }
      }
    }

    /// <summary>
    /// Binds a control to its bank item for the current device version, then attaches the help
    /// tooltip. Populate and Post both use this path.
    /// </summary>
    private void Linkage(Control control, TeldaNix.Configuration.Data.Device.VariantItem item)
    {
      _assistant.PopulateLinkage(control, item, DeviceVer);
      SetHelperTextTootTip(control, item);
    }

    /// <summary>
    /// A tooltip is set only when the device and resource provider are both present and the device
    /// dictionary has an entry for the item's variant name. Otherwise the control keeps whatever
    /// tooltip it had.
    /// </summary>
    private void SetHelperTextTootTip(Control control, VariantItem item)
    {
      if ((_device != null) && (_resource_provider != null))
      {
        DictionaryItem dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
        if (dictionaryItem != null)
        {
          string helperString = _resource_provider.GetString(dictionaryItem.ResourceId);
          TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipHelpText, control, helperString);
        }
      }
    }

    #endregion

    #region Methods IScreen - Interface

    public System.Guid ScreenId
    {
      get { return _screen_id; }
    }

    public bool OnlineBinding
    {
      get { return false; }
    }

    /// <summary>
    /// For Capture, the result is either the LRT type item alone or an empty list when the
    /// Assistant reports the bus device type as "NONE". Every other direction returns the
    /// Assistant's normal-only items. The result argument is never written.
    /// </summary>
    public List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection Direction, ref TeldaNix.Configuration.Data.Device.tagOperationResult result)
    {
      if (Direction == TeldaNix.Configuration.Data.Device.tagOperationDirection.Capture)
      {
        List<TeldaNix.Configuration.Data.Device.VariantItem> items = new List<TeldaNix.Configuration.Data.Device.VariantItem>();
        // Reads _bank, so this branch needs Populate to have run first.
        string device_type = _assistant.GetBusDeviceType(_bank.GetItem(VariantNames.MAT.LrtType));
        if (device_type != "NONE")
        {
          items.Add(_bank.GetItem(VariantNames.MAT.LrtType));
        }
        return items;
      }
      else
      {
        return _assistant.GetItems(TeldaNix.Configuration.Data.TagItemFilter.NormalOnly, false);
      }
    }

    /// <summary>
    /// Convenience overload that discards the operation result.
    /// </summary>
    public List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection Direction)
    {
      TeldaNix.Configuration.Data.Device.tagOperationResult result = TeldaNix.Configuration.Data.Device.tagOperationResult.Success;
      return this.GetItems(Direction, ref result);
    }

    /// <summary>
    /// Always null; items are found by the Assistant's own search instead.
    /// </summary>
    public TeldaNix.Configuration.Data.Device.VariantItem GetItemByControl(object obj)
    {
      return null;
    }

    public TeldaNix.Configuration.Data.Registration Populate(BankStorage bank)
    {
      return Populate(bank, false, TeldaNix.Configuration.Common.tagPopulationDispatch.Unknown);
    }

    /// <summary>
    /// Links all six controls while layout is suspended and resumes layout before PopulateFinished
    /// is raised. Only when need_save is true is the screen marked unsaved. It returns a
    /// registration built from ScreenId and Hidden, which is always false.
    /// </summary>
    public TeldaNix.Configuration.Data.Registration Populate(BankStorage Bank, bool need_save, TeldaNix.Configuration.Common.tagPopulationDispatch dispatcher)
    {
      TeldaNix.Configuration.Data.Registration result = null;
      _assistant.SuspendLayout(this);

      // Stored before linking so that GetItems sees the same bank the controls were bound to.
      _bank = Bank;

      Linkage(textAccount, Bank.GetItem(VariantNames.MAT.Account));
      Linkage(textSystem, Bank.GetItem(VariantNames.MAT.System));
      Linkage(numericUpDownHour, Bank.GetItem(VariantNames.MAT.PeriodicTestHour));
      Linkage(numericUpDownMinute, Bank.GetItem(VariantNames.MAT.PeriodicTestMin));
      Linkage(numericUpDownNoCommTimeout, Bank.GetItem(VariantNames.MAT.NoCommTimeout));
      Linkage(checkBoxBypassLowBatteryTrouble, Bank.GetItem(VariantNames.MAT.BypassLowBatteryTrouble));

      _assistant.ResumeLayout(this);

      if (need_save == true)
        _assistant.NeedSave();

      if (PopulateFinished != null)
        PopulateFinished(this, new TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs(Bank));

      result = _assistant.GenerateRegistration(this.ScreenId, this.Hidden);

      return result;
    }

    /// <summary>
    /// Bundle population does nothing on this screen. The overload below ignores needSave.
    /// </summary>
    public void Populate(TeldaNix.Configuration.Data.Device.Bundle bundle)
    {
    }

    public void Populate(TeldaNix.Configuration.Data.Device.Bundle bundle, bool needSave)
    {
      Populate(bundle);
    }

    /// <summary>
    /// Rebinds a single item and marks the screen unsaved only if the Assistant finds a control
    /// linked to it. PostFinished is raised either way.
    /// </summary>
    public void Post(TeldaNix.Configuration.Data.Device.VariantItem item)
    {
      Control control = null;
      if (_assistant.SearchElement(item, ref control))
      {
        Linkage(control, item);
        _assistant.NeedSave();
      }

      if (PostFinished != null)
      {
        PostFinished(this, new TeldaNix.Configuration.Common.ScreenPostFinishedArgs(item));
      }
    }

    /// <summary>
    /// Needs SetDevice first, because it looks the device up by _device.Signature. The screen entry
    /// is keyed by this type's full name, the same value the Signature property returns. If the
    /// device is not found, the previous authorization stays in place.
    /// </summary>
    public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights accessRights)
    {
      TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
      if (device != null)
      {
        string controlName = this.GetType().FullName;
        _authorize_screen = device.GetScreen(controlName);
      }
    }

    public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
    {
      get { return _authorize_screen; }
    }

    public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
    {
      _device = Device;
      _assistant.SetDevice(Device);
    }

    /// <summary>
    /// Suppresses the Assistant's save marking while every child control validates, then resets the
    /// suppression to false rather than to its earlier value.
    /// </summary>
    public bool IsValidate(bool forceIgnoreSave)
    {
      _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
      bool result = this.ValidateChildren();
      _assistant.ForceIgnoreSaveOnControlsValidating(false);
      return result;
    }

    public bool IsValidate()
    {
      return IsValidate(forceIgnoreSave: false);
    }

    public bool IsSaved()
    {
      return _assistant.Saved;
    }

    public void ResetSave()
    {
      _assistant.ResetSave();
    }

    public void NeedSave()
    {
      _assistant.NeedSave();
    }

    public TeldaNix.Configuration.Common.tagWindowStatus Status
    {
      get { return TeldaNix.Configuration.Common.tagWindowStatus.Operational; }
    }

    public void ExecuteComplied(TeldaNix.Configuration.Common.tagOperationType operation, TeldaNix.Configuration.Common.tagPanelStatus status, List<Object> arguments)
    {
    }

    public void SetOnline(bool online)
    {
      Online = online;
    }

    /// <summary>
    /// Setting false locks every control under this form through the Assistant, and setting true
    /// unlocks them.
    /// </summary>
    public bool Editable
    {
      get { return _editable; }
      set
      {
        _editable = value;
        _assistant.LockControls(!_editable, new Control[] { this });
      }
    }

    public bool CanCapture
    {
      get
      {
        return true;
      }
    }

    public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audioGlossaries)
    {
    }

    public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
    {
    }

    public void SetResourceProvider(ResourceManager resourceProvider)
    {
      _resource_provider = resourceProvider;
    }

    /// <summary>
    /// Evaluates to "ProsysPlus.LRTWindow". SetAutorization uses the same key.
    /// </summary>
    public string Signature
    {
      get { return this.GetType().FullName; }
    }

    public TeldaNix.Configuration.Common.tagAutoReceive AutoReceive
    {
      get { return TeldaNix.Configuration.Common.tagAutoReceive.Disabled; }
    }

    public bool Hidden
    {
      get { return false; }
    }

    public bool Verified
    {
      get { return true; }
    }

    public bool Printable
    {
      get { return true; }
    }

    public void Popup(TeldaNix.Configuration.Common.ScreenPopupParameters parameters)
    {
    }

    /// <summary>
    /// Builds the help article from five groups indexed 1 to 5 through the post-incremented
    /// group_index: Account 1, System 2, PeriodicTest 3, Timers 4, Control 5. Field numbering
    /// restarts at 1 in each group. A separate Assistant is used here only to trim label texts.
    /// </summary>
    public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
    {
      Assistant help_assistant = new Assistant();
      TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, help_assistant.TrimLabelText(this.Text));
      int group_index = 1;

      int filed_index = 1;
      Group Account = new Group(group_index++, help_assistant.TrimLabelText(labelAccountSection.Text));
      // The key argument is evaluated before the increment inside new Filed, so key and field
      // index are both 1 and filed_index then becomes 2.
      Account.Add(filed_index, new Filed(filed_index++, labelAccount, VariantNames.MAT.Account));

      filed_index = 1;
      Group System = new Group(group_index++, help_assistant.TrimLabelText(labelSystemSection.Text));
      System.Add(filed_index, new Filed(filed_index++, labelSystem, VariantNames.MAT.System));

      filed_index = 1;
      Group PeriodicTest = new Group(group_index++, help_assistant.TrimLabelText(labelPeriodicTestSection.Text));
      // The hour and minute share labelPeriodicTest as their caption, with keys 1 and 2.
      PeriodicTest.Add(filed_index, new Filed(filed_index++, labelPeriodicTest, VariantNames.MAT.PeriodicTestHour));
      PeriodicTest.Add(filed_index, new Filed(filed_index++, labelPeriodicTest, VariantNames.MAT.PeriodicTestMin));

      filed_index = 1;
      Group Timers = new Group(group_index++, help_assistant.TrimLabelText(labelTimersSection.Text));
      Timers.Add(filed_index, new Filed(filed_index++, labelNoCommTimeout, VariantNames.MAT.NoCommTimeout));

      filed_index = 1;
      Group Control = new Group(group_index++, help_assistant.TrimLabelText(labelControlSection.Text));
      // This group has no separate label, so the checkbox itself is the field source.
      Control.Add(filed_index, new Filed(filed_index++, checkBoxBypassLowBatteryTrouble, VariantNames.MAT.BypassLowBatteryTrouble));

      screen.Add(Account.Index, Account);
      screen.Add(System.Index, System);
      screen.Add(PeriodicTest.Index, PeriodicTest);
      screen.Add(Timers.Index, Timers);
      screen.Add(Control.Index, Control);

      return screen;
    }

    public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, TeldaNix.Configuration.Common.ClientItem clientItem)
    {
    }

    public TeldaNix.Configuration.Data.Device.ScreenTraffic Traffic
    {
      get { return new TeldaNix.Configuration.Data.Device.ScreenTraffic(); }
    }

    public TeldaNix.Configuration.Data.Device.Specific Specific
    {
      get { return new TeldaNix.Configuration.Data.Device.Specific(); }
    }

    public void SetSecurityOverride(TeldaNix.Configuration.Common.tagSecurityOverride securityMode)
    {
    }

    /// <summary>
    /// Always reports that a receive is needed, whatever the bank or online state.
    /// </summary>
    public bool NeedReceive(TeldaNix.Configuration.Data.BankStorage bank, bool online)
    {
      return true;
    }

    public void SetDeviceVersion(decimal deviceVersion)
    {
      this.DeviceVer = deviceVersion;
    }

    public TeldaNix.Configuration.Common.tagWindowIdentifier Identifier
    {
      get { return TeldaNix.Configuration.Common.tagWindowIdentifier.DeviceDataWindow; }
    }

    /// <summary>
    /// Explicit interface member that forwards both get and set to the FormEx base property.
    /// </summary>
    bool TeldaNix.Configuration.Common.IScreen.ExitProgrammingFlag
    {
      get { return base.ExitProgrammingFlag; }
      set { base.ExitProgrammingFlag = value; }
    }
    #endregion

    #endregion

    #region Other

    /// <summary>
    /// The menu's SourceControl can be the inner NumericUpDown or TextBox of a ranged control, so
    /// those are walked up to their RangedNumericUpDown or RangedTextBox wrapper. The type test is
    /// exact, so any other type, such as the CheckBox, is returned as is. Null is returned when the
    /// menu has no source control.
    /// </summary>
    private Control GetControlBased()
    {
      Control source_control = contextMenuStripControlBased.SourceControl;

      if (source_control == null)
      {
        return source_control;
      }

      if (source_control.GetType() == typeof(NumericUpDown))
      {
        source_control = _assistant.GetRecursiveControl(source_control, typeof(RangedNumericUpDown));
      }
      else if (source_control.GetType() == typeof(TextBox))
      {
        source_control = _assistant.GetRecursiveControl(source_control, typeof(RangedTextBox));
      }

      return source_control;
    }

    /// <summary>
    /// Asks the host to restore defaults for the clicked control's item without validating first.
    /// </summary>
    private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Defaults
      Control source_control = GetControlBased();
      if (source_control != null)
      {
        TeldaNix.Configuration.Data.Device.Bundle bundle = _assistant.GenerateBandle(this, source_control, TeldaNix.Configuration.Data.Device.tagOperationDirection.RestoreDefaults);
        FireRequestTransferEvent(bundle);
      }
    }

    /// <summary>
    /// Asks the host to read the clicked control's item from the device.
    /// </summary>
    private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Capture
      Control source_control = GetControlBased();
      if (source_control != null)
      {
        TeldaNix.Configuration.Data.Device.Bundle bundle = _assistant.GenerateBandle(this, source_control, TeldaNix.Configuration.Data.Device.tagOperationDirection.Capture);
        FireRequestTransferEvent(bundle);
      }
    }

    /// <summary>
    /// Only non-empty text reaches the clipboard, because Clipboard.SetText rejects an empty
    /// string.
    /// </summary>
    private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Control source_control = GetControlBased();
      if (source_control != null)
      {
        string buff = _assistant.ClipText(source_control);
        if (buff.Length > 0)
          Clipboard.SetText(buff);
      }
    }

    /// <summary>
    /// Sends only after the clicked control validates. Otherwise a warning is shown and no transfer
    /// event is raised.
    /// </summary>
    private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Control source_control = GetControlBased();
      if (source_control != null)
      {
        if (_assistant.ValidateChildren(source_control) == true)
        {
          TeldaNix.Configuration.Data.Device.Bundle bundle = _assistant.GenerateBandle(this, source_control, TeldaNix.Configuration.Data.Device.tagOperationDirection.Send);
          FireRequestTransferEvent(bundle);
        }
        else
        {
          ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

    /// <summary>
    /// Send and Receive need both Online and the matching permission, while Restore Defaults needs
    /// only its permission. Copy is never changed here. _authorize_screen must already be set by
    /// SetAutorization.
    /// </summary>
    private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
    {
      sendControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend : false;
      receiveControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive : false;
      restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
    }

    /// <summary>
    /// Disposes the designer container, which owns the context menu and the tooltip, before the
    /// base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private IContainer components = null;
    private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
    private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel13;
    private System.Windows.Forms.Panel panel14;
    private System.Windows.Forms.Label labelAccount;
    private System.Windows.Forms.Panel panel15;
    private System.Windows.Forms.Label labelAccountSection;
    private System.Windows.Forms.Panel panel16;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label labelSystemSection;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.Panel panel9;
    private System.Windows.Forms.Panel panel10;
    private System.Windows.Forms.Label labelPeriodicTestSection;
    private System.Windows.Forms.Panel panel11;
    private System.Windows.Forms.ToolTip toolTipHelpText;
    private System.Windows.Forms.Panel panel12;
    private System.Windows.Forms.Panel panel17;
    private System.Windows.Forms.Panel panel18;
    private System.Windows.Forms.CheckBox checkBoxBypassLowBatteryTrouble;
    private System.Windows.Forms.Panel panel19;
    private System.Windows.Forms.Label labelControlSection;
    private System.Windows.Forms.Panel panel20;
    /// <summary>
    /// textAccount and textSystem are limited to 16 characters by InitializeComponent.
    /// </summary>
    private TeldaNix.Configuration.Forms.Controls.RangedTextBox textAccount;
    private TeldaNix.Configuration.Forms.Controls.RangedTextBox textSystem;
    private System.Windows.Forms.Label labelSystem;
    private System.Windows.Forms.Label labelPeriodicTest;
    private System.Windows.Forms.Label label14;
    /// <summary>
    /// InitializeComponent limits this control and numericUpDownHour to 1 through 15, starting at
    /// 1, with no decimals. numericUpDownNoCommTimeout ranges from 0 to 100 and starts at 0.
    /// </summary>
    private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownMinute;
    private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownHour;
    private System.Windows.Forms.Panel panel21;
    private System.Windows.Forms.Panel panel22;
    private System.Windows.Forms.Panel panel23;
    private System.Windows.Forms.Panel panel24;
    private System.Windows.Forms.Label labelTimersSection;
    private System.Windows.Forms.Panel panel25;
    private System.Windows.Forms.Label labelNoCommTimeout;
    private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownNoCommTimeout;

    /// <summary>
    /// Builds five sections, each an outer panel holding a bordered panel that contains a coloured
    /// header panel with its section label and a content panel with the editors. Layout is
    /// suspended throughout construction. The shared context menu is attached to each editable
    /// control.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LRTWindow));
      this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel13 = new System.Windows.Forms.Panel();
      this.panel14 = new System.Windows.Forms.Panel();
      this.textAccount = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
      this.labelAccount = new System.Windows.Forms.Label();
      this.panel15 = new System.Windows.Forms.Panel();
      this.labelAccountSection = new System.Windows.Forms.Label();
      this.panel16 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.textSystem = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
      this.labelSystem = new System.Windows.Forms.Label();
      this.panel5 = new System.Windows.Forms.Panel();
      this.labelSystemSection = new System.Windows.Forms.Label();
      this.panel6 = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel7 = new System.Windows.Forms.Panel();
      this.panel8 = new System.Windows.Forms.Panel();
      this.panel9 = new System.Windows.Forms.Panel();
      this.label14 = new System.Windows.Forms.Label();
      this.numericUpDownMinute = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
      this.numericUpDownHour = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
      this.labelPeriodicTest = new System.Windows.Forms.Label();
      this.panel10 = new System.Windows.Forms.Panel();
      this.labelPeriodicTestSection = new System.Windows.Forms.Label();
      this.panel11 = new System.Windows.Forms.Panel();
      this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
      this.panel12 = new System.Windows.Forms.Panel();
      this.panel17 = new System.Windows.Forms.Panel();
      this.panel18 = new System.Windows.Forms.Panel();
      this.checkBoxBypassLowBatteryTrouble = new System.Windows.Forms.CheckBox();
      this.panel19 = new System.Windows.Forms.Panel();
      this.labelControlSection = new System.Windows.Forms.Label();
      this.panel20 = new System.Windows.Forms.Panel();
      this.panel21 = new System.Windows.Forms.Panel();
      this.panel22 = new System.Windows.Forms.Panel();
      this.panel23 = new System.Windows.Forms.Panel();
      this.numericUpDownNoCommTimeout = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
      this.labelNoCommTimeout = new System.Windows.Forms.Label();
      this.panel24 = new System.Windows.Forms.Panel();
      this.labelTimersSection = new System.Windows.Forms.Label();
      this.panel25 = new System.Windows.Forms.Panel();
      this.contextMenuStripControlBased.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel13.SuspendLayout();
      this.panel14.SuspendLayout();
      this.panel15.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel7.SuspendLayout();
      this.panel8.SuspendLayout();
      this.panel9.SuspendLayout();
      this.panel10.SuspendLayout();
      this.panel12.SuspendLayout();
      this.panel17.SuspendLayout();
      this.panel18.SuspendLayout();
      this.panel19.SuspendLayout();
      this.panel21.SuspendLayout();
      this.panel22.SuspendLayout();
      this.panel23.SuspendLayout();
      this.panel24.SuspendLayout();
      this.SuspendLayout();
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
      // panel3
      // 
      this.panel3.Controls.Add(this.panel13);
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Name = "panel3";
      // 
      // panel13
      // 
      this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel13.Controls.Add(this.panel14);
      this.panel13.Controls.Add(this.panel15);
      resources.ApplyResources(this.panel13, "panel13");
      this.panel13.Name = "panel13";
      // 
      // panel14
      // 
      this.panel14.Controls.Add(this.textAccount);
      this.panel14.Controls.Add(this.labelAccount);
      resources.ApplyResources(this.panel14, "panel14");
      this.panel14.Name = "panel14";
      // 
      // textAccount
      // 
      this.textAccount.AutoSizeHeight = true;
      this.textAccount.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.textAccount.ContextMenuStrip = this.contextMenuStripControlBased;
      resources.ApplyResources(this.textAccount, "textAccount");
      this.textAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.textAccount.MaxLength = 16;
      this.textAccount.Name = "textAccount";
      this.textAccount.PasswordChar = '\0';
      this.textAccount.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.textAccount.ReadOnly = false;
      this.textAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.textAccount.UseSystemPasswordChar = false;
      // 
      // labelAccount
      // 
      resources.ApplyResources(this.labelAccount, "labelAccount");
      this.labelAccount.Name = "labelAccount";
      // 
      // panel15
      // 
      this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.panel15.Controls.Add(this.labelAccountSection);
      this.panel15.Controls.Add(this.panel16);
      resources.ApplyResources(this.panel15, "panel15");
      this.panel15.Name = "panel15";
      // 
      // labelAccountSection
      // 
      this.labelAccountSection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      resources.ApplyResources(this.labelAccountSection, "labelAccountSection");
      this.labelAccountSection.Name = "labelAccountSection";
      // 
      // panel16
      // 
      resources.ApplyResources(this.panel16, "panel16");
      this.panel16.Name = "panel16";
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.panel4);
      this.panel2.Controls.Add(this.panel5);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.textSystem);
      this.panel4.Controls.Add(this.labelSystem);
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Name = "panel4";
      // 
      // textSystem
      // 
      this.textSystem.AutoSizeHeight = true;
      this.textSystem.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.textSystem.ContextMenuStrip = this.contextMenuStripControlBased;
      resources.ApplyResources(this.textSystem, "textSystem");
      this.textSystem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.textSystem.MaxLength = 16;
      this.textSystem.Name = "textSystem";
      this.textSystem.PasswordChar = '\0';
      this.textSystem.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.textSystem.ReadOnly = false;
      this.textSystem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.textSystem.UseSystemPasswordChar = false;
      // 
      // labelSystem
      // 
      resources.ApplyResources(this.labelSystem, "labelSystem");
      this.labelSystem.Name = "labelSystem";
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.panel5.Controls.Add(this.labelSystemSection);
      this.panel5.Controls.Add(this.panel6);
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.Name = "panel5";
      // 
      // labelSystemSection
      // 
      this.labelSystemSection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      resources.ApplyResources(this.labelSystemSection, "labelSystemSection");
      this.labelSystemSection.Name = "labelSystemSection";
      // 
      // panel6
      // 
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.Name = "panel6";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.panel2);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // panel7
      // 
      this.panel7.Controls.Add(this.panel8);
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.Name = "panel7";
      // 
      // panel8
      // 
      this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel8.Controls.Add(this.panel9);
      this.panel8.Controls.Add(this.panel10);
      resources.ApplyResources(this.panel8, "panel8");
      this.panel8.Name = "panel8";
      // 
      // panel9
      // 
      this.panel9.Controls.Add(this.label14);
      this.panel9.Controls.Add(this.numericUpDownMinute);
      this.panel9.Controls.Add(this.numericUpDownHour);
      this.panel9.Controls.Add(this.labelPeriodicTest);
      resources.ApplyResources(this.panel9, "panel9");
      this.panel9.Name = "panel9";
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // numericUpDownMinute
      // 
      this.numericUpDownMinute.AutoSizeHeight = true;
      this.numericUpDownMinute.ContextMenuStrip = this.contextMenuStripControlBased;
      this.numericUpDownMinute.DecimalPlaces = 0;
      resources.ApplyResources(this.numericUpDownMinute, "numericUpDownMinute");
      this.numericUpDownMinute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.numericUpDownMinute.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
      this.numericUpDownMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownMinute.Name = "numericUpDownMinute";
      this.numericUpDownMinute.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.numericUpDownMinute.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // numericUpDownHour
      // 
      this.numericUpDownHour.AutoSizeHeight = true;
      this.numericUpDownHour.ContextMenuStrip = this.contextMenuStripControlBased;
      this.numericUpDownHour.DecimalPlaces = 0;
      resources.ApplyResources(this.numericUpDownHour, "numericUpDownHour");
      this.numericUpDownHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.numericUpDownHour.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
      this.numericUpDownHour.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownHour.Name = "numericUpDownHour";
      this.numericUpDownHour.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.numericUpDownHour.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelPeriodicTest
      // 
      resources.ApplyResources(this.labelPeriodicTest, "labelPeriodicTest");
      this.labelPeriodicTest.Name = "labelPeriodicTest";
      // 
      // panel10
      // 
      this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.panel10.Controls.Add(this.labelPeriodicTestSection);
      this.panel10.Controls.Add(this.panel11);
      resources.ApplyResources(this.panel10, "panel10");
      this.panel10.Name = "panel10";
      // 
      // labelPeriodicTestSection
      // 
      this.labelPeriodicTestSection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      resources.ApplyResources(this.labelPeriodicTestSection, "labelPeriodicTestSection");
      this.labelPeriodicTestSection.Name = "labelPeriodicTestSection";
      // 
      // panel11
      // 
      resources.ApplyResources(this.panel11, "panel11");
      this.panel11.Name = "panel11";
      // 
      // toolTipHelpText
      // 
      this.toolTipHelpText.IsBalloon = true;
      this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.toolTipHelpText.ToolTipTitle = "Information";
      // 
      // panel12
      // 
      this.panel12.Controls.Add(this.panel17);
      resources.ApplyResources(this.panel12, "panel12");
      this.panel12.Name = "panel12";
      // 
      // panel17
      // 
      this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel17.Controls.Add(this.panel18);
      this.panel17.Controls.Add(this.panel19);
      resources.ApplyResources(this.panel17, "panel17");
      this.panel17.Name = "panel17";
      // 
      // panel18
      // 
      this.panel18.Controls.Add(this.checkBoxBypassLowBatteryTrouble);
      resources.ApplyResources(this.panel18, "panel18");
      this.panel18.Name = "panel18";
      // 
      // checkBoxBypassLowBatteryTrouble
      // 
      resources.ApplyResources(this.checkBoxBypassLowBatteryTrouble, "checkBoxBypassLowBatteryTrouble");
      this.checkBoxBypassLowBatteryTrouble.ContextMenuStrip = this.contextMenuStripControlBased;
      this.checkBoxBypassLowBatteryTrouble.Name = "checkBoxBypassLowBatteryTrouble";
      this.checkBoxBypassLowBatteryTrouble.UseVisualStyleBackColor = true;
      // 
      // panel19
      // 
      this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.panel19.Controls.Add(this.labelControlSection);
      this.panel19.Controls.Add(this.panel20);
      resources.ApplyResources(this.panel19, "panel19");
      this.panel19.Name = "panel19";
      // 
      // labelControlSection
      // 
      this.labelControlSection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      resources.ApplyResources(this.labelControlSection, "labelControlSection");
      this.labelControlSection.Name = "labelControlSection";
      // 
      // panel20
      // 
      resources.ApplyResources(this.panel20, "panel20");
      this.panel20.Name = "panel20";
      // 
      // panel21
      // 
      this.panel21.Controls.Add(this.panel22);
      resources.ApplyResources(this.panel21, "panel21");
      this.panel21.Name = "panel21";
      // 
      // panel22
      // 
      this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel22.Controls.Add(this.panel23);
      this.panel22.Controls.Add(this.panel24);
      resources.ApplyResources(this.panel22, "panel22");
      this.panel22.Name = "panel22";
      // 
      // panel23
      // 
      this.panel23.Controls.Add(this.numericUpDownNoCommTimeout);
      this.panel23.Controls.Add(this.labelNoCommTimeout);
      resources.ApplyResources(this.panel23, "panel23");
      this.panel23.Name = "panel23";
      // 
      // numericUpDownNoCommTimeout
      // 
      this.numericUpDownNoCommTimeout.AutoSizeHeight = true;
      this.numericUpDownNoCommTimeout.ContextMenuStrip = this.contextMenuStripControlBased;
      this.numericUpDownNoCommTimeout.DecimalPlaces = 0;
      resources.ApplyResources(this.numericUpDownNoCommTimeout, "numericUpDownNoCommTimeout");
      this.numericUpDownNoCommTimeout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.numericUpDownNoCommTimeout.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numericUpDownNoCommTimeout.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.numericUpDownNoCommTimeout.Name = "numericUpDownNoCommTimeout";
      this.numericUpDownNoCommTimeout.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.numericUpDownNoCommTimeout.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      // 
      // labelNoCommTimeout
      // 
      resources.ApplyResources(this.labelNoCommTimeout, "labelNoCommTimeout");
      this.labelNoCommTimeout.Name = "labelNoCommTimeout";
      // 
      // panel24
      // 
      this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.panel24.Controls.Add(this.labelTimersSection);
      this.panel24.Controls.Add(this.panel25);
      resources.ApplyResources(this.panel24, "panel24");
      this.panel24.Name = "panel24";
      // 
      // labelTimersSection
      // 
      this.labelTimersSection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      resources.ApplyResources(this.labelTimersSection, "labelTimersSection");
      this.labelTimersSection.Name = "labelTimersSection";
      // 
      // panel25
      // 
      resources.ApplyResources(this.panel25, "panel25");
      this.panel25.Name = "panel25";
      // 
      // LRTWindow
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel12);
      this.Controls.Add(this.panel21);
      this.Controls.Add(this.panel7);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panel3);
      this.Name = "LRTWindow";
      this.contextMenuStripControlBased.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel13.ResumeLayout(false);
      this.panel14.ResumeLayout(false);
      this.panel14.PerformLayout();
      this.panel15.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.panel5.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel7.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      this.panel9.ResumeLayout(false);
      this.panel9.PerformLayout();
      this.panel10.ResumeLayout(false);
      this.panel12.ResumeLayout(false);
      this.panel17.ResumeLayout(false);
      this.panel18.ResumeLayout(false);
      this.panel18.PerformLayout();
      this.panel19.ResumeLayout(false);
      this.panel21.ResumeLayout(false);
      this.panel22.ResumeLayout(false);
      this.panel23.ResumeLayout(false);
      this.panel23.PerformLayout();
      this.panel24.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
