/*
 * A modal dialog that edits, for one output, which partitions it follows and the operations used
 * on activation and deactivation. The parent screen drives it: SetDevice creates the Assistant,
 * then the parent's PopulateFinished event refills the controls from a bank, and its PostFinished
 * event relinks the control bound to a posted item. A context menu shared by the three editors
 * builds a Bundle for send, receive or restore defaults and hands it to the parent through
 * ITransferEventFireProvider, or copies text to the clipboard. Which menu items are enabled
 * depends on the online flag and the Screen authorization that the parent sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using ProsysPlus.Properties;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Panel = System.Windows.Forms.Panel;
using Resources = ProsysPlus.Properties.Resources;

namespace ProsysPlus
{
  public class AdvancedOutputFollowPartitionWindow : FormEx, IPopup
  {
    /// <summary>
    /// Created by SetDevice and null before it. Both parent event handlers return early while it is
    /// null, and Editable and the menu handlers need it set.
    /// </summary>
    private Assistant _assistant;
    private Device _device;
    private readonly IScreen _parentUi;
    /// <summary>
    /// Zero-based: every bank item name uses _index + 1, so index 0 reads and writes the items for
    /// output 1.
    /// </summary>
    private readonly int _index;
    private bool _online;
    private bool _editable;
    private Screen _authorizeScreen;
    private readonly string _className;
    /// <summary>
    /// Static, so one logger is shared by every instance. It is fetched from the AppDomain data
    /// slot "LOG4NET".
    /// </summary>
    private static RalnotixLoggingClass _ralnotixLoggingClass;

    private IContainer components;
    private Panel panel2;
    private ButtonBlack buttonCancel;
    private ButtonBlack buttonOK;
    private Panel panelButtonRAlign;
    private Panel panel1;
    private GPanel gpanel1;
    private Panel panel4;
    private Label label1;
    private Panel panel2Way;
    private BoxSelection boxSelectionPartitions;
    private ComboBox comboBoxActivation;
    private ComboBox comboBoxDeactivation;
    private Label label7;
    private Label label2;
    private ContextMenuStrip contextMenuStripControlBased;
    private ToolStripMenuItem sendControlBasedToolStripMenuItem;
    private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

    public AdvancedOutputFollowPartitionWindow(IScreen parentUi, int index, bool enableDeactivation)
    {
      _parentUi = parentUi;
      _index = index;

      _editable = true;

      // Set the class name
      _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
      // Only the first window constructed fills the static logger and sets its class name; later
      // instances reuse it.
      if (_ralnotixLoggingClass == null)
      {

        _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
        _ralnotixLoggingClass.ApplLog.SetClassName(_className);
      }

      InitializeComponent();

      InitializeGui();
      InitializeContextMenus();

      // These subscriptions keep this window reachable from the parent; Dispose removes them.
      _parentUi.PopulateFinished += OnParentPopulateFinished;
      _parentUi.PostFinished += OnParentPostFinished;


      Collector.SetControlEnabled(comboBoxDeactivation, enableDeactivation);
      // Runs after InitializeComponent, so it replaces the Bitwise style set by the designer.
      boxSelectionPartitions.NumberStyle = TagNumberStyle.HexNumber;
    }

    public string FunctionName(string funcName)
    {
      return string.Format("{0}.{1}", _className, funcName);
    }

    private void InitializeGui()
    {
      panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
    }

    private void InitializeContextMenus()
    {
      contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;

      sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
      receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
      restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
      copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
    }

    /// <summary>
    /// After the parent posts an item, the control bound to that item is found, relinked with the
    /// new value, and the dialog is marked as needing a save. Items with no matching control are
    /// ignored.
    /// </summary>
    private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
    {
      if (_assistant == null)
      {
        return;
      }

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
      {
        return;
      }

      Populate(e.Bank);
    }

    /// <summary>
    /// Resolves the control that opened the menu. A plain NumericUpDown or TextBox is walked up to
    /// its enclosing ranged control so that the bundle refers to the bound control. The type test
    /// is exact, so subclasses are not redirected.
    /// </summary>
    private Control GetControlBased()
    {
      Control control = contextMenuStripControlBased.SourceControl;

      if (control.GetType() == typeof(NumericUpDown))
      {
        control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
      }
      else if (control.GetType() == typeof(TextBox))
      {
        control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
      }

      return control;
    }

    private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
    {
      Control control = GetControlBased();

      if (control == null)
      {
        return;
      }

      Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
      ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
    }

    private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
    {
      Control control = GetControlBased();

      if (control == null)
      {
        return;
      }

      Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
      ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
    }

    private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
    {
      try
      {
        Control control = GetControlBased();

        if (control == null)
        {
          return;
        }

        string text = _assistant.ClipText(control);

        // An empty clip text leaves the clipboard untouched.
        if (text.Length > 0)
        {
          Clipboard.SetText(text);
        }
      }
      catch (Exception ex)
      {
        // Failures during the copy, including clipboard errors, are logged and not rethrown.
        _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
    }

    private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
    {
      Control control = GetControlBased();

      if (control == null)
      {
        return;
      }

      // Only a control whose children validate is sent. Otherwise a warning is shown and no bundle
      // is built.
      if (_assistant.ValidateChildren(control))
      {
        Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
        ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
      }
      else
      {
        ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK,
          MessageBoxIcon.Warning);
      }
    }

    private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
    {
      // Send and receive need both the online flag and permission; restore defaults needs only
      // permission. _authorizeScreen is read here, so SetAutorization must run before the menu
      // first opens.
      sendControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend : false;
      receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
      restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
    }

    private void Linkage(Control control, VariantItem item)
    {
      _assistant.PopulateLinkage(control, item, decimal.Zero);
    }

    #region IPopup Interface

    /// <summary>
    /// Layout is resumed on both paths. Without a device the controls keep their current content.
    /// Otherwise the combos are filled and the box count is set from the device's partition
    /// quantity, which replaces the designer's 32. Each editor is then bound to its bank item for
    /// output _index + 1.
    /// </summary>
    public void Populate(BankStorage bank)
    {
      _assistant.SuspendLayout(this);

      if (_device == null)
      {
        _assistant.ResumeLayout(this);

        return;
      }

      Collector.Populate(comboBoxActivation, DropDownResourceManager.GetFollowPartitionOperation(), true);
      Collector.Populate(comboBoxDeactivation, DropDownResourceManager.GetFollowPartitionOperation(), true);

      boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;

      Linkage(comboBoxActivation, bank.GetItem(VariantNames.Output.GetOutputActivation(_index + 1)));
      Linkage(comboBoxDeactivation, bank.GetItem(VariantNames.Output.GetOutputDeactivation(_index + 1)));
      Linkage(boxSelectionPartitions, bank.GetItem(VariantNames.Output.GetOutputExpandPartition(_index + 1)));

      _assistant.ResumeLayout(this);
    }

    public List<Group> GetGroupsArticle()
    {
      int startGroupIndex = 1;

      return GetGroupsArticle(ref startGroupIndex);
    }

    /// <summary>
    /// Group numbers come from the ref counter, which is advanced once, so a caller chaining
    /// several popups keeps numbering; for example, starting at 3 leaves it at 4. Field numbers
    /// within the group are 1, 2 and 3.
    /// </summary>
    public List<Group> GetGroupsArticle(ref int startGroupIndex)
    {
      List<Group> groupsArticle = new List<Group>();
      int startIndex = 1;

      Group group = new Group(startGroupIndex++, Text);

      group.Add(startIndex, new Filed(startIndex++, label1, VariantNames.Output.GetOutputExpandPartition(VariantNames.Common.NoneIndex)));
      group.Add(startIndex, new Filed(startIndex++, label2, VariantNames.Output.GetOutputActivation(VariantNames.Common.NoneIndex)));
      // startIndex is not advanced here because this is the last field.
      group.Add(startIndex, new Filed(startIndex, label7, VariantNames.Output.GetOutputDeactivation(VariantNames.Common.NoneIndex)));

      groupsArticle.Add(group);

      return groupsArticle;
    }

    public List<VariantItem> GetItems()
    {
      List<VariantItem> items = new List<VariantItem>();

      items.AddRange(_assistant.GetItems());

      return items;
    }

    /// <summary>
    /// Always true; data checks are done through ValidateChildren in buttonOK_Click and before a
    /// send.
    /// </summary>
    public bool IsValidate()
    {
      return true;
    }

    public bool IsSaved()
    {
      return _assistant.Saved;
    }

    public bool Editable
    {
      get
      {
        return _editable;

      }

      // Locks or unlocks every editor in panel2Way and hides OK when not editable, so the dialog
      // can only be cancelled. It needs _assistant, so SetDevice must come first.
      set
      {
        _editable = value;

        _assistant.LockControls(!_editable, panel2Way);
        buttonOK.Visible = _editable;
      }
    }

    public void SetAutorization(Screen authorizeScreen)
    {
      _authorizeScreen = authorizeScreen;
    }

    public void SetDevice(Device device)
    {
      _device = device;

      _assistant = new Assistant(device);
    }

    /// <summary>
    /// Intentionally empty; this dialog does not depend on the device version.
    /// </summary>
    public void SetDeviceVersion(decimal deviceVersion)
    {
    }

    public void SetOnline(bool online)
    {
      _online = online;
    }

    /// <summary>
    /// Intentionally empty; transfers go through the parent screen, not a direct connection.
    /// </summary>
    public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
    {
    }

    #endregion

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // ValidateChildren forces pending edits to commit. While a value is refused the dialog
      // stays open.
      if (!ValidateChildren())
      {
        return;
      }

      DialogResult = DialogResult.OK;
      Close();
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      // The designer also sets DialogResult.Cancel on this button and makes it the CancelButton,
      // so Esc closes with the same result.
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Any change to the partition selection marks the dialog as needing a save.
    /// </summary>
    private void boxSelectionPartitions_SelectionChange(object sender, EventArgs e)
    {
      _assistant.NeedSave();
    }

    /// <summary>
    /// The parent handlers are removed even when disposing is false, so a parent that lives longer
    /// stops calling into this form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      _parentUi.PopulateFinished -= OnParentPopulateFinished;
      _parentUi.PostFinished -= OnParentPostFinished;

      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. AutoValidate EnableAllowFocusChange lets focus leave a control that holds
    /// an invalid value, so invalid values are stopped at the ValidateChildren check in
    /// buttonOK_Click. Only the two combos and the partition box use the shared context menu.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedOutputFollowPartitionWindow));
      panel2 = new System.Windows.Forms.Panel();
      buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      panelButtonRAlign = new System.Windows.Forms.Panel();
      panel1 = new System.Windows.Forms.Panel();
      panel2Way = new System.Windows.Forms.Panel();
      comboBoxActivation = new System.Windows.Forms.ComboBox();
      contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(components);
      sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      comboBoxDeactivation = new System.Windows.Forms.ComboBox();
      label7 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      boxSelectionPartitions = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
      label1 = new System.Windows.Forms.Label();
      gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
      panel4 = new System.Windows.Forms.Panel();
      panel2.SuspendLayout();
      panel1.SuspendLayout();
      panel2Way.SuspendLayout();
      contextMenuStripControlBased.SuspendLayout();
      panel4.SuspendLayout();
      SuspendLayout();
      // 
      // panel2
      // 
      panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
      panel2.Controls.Add(buttonOK);
      panel2.Controls.Add(buttonCancel);
      panel2.Controls.Add(panelButtonRAlign);
      resources.ApplyResources(panel2, "panel2");
      panel2.Name = "panel2";
      // 
      // buttonCancel
      // 
      buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(buttonCancel, "buttonCancel");
      buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
      buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
      buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
      buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
      buttonCancel.Name = "buttonCancel";
      buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
      // 
      // buttonOK
      // 
      resources.ApplyResources(buttonOK, "buttonOK");
      buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
      buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
      buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
      buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
      buttonOK.Name = "buttonOK";
      buttonOK.Click += new System.EventHandler(buttonOK_Click);
      // 
      // panelButtonRAlign
      // 
      resources.ApplyResources(panelButtonRAlign, "panelButtonRAlign");
      panelButtonRAlign.Name = "panelButtonRAlign";
      // 
      // panel1
      // 
      panel1.Controls.Add(panel2Way);
      resources.ApplyResources(panel1, "panel1");
      panel1.Name = "panel1";
      // 
      // panel2Way
      // 
      panel2Way.Controls.Add(comboBoxActivation);
      panel2Way.Controls.Add(comboBoxDeactivation);
      panel2Way.Controls.Add(label7);
      panel2Way.Controls.Add(label2);
      panel2Way.Controls.Add(boxSelectionPartitions);
      panel2Way.Controls.Add(label1);
      resources.ApplyResources(panel2Way, "panel2Way");
      panel2Way.Name = "panel2Way";
      // 
      // comboBoxActivation
      // 
      comboBoxActivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      comboBoxActivation.ContextMenuStrip = contextMenuStripControlBased;
      comboBoxActivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comboBoxActivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      comboBoxActivation.FormattingEnabled = true;
      resources.ApplyResources(comboBoxActivation, "comboBoxActivation");
      comboBoxActivation.Name = "comboBoxActivation";
      // 
      // contextMenuStripControlBased
      // 
      resources.ApplyResources(contextMenuStripControlBased, "contextMenuStripControlBased");
      contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { sendControlBasedToolStripMenuItem, receiveControlBasedToolStripMenuItem, toolStripMenuItem1, restoreDefaultsControlBasedToolStripMenuItem, toolStripSeparator2, copyTextControlBasedToolStripMenuItem });
      contextMenuStripControlBased.Name = "contextMenuStripControlBased";
      // 
      // sendControlBasedToolStripMenuItem
      // 
      sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
      resources.ApplyResources(sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
      // 
      // receiveControlBasedToolStripMenuItem
      // 
      receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
      resources.ApplyResources(receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
      // 
      // toolStripMenuItem1
      // 
      toolStripMenuItem1.Name = "toolStripMenuItem1";
      resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
      // 
      // restoreDefaultsControlBasedToolStripMenuItem
      // 
      restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
      resources.ApplyResources(restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
      // 
      // toolStripSeparator2
      // 
      toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
      // 
      // copyTextControlBasedToolStripMenuItem
      // 
      copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
      resources.ApplyResources(copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
      // 
      // comboBoxDeactivation
      // 
      comboBoxDeactivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      comboBoxDeactivation.ContextMenuStrip = contextMenuStripControlBased;
      comboBoxDeactivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comboBoxDeactivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      comboBoxDeactivation.FormattingEnabled = true;
      resources.ApplyResources(comboBoxDeactivation, "comboBoxDeactivation");
      comboBoxDeactivation.Name = "comboBoxDeactivation";
      // 
      // label7
      // 
      resources.ApplyResources(label7, "label7");
      label7.Name = "label7";
      // 
      // label2
      // 
      resources.ApplyResources(label2, "label2");
      label2.Name = "label2";
      // 
      // boxSelectionPartitions
      // 
      resources.ApplyResources(boxSelectionPartitions, "boxSelectionPartitions");
      boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      boxSelectionPartitions.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Blue;
      boxSelectionPartitions.BoxCount = 32;
      boxSelectionPartitions.ContextMenuStrip = contextMenuStripControlBased;
      boxSelectionPartitions.convertSelection = ((long)(1));
      boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      boxSelectionPartitions.GridMode = false;
      boxSelectionPartitions.Minimum = 1;
      boxSelectionPartitions.Name = "boxSelectionPartitions";
      boxSelectionPartitions.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.Bitwise;
      boxSelectionPartitions.ReadOnly = false;
      boxSelectionPartitions.Selection = ((object)(1L));
      boxSelectionPartitions.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Multiple;
      boxSelectionPartitions.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
      boxSelectionPartitions.ViewBoxSelectionRowCount = 1;
      boxSelectionPartitions.SelectionChange += boxSelectionPartitions_SelectionChange;
      // 
      // label1
      // 
      resources.ApplyResources(label1, "label1");
      label1.Name = "label1";
      // 
      // gpanel1
      // 
      gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
      resources.ApplyResources(gpanel1, "gpanel1");
      gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
      gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
      gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      gpanel1.Name = "gpanel1";
      // 
      // panel4
      // 
      panel4.Controls.Add(gpanel1);
      resources.ApplyResources(panel4, "panel4");
      panel4.Name = "panel4";
      // 
      // AdvancedOutputFollowPartitionWindow
      // 
      AcceptButton = buttonOK;
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      CancelButton = buttonCancel;
      resources.ApplyResources(this, "$this");
      Controls.Add(panel1);
      Controls.Add(panel4);
      Controls.Add(panel2);
      ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "AdvancedOutputFollowPartitionWindow";
      ShowIcon = false;
      ShowInTaskbar = false;
      TopMost = true;
      panel2.ResumeLayout(false);
      panel1.ResumeLayout(false);
      panel2Way.ResumeLayout(false);
      panel2Way.PerformLayout();
      contextMenuStripControlBased.ResumeLayout(false);
      panel4.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
