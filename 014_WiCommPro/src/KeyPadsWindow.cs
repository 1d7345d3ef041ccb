/*
 * Edits the wireless keypad settings of a panel: a keypad grid with one row per keypad (label,
 * serial code, emergency keys, function key, repeater assignment), a fixed three-row macro grid,
 * and an RF wake-up checkbox. Populate takes a BankStorage and builds every cell through the grid
 * overload of Linkage, which registers the item's position with the Assistant. Post later replaces
 * single items that SearchElement locates. The context menus turn cells or controls into Bundles
 * through the Assistant and raise RequestTransfer, while RF delete raises RequestExecute and
 * ExecuteComplied maps the panel's answer to Finished or Canceled. SetDevice, SetDeviceVersion,
 * SetOnline and SetAutorization supply the state that Populate and the menu handlers read, so they
 * belong before Populate and before any menu opens.
 */
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Panel = System.Windows.Forms.Panel;
using AdvancedKeyPadWindow = WiCommPro.AdvancedKeyPadWindow;

#nullable disable
namespace WiCommPro;

public class KeyPadsWindow : FormEx, 
  IScreen,
  IWindowIdentifier,
  ITransferEventFireProvider,
  IOperationEventNotification
{
  /// <summary>
  /// Lead values, used as literals in the lead-based helpers: 0 picks the keypad grid and its menu,
  /// and 1 picks the macro grid and its menu.
  /// </summary>
  private const int LEAD_KEYPADS = 0;
  private const int LEAD_MACRO = 1;
  /// <summary>
  /// Keypad grid column positions, in the order InitializeComponent adds the columns. The methods
  /// below use the matching literal numbers, for example 2 for the serial code and 5 for the
  /// repeater assignment.
  /// </summary>
  private const int KEYFOB_COLUMN_INDEX_NUMBER = 0;
  private const int KEYFOB_COLUMN_INDEX_LABEL = 1;
  private const int KEYFOB_COLUMN_INDEX_SERIAL_CODE = 2;
  private const int KEYFOB_COLUMN_INDEX_EMERGENCY_KEYS = 3;
  private const int KEYFOB_COLUMN_INDEX_FUNCTION_KEY = 4;
  private const int COLUMN_INDEX_ASSIGN_TO_REPEATER = 5;
  /// <summary>
  /// Macro grid column positions: row number, assigned key, label and macro string, matching the
  /// four designer columns.
  /// </summary>
  private const int MACRO_COLUMN_INDEX_NUMBER = 0;
  private const int MACRO_COLUMN_KEY_ASSIGNED_TO = 1;
  private const int MACRO_COLUMN_LABEL = 2;
  private const int MACRO_COLUMN_STRING = 3;
  /// <summary>
  /// Serial code categories that Linkage and UpdateglacialListViewKeyPads treat as slim keypads. A
  /// valid code in either category counts towards the slim total, and its emergency and function
  /// key cells can be locked.
  /// </summary>
  private const int WIRELESS_SLIM_KEYPAD_TYPE1 = 3;
  private const int WIRELESS_SLIM_KEYPAD_TYPE2 = 4;
  private const string OPERATION_MODE_BYPASS_UNIT = "1";
  /// <summary>
  /// A new Guid for each window instance. ScreenId returns it, and it identifies this screen in
  /// execute requests, in the registration and in the article.
  /// </summary>
  private Guid _screen_id;
  /// <summary>
  /// Set by SetDevice. Most handlers read its keypad, repeater, output and macro quantities
  /// directly, and Populate leaves the grids empty while it is still null.
  /// </summary>
  private Device _device;
  /// <summary>
  /// Holds the item registrations for the control and the grid cells, the working bank that bundles
  /// and Post use, the drop-down resources per column, and the saved flag.
  /// </summary>
  private Assistant _assistant;
  /// <summary>
  /// Set by SetOnline. Send, receive and delete menu items are enabled only while it is true.
  /// Restore defaults does not depend on it.
  /// </summary>
  private bool Online;
  private bool _editable;
  private const Decimal PanelVersionSupportRepeater = 5.50M;
  /// <summary>
  /// Zero until SetDeviceVersion is called, so before that call every comparison with the 5.50
  /// threshold falls on the older-panel side.
  /// </summary>
  private Decimal DeviceVer;
  /// <summary>
  /// Assigned in SetAutorization. The menu Opening handlers read its Allow flags directly, so a
  /// screen must have been found before any context menu opens.
  /// </summary>
  private Screen _authorize_screen;
  private static RalnotixLoggingClass _RalnotixLoggingClass;
  private string ModuleName;
  private string ClassName;
  /// <summary>
  /// The bank last passed to Populate. Serial codes, operation modes and repeater entries are read
  /// from it, and changes from the advanced keypad popup are merged into it as well as into the
  /// assistant bank.
  /// </summary>
  private BankStorage _bank;
  /// <summary>
  /// True only while Post rebuilds a grid cell. While set, the repeater branch of the grid Linkage
  /// also changes the cell that is already in the grid.
  /// </summary>
  private bool fromPost;
  private IContainer components;
  private Panel panel2;
  private Panel panel3;
  private Panel panel4;
  private Panel panel5;
  private Label labelControls;
  private Panel panel6;
  private Panel panel7;
  private Panel panel8;
  private Panel panel9;
  private Panel panel10;
  private Label label5;
  private Panel panel11;
  private CheckBox checkBoxRFWakeUp;
  private GLListView glacialListViewKeyPads;
  private ContextMenuStrip contextMenuStripGridBased;
  private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
  private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
  private ToolStripSeparator toolStripSeparator1;
  private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
  private ToolStripSeparator toolStripSeparator3;
  private ToolStripMenuItem additionaltoolStripMenuItem;
  private ToolStripSeparator toolStripSeparator4;
  private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
  private ContextMenuStrip contextMenuStripControlBased;
  private ToolStripMenuItem sendControlBasedToolStripMenuItem;
  private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
  private ToolStripSeparator toolStripMenuItem1;
  private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
  private ToolStripSeparator toolStripSeparator2;
  private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
  private ToolStripSeparator toolStripSeparator5;
  private ToolStripMenuItem deleteGridBasedtoolStripMenuItem;
  private Panel panel1;
  private Panel panelMacro;
  private Panel panelMacroTable;
  private GLListView glacialListViewMacro;
  private Panel panel14;
  private Label labelMacro;
  private Panel panel15;
  private ContextMenuStrip contextMenuStripGridMacro;
  private ToolStripMenuItem sendMacroGridBasedtoolStripMenuItem;
  private ToolStripMenuItem receiveMacroGridBasedtoolStripMenuItem;
  private ToolStripSeparator toolStripSeparator6;
  private ToolStripMenuItem restoreDefaultsMacroGridBasedtoolStripMenuItem;
  private ToolStripSeparator toolStripSeparator7;
  private ToolStripMenuItem copyTextMacroGridBasedtoolStripMenuItem;
  private ToolStripSeparator toolStripSeparator9;
  private ToolStripMenuItem OpenKeypadMacroGridBasedtoolStripMenuItem;

  /// <summary>
  /// Builds the log location from ClassName and the method name, for example "KeyPadsWindow.Post".
  /// It returns an empty string when either part is null.
  /// </summary>
  public string FunctionName(string funcNameIn)
  {
    string str = string.Empty;
    if (this.ClassName != null && funcNameIn != null)
      str = $"{this.ClassName}.{funcNameIn}";
    return str;
  }

  public bool IsScreenInFocus { get; set; }

  /// <summary>
  /// Raised by FireRequestExecuteEvent with this ScreenId. The delete handler uses it for the RF
  /// delete operation and for Cancel.
  /// </summary>
  public event RequestExecuteEventHandler RequestExecute;

  public event RequestBankSaveEventHandler RequestBankSave;

  /// <summary>
  /// Carries every Bundle this screen builds for send, receive and restore defaults, and also the
  /// defaults bundle after a delete.
  /// </summary>
  public event RequestTransferEventHandler RequestTransfer;

  /// <summary>
  /// Raised at the end of every Populate(BankStorage) call, whether or not a device is set.
  /// </summary>
  public event ScreenPopulateFinishedEventHandler PopulateFinished;

  /// <summary>
  /// Raised after each Post that completes, whichever of the three lookup paths took the item.
  /// </summary>
  public event ScreenPostFinishedEventHandler PostFinished;

  public event RequestScreenPopupEventHandler RequestScreenPopup;

  public event RequestAuditEventHandler RequestAudit;

  public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

  /// <summary>
  /// Raised by RFDeleteAccessoryHandler for any panel status other than Cancel or Error.
  /// </summary>
  public event EventHandler Finished;

  /// <summary>
  /// Raised by RFDeleteAccessoryHandler for Cancel or Error, which includes an RF learn rejected
  /// with RF_Rejected.
  /// </summary>
  public event EventHandler Canceled;

  public KeyPadsWindow()
  {
    this._screen_id = Guid.NewGuid();
    this._device = null;
    // The assistant must exist before InitializeGUI and PopulateDropDownResources run, because
    // both call into it.
    this._assistant = new Assistant();
    this.Online = false;
    this._editable = true;
    this._authorize_screen = null;
    this.DeviceVer = new Decimal();
    this.fromPost = false;
    // ClassName resolves to this class's name and feeds FunctionName for every logged error.
    this.ModuleName = MethodBase.GetCurrentMethod().Module.Name;
    this.ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
    // The logger is static, fetched once from AppDomain data and shared by all instances.
    if (KeyPadsWindow._RalnotixLoggingClass == null)
      KeyPadsWindow._RalnotixLoggingClass = (RalnotixLoggingClass) AppDomain.CurrentDomain.GetData("LOG4NET");
    // The form controls must exist before the GUI setup, context menus and drop-down resources
    // that use them.
    this.InitializeComponent();
    this.InitializeGUI();
    this.InitializeContextMenus();
    this.PopulateDropDownResources();
  }

  /// <summary>
  /// Runs after InitializeComponent and overrides some designer values on both grids. Word wrap and
  /// alternating colours change from true to false, and the row header changes from false to true.
  /// </summary>
  private void InitializeGUI()
  {
    this.glacialListViewKeyPads.WordWrap = false;
    this.glacialListViewKeyPads.AlternatingColors = false;
    this.glacialListViewKeyPads.ActivateRowHeader = true;
    // Column 2, the serial code, is read-only in the keypad grid.
    this.glacialListViewKeyPads.AddReadOnlyColumn(2);
    this.glacialListViewKeyPads.ActivateTransparentSelection();
    // Both grids share the same resource extension, which is set after the column rules above.
    this.glacialListViewKeyPads.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);
    this.glacialListViewMacro.WordWrap = false;
    this.glacialListViewMacro.AlternatingColors = false;
    this.glacialListViewMacro.ActivateRowHeader = true;
    // In the macro grid, column 2 (label) is edit-only and column 1 (assigned key) is neither read
    // nor written through the grid menus.
    this.glacialListViewMacro.AddEditOnlyColumn(2);
    this.glacialListViewMacro.AddNotReadWriteColumn(1);
    this.glacialListViewMacro.ActivateTransparentSelection();
    this.glacialListViewMacro.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);
  }

  /// <summary>
  /// Attaches an Opening handler to each of the three context menus, which decides the enabled
  /// items, and routes every menu item's Click to its handler.
  /// </summary>
  private void InitializeContextMenus()
  {
    this.contextMenuStripControlBased.Opening += new CancelEventHandler(this.contextMenuStripControlBased_Opening);
    this.sendControlBasedToolStripMenuItem.Click += new EventHandler(this.sendControlBasedToolStripMenuItem_Click);
    this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(this.receiveControlBasedToolStripMenuItem_Click);
    this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(this.restoreDefaultsControlBasedToolStripMenuItem_Click);
    this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(this.copyTextControlBasedToolStripMenuItem_Click);
    this.contextMenuStripGridBased.Opening += new CancelEventHandler(this.contextMenuStripGridBased_Opening);
    this.sendGridBasedtoolStripMenuItem.Click += new EventHandler(this.sendGridBasedtoolStripMenuItem_Click);
    this.receiveGridBasedtoolStripMenuItem.Click += new EventHandler(this.receiveGridBasedtoolStripMenuItem_Click);
    this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(this.restoreDefaultsGridBasedtoolStripMenuItem_Click);
    this.additionaltoolStripMenuItem.Click += new EventHandler(this.additionalToolStripMenuItem_Click);
    this.copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(this.copyTextGridBasedtoolStripMenuItem_Click);
    this.deleteGridBasedtoolStripMenuItem.Click += new EventHandler(this.deleteGridBasedtoolStripMenuItem_Click);
    this.contextMenuStripGridMacro.Opening += new CancelEventHandler(this.contextMenuStripGridMacro_Opening);
    this.OpenKeypadMacroGridBasedtoolStripMenuItem.Click += new EventHandler(this.OpenKeypadMacroGridBasedtoolStripMenuItem_Click);
    this.sendMacroGridBasedtoolStripMenuItem.Click += new EventHandler(this.sendMacroGridBasedtoolStripMenuItem_Click);
    this.receiveMacroGridBasedtoolStripMenuItem.Click += new EventHandler(this.receiveMacroGridBasedtoolStripMenuItem_Click);
    this.restoreDefaultsMacroGridBasedtoolStripMenuItem.Click += new EventHandler(this.restoreDefaultsMacroGridBasedtoolStripMenuItem_Click);
    this.copyTextMacroGridBasedtoolStripMenuItem.Click += new EventHandler(this.copyTextMacroGridBasedtoolStripMenuItem_Click);
  }

  /// <summary>
  /// Only the function key column is registered here. The repeater column's drop-down depends on
  /// the repeater count and labels in the bank, so it is registered in Populate.
  /// </summary>
  private void PopulateDropDownResources()
  {
    // The function key drop-down is registered for lead 0, column 4.
    this._assistant.AddDropDownResources(0, 4, DropDownResourceManager.GetKeypadFunctionKey());
  }

  /// <summary>
  /// Reached from ExecuteComplied, either with the panel's status after an RF delete or with Error
  /// when a learn is rejected.
  /// </summary>
  private void RFDeleteAccessoryHandler(tagPanelStatus status, List<object> Arguments)
  {
    GUI.WaitProcess();
    switch (status)
    {
      case tagPanelStatus.Cancel:
      case tagPanelStatus.Error:
        // Cancel and Failure raise Canceled. Every other panel status counts as finished.
        this.FireCanceledEvent();
        GUI.WaitProcess();
        break;
      default:
        this.FireFinishedEvent();
        GUI.WaitProcess();
        break;
    }
  }

  /// <summary>
  /// A null bundle or a missing subscriber makes this a no-op, so callers can pass a bundle without
  /// checking it.
  /// </summary>
  public void FireRequestTransferEvent(Bundle bundle)
  {
    if (bundle == null || this.RequestTransfer == null)
      return;
    this.RequestTransfer((object) this, new RequestTransferArgs(bundle));
  }

  /// <summary>
  /// args can be null, as for the Cancel requests sent when the delete dialog closes without OK.
  /// </summary>
  private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
  {
    if (this.RequestExecute == null)
      return;
    this.RequestExecute((object) this, new RequestExecuteArgs(this.ScreenId, opp, args));
  }

  private void FireFinishedEvent()
  {
    if (this.Finished == null)
      return;
    this.Finished((object) this, EventArgs.Empty);
  }

  private void FireCanceledEvent()
  {
    if (this.Canceled == null)
      return;
    this.Canceled((object) this, EventArgs.Empty);
  }

  /// <summary>
  /// index is the one-based keypad number computed in the delete handler, and every variant name
  /// below is built from it.
  /// </summary>
  private void LoadAccessoryDefaults(int index)
  {
    // The bundle goes to Programme, so it writes default values rather than the current bank
    // values for this keypad index.
    Bundle bundle = Bundle.Generate(this._device, this, null, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);
    // Besides the visible cells, the bundle covers the hidden per-keypad items registered in
    // Populate, plus the keypad RSSI and version diagnostics items.
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetLabel(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetSerialCode(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetEmergencyKeys(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GeFunctionKey(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetSupervision(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey1(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey2(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey3(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyPadRSSI(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyPadVersion(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.AutoStatusRefresh(index)));
    // Door sound and operation mode defaults are restored together, and only when both commands
    // support the device version.
    if (this.VersionEnable(this._assistant.GetItem(VariantNames.Keypad.GetDoorSound(index))) && this.VersionEnable(this._assistant.GetItem(VariantNames.Keypad.GetOperationMode(index))))
    {
      bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetDoorSound(index)));
      bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetOperationMode(index)));
    }
    // The repeater assignment has its own version check, independent of the door sound and
    // operation mode pair.
    if (this.VersionEnable(this._assistant.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(index))))
      bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.AssignToPanelOrRepeater(index)));
    // The six report code defaults are added without any version check.
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(index)));
    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(index)));
    this.FireRequestTransferEvent(bundle);
  }

  /// <summary>
  /// Returns the control under the control-based menu, mapped to its ranged parent where needed. On
  /// null the handlers do nothing. An exception is logged and the value found so far is returned.
  /// </summary>
  private Control GetControlBased()
  {
    Control control = null;
    try
    {
      control = this.contextMenuStripControlBased.SourceControl;
      if (control == null)
        return control;
      // The context menu source can be an inner NumericUpDown or TextBox. The enclosing ranged
      // control is looked up, because the bank is linked to that control.
      if (control.GetType() == typeof (NumericUpDown))
        control = this._assistant.GetRecursiveControl(control, typeof (RangedNumericUpDown));
      else if (control.GetType() == typeof (TextBox))
        control = this._assistant.GetRecursiveControl(control, typeof (RangedTextBox));
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
    return control;
  }

  private Control GetGridBased(int lead)
  {
    Control gridBased = null;
    // Lead 0 is the keypad grid menu and lead 1 the macro grid menu. Any other lead gives null,
    // and callers then do nothing.
    if (lead == 0)
      gridBased = this.contextMenuStripGridBased.SourceControl;
    else if (lead == 1)
      gridBased = this.contextMenuStripGridMacro.SourceControl;
    return gridBased;
  }

  /// <summary>
  /// Deletes the selected keypad from the panel over RF, after a Yes/No confirmation.
  /// </summary>
  private void deleteGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      if (ExMessageBox.Show(Properties.Resources.DELETER_RF_DEVICE_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      GLListView glacialListView = this.glacialListViewKeyPads;
      // Without a selected row nothing is sent, even after the user answered Yes.
      GLVItem selectedItem = glacialListView.SelectedItem;
      if (selectedItem == null)
        return;
      // Variant names are one-based, so the grid row index is shifted by one. For example, the
      // third row deletes keypad 3.
      int num = glacialListView.Items.IndexOf(selectedItem) + 1;
      // The operation carries the keypad's serial code as held by the assistant, cast to string,
      // together with its one-based number.
      List<object> list = new List<object>()
      {
        (object) new RFOperation((string) this._assistant.GetItem(VariantNames.Keypad.GetSerialCode(num)).Value, num)
      };
      // The execute request goes out before the modal RFOperationsWindow opens. ExecuteComplied
      // later raises Finished or Canceled, and the dialog result read here decides what follows.
      this.FireRequestExecuteEvent(tagOperationType.RFDeleteAccessory, list);
      RFOperationsWindow rfOperationsWindow = new RFOperationsWindow(this, tagOperationType.RFDeleteAccessory);
      DialogResult dialogResult = rfOperationsWindow.ShowDialog();
      // The window is disposed as soon as its result is read, before any follow-up request.
      rfOperationsWindow.Dispose();
      switch (dialogResult)
      {
        case DialogResult.OK:
          GUI.WaitProcess();
          // Only on OK are the keypad's defaults programmed back into its slots. Abort and any
          // other result send an Abort operation instead.
          this.LoadAccessoryDefaults(num);
          break;
        // Abort sends Cancel without a message. Any result other than OK or Abort also shows the
        // cancellation message.
        case DialogResult.Abort:
          this.FireRequestExecuteEvent(tagOperationType.Cancel, null);
          break;
        default:
          this.FireRequestExecuteEvent(tagOperationType.Cancel, null);
          ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          break;
      }
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Opens the advanced settings popup for the selected keypad row. The Opening handler enables
  /// this item only for valid bidirectional serial codes.
  /// </summary>
  private void additionalToolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      GLListView glacialListViewByLead = this.glacialListViewKeyPads;
      if (glacialListViewByLead.SelectedItems.Count <= 0)
      {
        ExMessageBox.Show(Properties.Resources.ITEM_NOT_SELECTED_TEXT, Properties.Resources.APP_TITLE);
        return;
      }
      GLVItem glvItem = glacialListViewByLead.SelectedItems[0];
      // Sub-item 1 is the label cell, and its text is appended in brackets to the popup title, so
      // a keypad labelled Hall adds " [Hall]".
      GLVSubItem glvSubItem = glvItem.SubItems[1];
      // Unlike delete, the advanced window takes the zero-based row index.
      int index = glacialListViewByLead.Items.IndexOf(glvItem);
      AdvancedKeyPadWindow advancedKeyPadWindow = new AdvancedKeyPadWindow(this, index);
      advancedKeyPadWindow.Text = $"{advancedKeyPadWindow.Text} [{glvSubItem.Text}]";
      // The popup gets a new bank rather than this screen's, filled below.
      BankStorage bank = new BankStorage();
      // Repeater serial codes 1..Repeaters are copied into the popup's bank ahead of this screen's
      // items, so the advanced window can offer repeater choices.
      for (int index1 = 0; index1 < this._device.Panel.Quantities.Repeaters; ++index1)
        bank.Add(this._bank.GetItem(VariantNames.Repeater.GetSerialCode(index1 + 1)));
      // The whole assistant bank follows the repeater serial codes, so the popup also sees the
      // hidden per-keypad items registered in Populate.
      bank.AddBank(this._assistant.Bank);
      bank.SetDevice(this._device);
      // Device, online state, rights and version are set on the popup before Populate(bank).
      // Editable is set after it.
      advancedKeyPadWindow.SetDevice(this._device);
      advancedKeyPadWindow.SetOnline(this.Online);
      advancedKeyPadWindow.SetAutorization(this._authorize_screen);
      advancedKeyPadWindow.SetDeviceVersion(this.DeviceVer);
      advancedKeyPadWindow.Populate(bank);
      advancedKeyPadWindow.Editable = this.Editable;
      // Only OK is checked here. Any other dialog result discards the popup's items.
      if (advancedKeyPadWindow.ShowDialog() == DialogResult.OK)
      {
        IPopup popup = advancedKeyPadWindow;
        // Items are merged back only when the popup reports unsaved changes. They go into both the
        // assistant bank and _bank, so later serial code and mode checks see them.
        if (!popup.IsSaved())
        {
          List<VariantItem> items = popup.GetItems();
          this._assistant.Bank.AddRange(items);
          this._assistant.NeedSave();
          this._bank.AddRange(items);
        }
      }
      // The row's cells are refreshed even after Cancel, because the popup may have changed the
      // operation mode.
      this.UpdateglacialListViewKeyPads();
      advancedKeyPadWindow.Dispose();
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Same steps as restoreDefaultsGridBased with lead 0: build the bundle for the mouse cell or
  /// row, raise the transfer, and clear the cell selection.
  /// </summary>
  private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      int lead = 0;
      Control gridBased = this.GetGridBased(lead);
      if (gridBased == null)
        return;
      Bundle allBundle = this.GenerateBundleAll(lead, gridBased, tagOperationDirection.RestoreDefaults);
      this.FireRequestTransferEvent(allBundle);
      ((GLListView) gridBased).ClearCellSelection();
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Builds the bundle for the keypad or macro grid menu. It starts as an empty Agility bundle and
  /// is returned unchanged for a lead other than 0 or 1, or when an exception is logged.
  /// </summary>
  private Bundle GenerateBundleAll(
    int lead,
    Control control,
    tagOperationDirection direction)
  {
    Bundle bundle = new Bundle(tagProtocol.Agility);
    try
    {
      if (lead == 0)
      {
        GLListView glacialListViewByLead = this.GetGlacialListViewByLead(lead);
        // A cell in any column other than 0 sends just the selected cells. A click on the row
        // number column, column 0, builds the whole row.
        if (glacialListViewByLead.GetCurrentMouseCellColumn() != 0)
        {
          // GenerateBandle builds the items of the selected cells in the given direction, and
          // nothing is added to it here.
          bundle = this._assistant.GenerateBandle(this, lead, control, direction);
        }
        else
        {
          // The row bundle from the assistant holds the registered cells of the row. The hidden
          // items below are added on top of it.
          bundle = this._assistant.GenerateBandleAll(this, lead, control, direction);
          GLVItem selectedItem = glacialListViewByLead.SelectedItems[0];
          if (selectedItem != null)
          {
            int index = glacialListViewByLead.Items.IndexOf(selectedItem);
            if (index > -1)
            {
              // For a bidirectional row, or a row whose serial code is invalid (NONE), the
              // whole-row bundle also takes the assign keys and any version-enabled door sound,
              // operation mode, supervision and auto refresh items from the assistant bank.
              switch (this.BdirectionalFromSerialCode(index))
              {
                case tagGroupBdirectional.TwoWay:
                case tagGroupBdirectional.TwoWayWithSupEnamble:
                case tagGroupBdirectional.TwoWayWithSupDisable:
                case tagGroupBdirectional.Unknown:
                  // Door sound and operation mode are added only as a pair, and only when both
                  // pass the device version check.
                  if (this.VersionEnable(this._assistant.GetItem(VariantNames.Keypad.GetDoorSound(index + 1))) && this.VersionEnable(this._assistant.GetItem(VariantNames.Keypad.GetOperationMode(index + 1))))
                  {
                    // The checks go through the assistant's item lookup, but the values added come
                    // from the assistant bank.
                    bundle.Add(this._assistant.Bank.GetItem(VariantNames.Keypad.GetDoorSound(index + 1)));
                    bundle.Add(this._assistant.Bank.GetItem(VariantNames.Keypad.GetOperationMode(index + 1)));
                  }
                  bundle.Add(this._assistant.Bank.GetItem(VariantNames.Keypad.GetAssignKey1(index + 1)));
                  bundle.Add(this._assistant.Bank.GetItem(VariantNames.Keypad.GetAssignKey2(index + 1)));
                  bundle.Add(this._assistant.Bank.GetItem(VariantNames.Keypad.GetAssignKey3(index + 1)));
                  if (this.VersionEnable(this._assistant.GetItem(VariantNames.Keypad.GetSupervision(index + 1))))
                    bundle.Add(this._assistant.Bank.GetItem(VariantNames.Keypad.GetSupervision(index + 1)));
                  if (this.VersionEnable(this._assistant.GetItem(VariantNames.Keypad.AutoStatusRefresh(index + 1))))
                    bundle.Add(this._assistant.Bank.GetItem(VariantNames.Keypad.AutoStatusRefresh(index + 1)));
                  break;
              }
              // The repeater assignment is added for every row category whenever its command
              // supports the device version.
              if (this.VersionEnable(this._assistant.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(index + 1))))
                bundle.Add(this._assistant.Bank.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(index + 1)));
            }
          }
        }
      }
      else
      {
        if (lead != 1)
          return bundle;
        // The macro grid makes the same choice between cells and whole row, but adds nothing to
        // the row bundle.
        GLListView glacialListViewByLead = this.GetGlacialListViewByLead(lead);
        if (glacialListViewByLead.GetCurrentMouseCellColumn() != 0)
        {
          bundle = this._assistant.GenerateBandle(this, lead, control, direction);
        }
        else
        {
          bundle = this._assistant.GenerateBandleAll(this, lead, control, direction);
          GLVItem selectedItem = glacialListViewByLead.SelectedItems[0];
          if (selectedItem != null)
            glacialListViewByLead.Items.IndexOf(selectedItem);
        }
      }
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
    return bundle;
  }

  /// <summary>
  /// The keypad grid menu handlers pass lead 0 to the shared lead-based helpers. The macro menu
  /// handlers further down pass lead 1.
  /// </summary>
  private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    this.receiveGridBasedByLead(0);
  }

  private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    this.copyTextGridBased(0);
  }

  private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    this.sendGridBasedByLead(0);
  }

  /// <summary>
  /// Restoring defaults for the control under the menu needs no validation, unlike send.
  /// </summary>
  private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      Control controlBased = this.GetControlBased();
      if (controlBased == null)
        return;
      // This overload works from the control alone, without a lead.
      Bundle bundle = this._assistant.GenerateBandle(this, controlBased, tagOperationDirection.RestoreDefaults);
      this.FireRequestTransferEvent(bundle);
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Receive asks the panel for the control's item, so the local value is not validated first.
  /// </summary>
  private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      Control controlBased = this.GetControlBased();
      if (controlBased == null)
        return;
      Bundle bundle = this._assistant.GenerateBandle(this, controlBased, tagOperationDirection.Receive);
      this.FireRequestTransferEvent(bundle);
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Copies the ranged control's clip text, taken from the assistant, to the clipboard.
  /// </summary>
  private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
  {
    Control controlBased = this.GetControlBased();
    if (controlBased == null)
      return;
    string text = this._assistant.ClipText(controlBased);
    // An empty clip text is not copied, so the clipboard keeps its content.
    if (text.Length <= 0)
      return;
    Clipboard.SetText(text);
  }

  private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
  {
    Control controlBased = this.GetControlBased();
    if (controlBased == null)
      return;
    // Control-based send goes out only after the control's children validate. Otherwise the user
    // is warned and nothing is sent.
    if (this._assistant.ValidateChildren(controlBased))
    {
      Bundle bundle = this._assistant.GenerateBandle(this, controlBased, tagOperationDirection.Send);
      this.FireRequestTransferEvent(bundle);
    }
    else
    {
      ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
  }

  private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
  {
    // Send and receive need both an online panel and permission. Restore defaults needs only
    // permission.
    this.sendControlBasedToolStripMenuItem.Enabled = this.Online ? this._authorize_screen.AllowSend : false;
    this.receiveControlBasedToolStripMenuItem.Enabled = this.Online ? this._authorize_screen.AllowReceive : false;
    this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults;
  }

  /// <summary>
  /// Sets the keypad grid menu items before the menu shows. It uses the online state, the rights,
  /// the device version, the columns under the selection and the row's serial code.
  /// </summary>
  private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
  {
    GLListView glListView = (GLListView) ((ContextMenuStrip) sender).SourceControl;
    int listViewByLead = this.GetLeadByGlacialListView(glListView);
    GLVSubItem currentMouseCell = glListView.GetCurrentMouseCell();
    // With no cell under the mouse, the menu does not open.
    if (currentMouseCell == null)
    {
      e.Cancel = true;
    }
    else
    {
      bool flag = true;
      // Below panel version 5.50, every action is turned off when the mouse is over column 5, the
      // repeater assignment. On newer panels the column does not restrict the menu.
      if (this.DeviceVer < KeyPadsWindow.PanelVersionSupportRepeater)
        flag = glListView.GetCurrentMouseCellColumn() != 5;
      // In the keypad grid only the serial code column is registered, as read-only. A selection
      // touching it blocks send but still allows receive. Restore is turned off further down when
      // the mouse is on that column.
      bool readonlyColumn = this._assistant.CheckSelectedCellsReadonlyColumn(glListView);
      bool notReadWriteColumn = this._assistant.CheckSelectedCellsNotReadWriteColumn(glListView);
      bool editOnlyColumn = this._assistant.CheckSelectedCellsEditOnlyColumn(glListView);
      GLVItem selectedItem = glListView.SelectedItem;
      if (selectedItem == null)
      {
        // On this path no item is set, so the menu keeps the state the previous opening gave it.
        KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error("glv_item is null", this.FunctionName(MethodBase.GetCurrentMethod().Name));
      }
      else
      {
        int index1 = selectedItem.SubItems.IndexOf(currentMouseCell);
        bool flag1 = false;
        // Only the emergency keys and function key columns can be locked by
        // UpdateglacialListViewKeyPads. A locked cell disables send, receive and restore.
        if (index1 == 3 || index1 == 4)
          flag1 = currentMouseCell.DisableEmbeddedControl;
        // Example: online, send allowed, version 5.60, mouse on the label cell of an unlocked row
        // gives send enabled. The same click over column 5 on a 5.40 panel turns send, receive and
        // restore off.
        this.sendGridBasedtoolStripMenuItem.Enabled = this.Online ? this._authorize_screen.AllowSend && !readonlyColumn && !notReadWriteColumn && !editOnlyColumn && !flag1 && flag : false;
        this.receiveGridBasedtoolStripMenuItem.Enabled = this.Online ? this._authorize_screen.AllowReceive && !notReadWriteColumn && !editOnlyColumn && !flag1 && flag : false;
        this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults && !flag1 && flag;
        this.additionaltoolStripMenuItem.Enabled = false;
        // Copy is allowed for zero or one selected cell.
        this.copyTextGridBasedtoolStripMenuItem.Enabled = glListView.SelectedCells.Count <= 1;
        // Delete starts disabled. BdirectionalFromSerialCode, called below for keypad rows,
        // re-enables it when the panel is online and the row's serial code is valid.
        this.deleteGridBasedtoolStripMenuItem.Enabled = false;
        // Only the keypad grid goes on to the serial code checks.
        if (listViewByLead != 0)
          return;
        int index2;
        // Advanced settings open only for rows whose serial code is valid and bidirectional.
        if (selectedItem != null && (index2 = glListView.Items.IndexOf(selectedItem)) > -1)
        {
          // This call also sets the delete item from the online state and the code's validity.
          tagGroupBdirectional bdirectional = this.BdirectionalFromSerialCode(index2);
          this.additionaltoolStripMenuItem.Enabled = bdirectional == tagGroupBdirectional.TwoWay || bdirectional == tagGroupBdirectional.TwoWayWithSupEnamble || bdirectional == tagGroupBdirectional.TwoWayWithSupDisable;
        }
        // Over the serial code column, restore defaults and delete are always turned off, even
        // after BdirectionalFromSerialCode has enabled delete.
        if (index1 == 2)
        {
          this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = false;
          this.copyTextGridBasedtoolStripMenuItem.Enabled = glListView.SelectedCells.Count <= 1;
          this.deleteGridBasedtoolStripMenuItem.Enabled = false;
        }
      }
    }
  }

  /// <summary>
  /// row is zero-based. Variant names are one-based, so row 0 reads keypad 1. An invalid serial
  /// code yields NONE.
  /// </summary>
  private tagGroupBdirectional BdirectionalFromSerialCode(int row)
  {
    // Unknown is returned for an invalid code. GenerateBundleAll treats it like a bidirectional
    // code when building row bundles, but the menu does not enable advanced settings for it.
    tagGroupBdirectional bdirectionalFromSerialCode = tagGroupBdirectional.Unknown;
    int index = row + 1;
    // The code is read from the assistant's item, not from _bank, and is not trimmed.
    SerialCode serialCode = new SerialCode((string) this._assistant.GetItem(VariantNames.Keypad.GetSerialCode(index)).Value, tagSerialLogic.Accessories);
    bool flag = serialCode.Validate();
    // This has a side effect: it sets the delete menu item on every call, including calls from
    // GenerateBundleAll.
    this.deleteGridBasedtoolStripMenuItem.Enabled = this.Online && flag;
    if (flag)
      bdirectionalFromSerialCode = serialCode.Bdirectional;
    return bdirectionalFromSerialCode;
  }

  /// <summary>
  /// Binds a single control, here the RF wake-up checkbox, to its item. It sets range, value and
  /// colour, attaches a Validating handler, then makes the assistant registration that lets Post
  /// find the control again.
  /// </summary>
  private void Linkage(Control control, VariantItem item)
  {
    // A null item is marked invalid and left unbound.
    if (item == null)
    {
      Validator.SetColor(control, false);
      return;
    }
    Command command = this._assistant.GetCommand(item);
    Collector.SetControlRange(control, command);
    // A value the control cannot take marks the control invalid, but the control is still linked.
    if (Collector.SetControlValue(control, item))
      this._assistant.SetColor(control, item);
    else
      Validator.SetColor(control, false);
    control.CausesValidation = true;
    // The Validating handler is detached before it is attached, so repeated Linkage calls leave
    // the control with a single handler.
    control.Validating -= new CancelEventHandler(this.OnControlValidating);
    control.Validating += new CancelEventHandler(this.OnControlValidating);
    this._assistant.Linkage(control, item);
  }

  /// <summary>
  /// Builds a fresh cell for the given lead, row and column from item. Populate adds the cell to a
  /// new row, and Post passes it to UpdateGLVSubItem to replace the cell in the grid.
  /// </summary>
  private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
  {
    GLVSubItem subItem = new GLVSubItem();
    // Passed to SetColor. It stays true except for the serial code cell, the macro assigned key
    // cell, and the repeater cell on panels below 5.50.
    bool ignoreSave = true;
    if (item != null)
    {
      if (lead == 0)
      {
        switch (column)
        {
          case 1:
            // The casts fix the value types: label and serial code must be strings, emergency keys
            // a bool, and the function key and repeater values a boxed int. Any other type throws
            // an InvalidCastException.
            subItem.Text = (string) item.Value;
            break;
          case 2:
            string text = (string) item.Value;
            // A serial code is displayed only when ValidateEmptySerialCode accepts it. Otherwise
            // the cell is blank. This column is coloured with ignoreSave false.
            string str = !this._assistant.ValidateEmptySerialCode(text) ? string.Empty : text;
            subItem.Text = str;
            ignoreSave = false;
            break;
          case 3:
            subItem.Checked = (bool) item.Value;
            break;
          case 4:
            // The function key value is an int that is mapped to the drop-down text registered for
            // column 4 in PopulateDropDownResources.
            this._assistant.AssignSubItemText(subItem, lead, column, (object) (int) item.Value);
            break;
          case 5:
            // IsRepeaterExist looks at _bank, which Populate assigns before building any rows.
            bool flag = this._assistant.IsRepeaterExist(this._bank);
            // In Populate, column 2 of the same row is linked before this column.
            SerialCode serialCode = new SerialCode(this._assistant.GetItem(VariantNames.Keypad.GetSerialCode(row + 1)).Value.ToString(), tagSerialLogic.Accessories);
            // The non-short-circuit & evaluates both operands. Both the panel version, which must
            // be at least 5.50, and the existence of a repeater in _bank must hold before the
            // drop-down is offered.
            if (this.DeviceVer >= KeyPadsWindow.PanelVersionSupportRepeater & flag)
            {
              // The repeater assignment is blanked and locked for two cases: a serial code with
              // category 0 and group 4, and a serial code that fails validation. Every other valid
              // code gets a repeater choice.
              if (serialCode.Category == 0 && serialCode.Group == 4 || !serialCode.Validate())
              {
                subItem.Text = string.Empty;
                if (this.fromPost)
                  this.glacialListViewKeyPads.Items[row].SubItems[5].DisableEmbeddedControl = true;
                subItem.DisableEmbeddedControl = true;
                break;
              }
              // Example: on a 5.60 panel with a repeater and a valid code of category 2, the
              // stored int selects the drop-down text, and value 0 shows the main panel entry. A
              // code of category 0 and group 4 gets a blank, locked cell instead.
              this._assistant.AssignSubItemText(subItem, column, (object) (int) item.Value);
              if (this.fromPost)
                this.glacialListViewKeyPads.Items[row].SubItems[5].DisableEmbeddedControl = false;
              subItem.DisableEmbeddedControl = false;
              break;
            }
            // Below 5.50 the blank repeater cell is shown with ignoreSave false. When a repeater
            // is merely absent on a newer panel, the value keeps ignoreSave true.
            if (this.DeviceVer < KeyPadsWindow.PanelVersionSupportRepeater)
              ignoreSave = false;
            subItem.Text = string.Empty;
            if (this.fromPost)
              this.glacialListViewKeyPads.Items[row].SubItems[5].DisableEmbeddedControl = true;
            subItem.DisableEmbeddedControl = true;
            break;
        }
      }
      else if (lead == 1)
      {
        switch (column)
        {
          // In the macro grid, the assigned key column is coloured with ignoreSave false. The
          // label and string columns keep it true.
          case 1:
            subItem.Text = (string) item.Value;
            ignoreSave = false;
            break;
          case 2:
            subItem.Text = (string) item.Value;
            break;
          case 3:
            string text = (string) item.Value;
            subItem.Text = text;
            break;
        }
      }
      // Registration, colour and stored value follow in this order for every non-null item.
      this._assistant.Linkage(lead, row, column, item);
      this._assistant.SetColor(lead, column, subItem, item, ignoreSave);
      this._assistant.StoreSubItemValue(subItem, item);
      // This step runs after any serial code cell is linked. It recounts every keypad in _bank, so
      // the macro grid state always follows the current set of serial codes.
      if (lead == 0 && column == 2)
      {
        int num1 = 0;
        int num2 = 0;
        for (int index = 0; index < this._device.Panel.Quantities.KeyPads; ++index)
        {
          // Here the codes come from _bank and are trimmed before parsing.
          SerialCode serialCode = new SerialCode(this._bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)).Value.ToString().Trim(), tagSerialLogic.Accessories);
          if (serialCode.Validate())
          {
            ++num2;
            if (serialCode.Category == KeyPadsWindow.WIRELESS_SLIM_KEYPAD_TYPE1 || serialCode.Category == KeyPadsWindow.WIRELESS_SLIM_KEYPAD_TYPE2)
              ++num1;
          }
        }
        // The macro grid is enabled only if at least one valid serial code is not a slim keypad
        // type. For example, 3 valid codes of which 3 are slim give 3 - 3 = 0, so the grid is
        // disabled and greyed. With 3 valid codes of which 2 are slim, the result is 1 and the
        // grid is enabled.
        this.glacialListViewMacro.Enabled = num2 - num1 != 0;
        if (this.glacialListViewMacro.Enabled)
          this.glacialListViewMacro.ForeColor = ColorStylePicker.ForeColor;
        else
          this.glacialListViewMacro.ForeColor = Color.FromName("Gray");
      }
      // Called after every non-null cell. During row building it returns at once, because the row
      // count does not yet match.
      this.UpdateglacialListViewKeyPads();
    }
    else
      Validator.SetColor(subItem, false, ignoreSave);
    return subItem;
  }

  /// <summary>
  /// Validating handler attached by the control Linkage. The value goes into the bank only when
  /// valid, and a failed check cancels the event, which makes ValidateChildren report false.
  /// </summary>
  private void OnControlValidating(object sender, CancelEventArgs e)
  {
    Control control = (Control) sender;
    object controlValue = Collector.GetControlValue(control);
    bool flag = this._assistant.ValidateValue(control, controlValue);
    if (flag)
      this._assistant.SetValue(control, controlValue);
    else
      e.Cancel = true;
    Validator.SetColor(control, flag);
  }

  /// <summary>
  /// Validating handler of both grids. Every cell except the row number column is revalidated and
  /// recoloured, so one pass marks all bad cells, not just the first.
  /// </summary>
  private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
  {
    GLListView glListView = (GLListView) sender;
    int listViewByLead = this.GetLeadByGlacialListView(glListView);
    bool validating = true;
    switch (listViewByLead)
    {
      case 0:
        foreach (GLVItem glvItem in (CollectionBase) glListView.Items)
        {
          foreach (GLVSubItem subItem in (CollectionBase) glvItem.SubItems)
          {
            // Column 0 holds the row number and has no item.
            int index1 = glvItem.SubItems.IndexOf(subItem);
            if (index1 != 0)
            {
              int index2 = glListView.Items.IndexOf(glvItem);
              object subItemValue = this._assistant.GetSubItemValue(subItem);
              bool flag = this._assistant.Validate(listViewByLead, index2, index1, subItemValue);
              validating &= flag;
              // Cells in read-only columns such as the serial code get their own colour set, but
              // it is not propagated.
              bool propagate = !glListView.IsReadOnlyColumn(index1);
              Validator.SetColor(subItem, flag, propagate);
            }
          }
        }
        break;
      case 1:
        foreach (GLVItem glvItem in (CollectionBase) glListView.Items)
        {
          foreach (GLVSubItem subItem in (CollectionBase) glvItem.SubItems)
          {
            int index3 = glvItem.SubItems.IndexOf(subItem);
            if (index3 != 0)
            {
              int index4 = glListView.Items.IndexOf(glvItem);
              object subItemValue = this._assistant.GetSubItemValue(subItem);
              bool flag = this._assistant.Validate(listViewByLead, index4, index3, subItemValue);
              validating &= flag;
              bool propagate = !glListView.IsReadOnlyColumn(index3);
              Validator.SetColor(subItem, flag, propagate);
            }
          }
        }
        break;
    }
    // One invalid cell anywhere in the grid cancels validation for the whole grid.
    if (validating)
      return;
    e.Cancel = true;
  }

  public Guid ScreenId => this._screen_id;

  public bool OnlineBinding => false;

  /// <summary>
  /// The result is thrown away, so callers of this overload cannot see a failure.
  /// </summary>
  public List<VariantItem> GetItems(tagOperationDirection Direction)
  {
    tagOperationResult result = tagOperationResult.Success;
    return this.GetItems(Direction, ref result);
  }

  public List<VariantItem> GetItems(
    tagOperationDirection Direction,
    ref tagOperationResult Result)
  {
    // Verify returns the serial code items read straight from _bank.
    if (Direction == tagOperationDirection.Verify)
    {
      // An IsValid request returns only the keypad serial code items, one per keypad in panel
      // order.
      List<VariantItem> items = new List<VariantItem>();
      for (int index = 0; index < this._device.Panel.Quantities.KeyPads; ++index)
      {
        VariantItem item = this._bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1));
        items.Add(item);
      }
      return items;
    }
    // Every other direction returns the assistant's items under the NormalOnly filter.
    List<VariantItem> items1 = this._assistant.GetItems(TagItemFilter.NormalOnly);
    if (Direction == tagOperationDirection.Send)
      items1.RemoveAll(item => item.VariantName.StartsWith("KPSN"));
    return items1;
  }

  public TeldaNix.Configuration.Data.Registration Populate(BankStorage Bank)
  {
    return this.Populate(Bank, false, tagPopulationDispatch.Unknown);
  }

  /// <summary>
  /// Rebuilds both grids and the assistant registrations from Bank. The device and the device
  /// version should be set first, because row building reads both.
  /// </summary>
  public TeldaNix.Configuration.Data.Registration Populate(
    BankStorage Bank,
    bool need_save,
    tagPopulationDispatch dispatcher)
  {
    // Layout stays suspended until the matching ResumeLayout after the device block.
    this._assistant.SuspendLayout(this);
    SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
    if (this._device != null)
    {
      // The bank is kept only when a device is set. Without one, _bank keeps its previous value.
      this._bank = Bank;
      // Grid rows and assistant registrations are cleared before rebuilding. Populate can run
      // again on the same window.
      this.glacialListViewKeyPads.Items.Clear();
      this._assistant.Clear();
      List<DropDownItem> dropDownItemList = new List<DropDownItem>();
      // Drop-down value 0 means the main panel. Repeaters follow as values 1..Repeaters and are
      // labelled from the bank. For example, with 2 repeaters the choices are 0, 1 and 2.
      dropDownItemList.Add(new DropDownItem((object) 0, WiCommPro.Globals.DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));
      for (int index = 0; index < this._device.Panel.Quantities.Repeaters; ++index)
      {
        VariantItem item = Bank.GetItem(VariantNames.Repeater.GetLabel(index + 1));
        DropDownItem dropDownItem = new DropDownItem((object) (index + 1), (string) item.Value);
        dropDownItemList.Add(dropDownItem);
      }
      this._assistant.AddDropDownResources(5, dropDownItemList);
      for (int index = 0; index < this._device.Panel.Quantities.KeyPads; ++index)
      {
        GLVItem glvItem = new GLVItem();
        // The row number cell is one-based text from the converter, so row index 0 shows 1.
        GLVSubItem glvSubItem1 = new GLVSubItem(serializeTypeConvert.ToString((object) (index + 1)));
        GLVSubItem glvSubItem2 = this.Linkage(0, index, 1, Bank.GetItem(VariantNames.Keypad.GetLabel(index + 1)));
        GLVSubItem glvSubItem3 = this.Linkage(0, index, 2, Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)));
        GLVSubItem glvSubItem4 = this.Linkage(0, index, 3, Bank.GetItem(VariantNames.Keypad.GetEmergencyKeys(index + 1)));
        GLVSubItem glvSubItem5 = this.Linkage(0, index, 4, Bank.GetItem(VariantNames.Keypad.GeFunctionKey(index + 1)));
        GLVSubItem glvSubItem6 = this.Linkage(0, index, 5, Bank.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(index + 1)));
        // The sub-items must be added in column order, matching the six designer columns.
        glvItem.SubItems.Add(glvSubItem1);
        glvItem.SubItems.Add(glvSubItem2);
        glvItem.SubItems.Add(glvSubItem3);
        glvItem.SubItems.Add(glvSubItem4);
        glvItem.SubItems.Add(glvSubItem5);
        glvItem.SubItems.Add(glvSubItem6);
        this.glacialListViewKeyPads.Items.Add(glvItem);
        // These items are not shown in the grid but are registered, so bundles and Post can reach
        // them.
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)));
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetAssignKey1(index + 1)));
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetAssignKey2(index + 1)));
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetAssignKey3(index + 1)));
        if (this.VersionEnable(Bank.GetItem(VariantNames.Keypad.GetDoorSound(index + 1))) && this.VersionEnable(Bank.GetItem(VariantNames.Keypad.GetOperationMode(index + 1))))
        {
          this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetDoorSound(index + 1)));
          this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetOperationMode(index + 1)));
        }
        if (this.VersionEnable(Bank.GetItem(VariantNames.Keypad.GetSupervision(index + 1))))
          this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSupervision(index + 1)));
        if (this.VersionEnable(Bank.GetItem(VariantNames.Keypad.AutoStatusRefresh(index + 1))))
          this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.AutoStatusRefresh(index + 1)));
        if (this.VersionEnable(Bank.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(index + 1))))
          this._assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(index + 1)));
        // The report codes, and later the output and repeater labels, are added as External. They
        // are read for drop-downs and defaults, not edited here.
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(index + 1)), TagItemBehavior.Stored);
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(index + 1)), TagItemBehavior.Stored);
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(index + 1)), TagItemBehavior.Stored);
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(index + 1)), TagItemBehavior.Stored);
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(index + 1)), TagItemBehavior.Stored);
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(index + 1)), TagItemBehavior.Stored);
      }
      // The row locks are applied once more after all rows exist. Earlier calls made during row
      // building may have skipped them.
      this.UpdateglacialListViewKeyPads();
      // The checkbox is bound once all keypad rows exist.
      this.Linkage(this.checkBoxRFWakeUp, Bank.GetItem(VariantNames.Keypad.RFWakeUp));
      this.glacialListViewMacro.Items.Clear();
      // The three macro rows A, B and C are fixed. num1..num3 are their zero-based row indexes 0,
      // 1 and 2, and their displayed numbers are 1..3.
      int num1 = 0;
      GLVItem glvItem1 = new GLVItem();
      GLVSubItem glvSubItem7 = new GLVSubItem(serializeTypeConvert.ToString((object) (num1 + 1)));
      GLVSubItem glvSubItem8 = this.Linkage(1, num1, 1, Bank.GetItem(VariantNames.Keypad.MacroKeyA));
      GLVSubItem glvSubItem9 = this.Linkage(1, num1, 2, Bank.GetItem(VariantNames.Keypad.MacroLabelA));
      GLVSubItem glvSubItem10 = this.Linkage(1, num1, 3, Bank.GetItem(VariantNames.Keypad.MacroStringA));
      glvItem1.SubItems.Add(glvSubItem7);
      glvItem1.SubItems.Add(glvSubItem8);
      glvItem1.SubItems.Add(glvSubItem9);
      glvItem1.SubItems.Add(glvSubItem10);
      this.glacialListViewMacro.Items.Add(glvItem1);
      int num2 = num1 + 1;
      GLVItem glvItem2 = new GLVItem();
      GLVSubItem glvSubItem11 = new GLVSubItem(serializeTypeConvert.ToString((object) (num2 + 1)));
      GLVSubItem glvSubItem12 = this.Linkage(1, num2, 1, Bank.GetItem(VariantNames.Keypad.MacroKeyB));
      GLVSubItem glvSubItem13 = this.Linkage(1, num2, 2, Bank.GetItem(VariantNames.Keypad.MacroLabelB));
      GLVSubItem glvSubItem14 = this.Linkage(1, num2, 3, Bank.GetItem(VariantNames.Keypad.MacroStringB));
      glvItem2.SubItems.Add(glvSubItem11);
      glvItem2.SubItems.Add(glvSubItem12);
      glvItem2.SubItems.Add(glvSubItem13);
      glvItem2.SubItems.Add(glvSubItem14);
      this.glacialListViewMacro.Items.Add(glvItem2);
      int num3 = num2 + 1;
      GLVItem glvItem3 = new GLVItem();
      GLVSubItem glvSubItem15 = new GLVSubItem(serializeTypeConvert.ToString((object) (num3 + 1)));
      GLVSubItem glvSubItem16 = this.Linkage(1, num3, 1, Bank.GetItem(VariantNames.Keypad.MacroKeyC));
      GLVSubItem glvSubItem17 = this.Linkage(1, num3, 2, Bank.GetItem(VariantNames.Keypad.MacroLabelC));
      GLVSubItem glvSubItem18 = this.Linkage(1, num3, 3, Bank.GetItem(VariantNames.Keypad.MacroStringC));
      glvItem3.SubItems.Add(glvSubItem15);
      glvItem3.SubItems.Add(glvSubItem16);
      glvItem3.SubItems.Add(glvSubItem17);
      glvItem3.SubItems.Add(glvSubItem18);
      this.glacialListViewMacro.Items.Add(glvItem3);
      // The output labels cover the wired outputs followed by the X10 outputs. The article uses
      // them as assign key choices, numbered from 1.
      for (int index = 0; index < this._device.Panel.Quantities.WiredOutputs + this._device.Panel.Quantities.X10Outputs; ++index)
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.IOExpander.GetOutputLabel(index + 1)), TagItemBehavior.Stored);
      for (int index = 0; index < this._device.Panel.Quantities.Repeaters; ++index)
        this._assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(index + 1)), TagItemBehavior.Stored);
    }
    this._assistant.ResumeLayout(this);
    // need_save marks the screen as unsaved after a fresh populate.
    if (need_save)
      this._assistant.NeedSave();
    if (this.PopulateFinished != null)
      this.PopulateFinished((object) this, new ScreenPopulasteFinishedArgs(Bank));
    // The registration is produced even when no device was set. In that case the grids stay empty.
    return this._assistant.GenerateRegistration(this.ScreenId, this.Hidden);
  }

  /// <summary>
  /// Locks or unlocks the emergency keys and function key cells of each slim keypad row from its
  /// operation mode. Linkage calls it after each cell, and Populate and the advanced popup path
  /// call it once more.
  /// </summary>
  private void UpdateglacialListViewKeyPads()
  {
    try
    {
      // The loop runs only when the grid's visible row count equals the panel's keypad quantity.
      // Calls made while rows are still being added, or while the count differs, leave the cells
      // untouched.
      if (this.glacialListViewKeyPads.Items.Count != this._device.Panel.Quantities.KeyPads)
        return;
      for (int index1 = 0; index1 < this._device.Panel.Quantities.KeyPads; ++index1)
      {
        GLVItem glvItem = this.glacialListViewKeyPads.Items[index1];
        if (glvItem != null)
        {
          for (int index2 = 0; index2 < glvItem.SubItems.Count; ++index2)
          {
            // The serial code and the mode are re-read for each of columns 3 and 4. Both passes
            // set the same cells, so the result is the same whichever column triggers it.
            if ((index2 == 3 || index2 == 4) && glvItem.SubItems[index2] != null)
            {
              SerialCode serialCode = new SerialCode(this._bank.GetItem(VariantNames.Keypad.GetSerialCode(index1 + 1)).Value.ToString().Trim(), tagSerialLogic.Accessories);
              // The slim keypad rule applies only on a device version that passes the "3.04" check
              // and only with a valid serial code. In every other case, columns 3 and 4 are
              // re-enabled.
              if (new CommandVersionValidation("3.04", "0").IsValid(this.DeviceVer) && serialCode.Validate())
              {
                // Example: keypad 2 with a valid category 3 code and mode "1" has both cells
                // locked and its function key text cleared. Switching to another mode unlocks
                // them, but the cleared text stays until the cell is rebuilt.
                if (serialCode.Category == KeyPadsWindow.WIRELESS_SLIM_KEYPAD_TYPE1 || serialCode.Category == KeyPadsWindow.WIRELESS_SLIM_KEYPAD_TYPE2)
                {
                  // A slim keypad whose operation mode is "1" has its emergency checkbox and its
                  // function key drop-down locked, and the function key text is cleared. Any other
                  // mode unlocks them again.
                  if (this._bank.GetItem(VariantNames.Keypad.GetOperationMode(index1 + 1)).Value.ToString() == "1")
                  {
                    glvItem.SubItems[3].DisableEmbeddedControl = true;
                    glvItem.SubItems[3].DisableCheckbox = true;
                    glvItem.SubItems[4].DisableEmbeddedControl = true;
                    glvItem.SubItems[4].Text = string.Empty;
                  }
                  else
                  {
                    glvItem.SubItems[3].DisableEmbeddedControl = false;
                    glvItem.SubItems[3].DisableCheckbox = false;
                    glvItem.SubItems[4].DisableEmbeddedControl = false;
                  }
                }
                else
                {
                  glvItem.SubItems[3].DisableEmbeddedControl = false;
                  glvItem.SubItems[3].DisableCheckbox = false;
                  glvItem.SubItems[4].DisableEmbeddedControl = false;
                }
              }
              else
              {
                glvItem.SubItems[3].DisableEmbeddedControl = false;
                glvItem.SubItems[3].DisableCheckbox = false;
                glvItem.SubItems[4].DisableEmbeddedControl = false;
              }
            }
          }
        }
      }
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Bundle population does nothing here. Values reach this screen only through
  /// Populate(BankStorage) and Post.
  /// </summary>
  public void Populate(Bundle Bundle, bool need_save) => this.Populate(Bundle);

  public void Populate(Bundle Bundle)
  {
  }

  /// <summary>
  /// Applies one item from outside. The assistant is asked first for a bound control, then for a
  /// grid position. When neither matches, the bank takes the value.
  /// </summary>
  public void Post(VariantItem Item)
  {
    Control control = null;
    int index1 = 0;
    int index2 = 0;
    int index3 = 0;
    try
    {
      if (this._assistant.SearchElement(Item, ref control))
      {
        // The control path relinks the control, and the assistant bank is not updated on this
        // path.
        this.Linkage(control, Item);
        this._assistant.NeedSave();
      }
      else if (this._assistant.SearchElement(Item, ref index1, ref index2, ref index3))
      {
        // fromPost stays true only for this one Linkage call. While it is set, the repeater column
        // branch also updates column 5 of the posted row, so a posted value changes the
        // cell already shown and not just the new sub-item. It must be cleared straight after,
        // because Populate calls Linkage before the row is in the grid.
        this.fromPost = true;
        // Linkage builds a fresh sub-item here. UpdateGLVSubItem then puts it into the grid at the
        // row and column that SearchElement found.
        GLVSubItem subItem = this.Linkage(index1, index2, index3, Item);
        this.fromPost = false;
        this._assistant.UpdateGLVSubItem(this.GetGlacialListViewByLead(index1), index2, index3, subItem);
        this._assistant.NeedSave();
        // The assistant bank is updated on both paths that are not controls. When the item is not
        // on this screen at all, the bank still takes the value, so hidden per-keypad items such
        // as assign keys and report codes stay current.
        this._assistant.Bank.SetValue(Item.VariantName, Item.Value);
      }
      else
        this._assistant.Bank.SetValue(Item.VariantName, Item.Value);
      // PostFinished is raised whichever path was taken, unless an exception was logged first.
      if (this.PostFinished == null)
        return;
      this.PostFinished((object) this, new ScreenPostFinishedArgs(Item));
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// SetDevice must come first, because the device signature selects the rights entry.
  /// </summary>
  public void SetAutorization(AccessRights AccessRights)
  {
    // When the access rights have no entry for this device's signature, _authorize_screen keeps
    // its current value.
    TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(this._device.Signature);
    if (device == null)
      return;
    // The screen is looked up by the full type name, the same string Signature returns.
    string fullName = this.GetType().FullName;
    this._authorize_screen = device.GetScreen(fullName);
  }

  public Screen ScreenAutorization => this._authorize_screen;

  public void SetDevice(Device Device)
  {
    this._device = Device;
    this._assistant.SetDevice(Device);
  }

  public bool IsValidate() => this.IsValidate(false);

  /// <summary>
  /// ValidateChildren runs the Validating handlers of the bound checkbox and of both grids.
  /// </summary>
  public bool IsValidate(bool ForceIgnoreSave)
  {
    // The force flag applies only during this ValidateChildren call and is always reset
    // afterwards.
    this._assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
    bool flag = this.ValidateChildren();
    this._assistant.ForceIgnoreSaveOnControlsValidating(false);
    return flag;
  }

  /// <summary>
  /// Save state lives in the assistant. Post, the advanced popup merge and Populate with need_save
  /// mark it unsaved.
  /// </summary>
  public bool IsSaved() => this._assistant.Saved;

  public void NeedSave() => this._assistant.NeedSave();

  public void ResetSave() => this._assistant.ResetSave();

  public tagWindowStatus Status => tagWindowStatus.Operational;

  /// <summary>
  /// Only RF learn and RF delete completions are handled here. Other operations are ignored.
  /// </summary>
  public void ExecuteComplied(
    tagOperationType Operation,
    tagPanelStatus status,
    List<object> Arguments)
  {
    switch (Operation)
    {
      case tagOperationType.RFSerialNumberLearn:
        // An add that fails with a keypad serial mismatch is handled like a failed delete: the
        // Canceled event is raised. Other add results are ignored here.
        if (Arguments == null || Arguments.Count <= 0 || !(Arguments[0].GetType() == typeof (tagRFErrorCode)) || (tagRFErrorCode) Arguments[0] != tagRFErrorCode.RF_Rejected)
          break;
        this.RFDeleteAccessoryHandler(tagPanelStatus.Error, Arguments);
        break;
      case tagOperationType.RFDeleteAccessory:
        this.RFDeleteAccessoryHandler(status, Arguments);
        break;
    }
  }

  public bool Editable
  {
    get => this._editable;
    set
    {
      this._editable = value;
      // The RF wake-up panel is locked together with both grids.
      Control[] controls = new Control[3]
      {
        this.glacialListViewKeyPads,
        this.glacialListViewMacro,
        this.panel2
      };
      // While the window is not editable, both grids and the wake-up section are locked. They are
      // unlocked again when Editable is set back to true.
      this._assistant.LockControls(!this._editable, controls);
    }
  }

  public string Signature => this.GetType().FullName;

  public tagAutoReceive AutoReceive => tagAutoReceive.Disabled;

  /// <summary>
  /// The connectivity, security override, resource provider, audio and CDI setters take no action
  /// on this screen.
  /// </summary>
  public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
  {
  }

  public bool Printable => true;

  public bool Verified => true;

  public bool Hidden => false;

  /// <summary>
  /// Highlights cells or rows for the given variant names in either grid. With PopupOnly set,
  /// nothing is highlighted.
  /// </summary>
  public void Popup(ScreenPopupParameters Parameters)
  {
    if (Parameters.PopupOnly)
      return;
    int index1 = 0;
    int index2 = 0;
    int index3 = 0;
    // Each name is looked up separately. Lead 0 marks the keypad grid and lead 1 the macro grid,
    // with row and column indexes into that grid.
    foreach (string variantName in Parameters.VariantNames)
    {
      // Names that are not registered with the assistant are skipped.
      if (this._assistant.SearchElement(variantName, ref index1, ref index2, ref index3))
      {
        if (index1 == 0)
        {
          GLListView glacialListViewKeyPads = this.glacialListViewKeyPads;
          // index2 comes from the assistant's registration and is used directly as the row index.
          GLVItem glvItem = this.glacialListViewKeyPads.Items[index2];
          if (glvItem != null)
          {
            // SelectFullRow highlights the whole row. Otherwise only the matching cell is
            // highlighted.
            if (Parameters.SelectFullRow)
            {
              glacialListViewKeyPads.AddRowSelection(glvItem, Parameters.BackColor, Parameters.ForeColor);
            }
            else
            {
              GLVSubItem subItem = glvItem.SubItems[index3];
              if (subItem != null)
                glacialListViewKeyPads.AddCellSelection(subItem, Parameters.BackColor, Parameters.ForeColor, index3);
            }
          }
        }
        else if (index1 == 1)
        {
          GLListView glacialListView = this.glacialListViewMacro;
          GLVItem glvItem = this.glacialListViewMacro.Items[index2];
          if (glvItem != null)
          {
            if (Parameters.SelectFullRow)
            {
              glacialListView.AddRowSelection(glvItem, Parameters.BackColor, Parameters.ForeColor);
            }
            else
            {
              GLVSubItem subItem = glvItem.SubItems[index3];
              if (subItem != null)
                glacialListView.AddCellSelection(subItem, Parameters.BackColor, Parameters.ForeColor, index3);
            }
          }
        }
      }
    }
  }

  public void SetSecurityOverride(tagSecurityOverride SecurityMode)
  {
  }

  public ScreenTraffic Traffic => new ScreenTraffic();

  public Specific Specific
  {
    get
    {
      // The allocated names list holds only the keypad allocation name.
      return new Specific() { AllocatedNames = { VariantNames.Keypad.Allocated } };
    }
  }

  public bool CanCapture => true;

  public void SetResourceProvider(ResourceManager resource_provider)
  {
  }

  /// <summary>
  /// Builds the printable description: three groups in order (RF wake-up field, keypad grid, macro
  /// grid), then drop-down lists for the hidden per-keypad items. An exception is logged, and
  /// whatever was built is returned, or null if the failure came before the screen was created.
  /// </summary>
  public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
  {
    TeldaNix.Configuration.Forms.Article.Screen screenArticle = null;
    try
    {
      // This separate Assistant is used only to trim label text.
      Assistant assistant = new Assistant();
      screenArticle = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));
      // key1 numbers the groups 1, 2 and 3 in creation order. Each group numbers its own entries
      // from 1.
      int key1 = 1;
      int index1 = 1;
      Group group = new Group(key1++, this.labelControls.Text);
      group.Add(index1, (object) new Filed(index1++, this.checkBoxRFWakeUp, VariantNames.Keypad.RFWakeUp));
      int index2 = 1;
      Group keyPadsGroup = new Group(key1++, this.label5.Text);
      // The grid lists the variant names registered for the keypad grid.
      Grid grid = new Grid(index2, this.glacialListViewKeyPads, this._assistant.GetVariantNames(0, this.glacialListViewKeyPads));
      // The keypad grid's extra article headers are taken from the first group of a throwaway
      // advanced window for row 0.
      AdvancedKeyPadWindow advancedKeyPadWindow = new AdvancedKeyPadWindow(this, 0);
      foreach (Filed index3 in advancedKeyPadWindow.GetGroupsArticle()[0].Items)
        grid.AddColumnHeader(index3.Text, index3.VariantName);
      advancedKeyPadWindow.Dispose();
      keyPadsGroup.Add(index2++, (object) grid);
      int index4 = 1;
      Group group1 = new Group(key1++, assistant.TrimLabelText(this.labelMacro.Text));
      Grid grid1 = new Grid(index4, this.glacialListViewMacro, this._assistant.GetVariantNames(1, this.glacialListViewMacro));
      group1.Add(index4++, (object) grid1);
      screenArticle.Add(group.Index, group);
      screenArticle.Add(keyPadsGroup.Index, keyPadsGroup);
      screenArticle.Add(group1.Index, group1);
      // Without a device, the article has the groups but no drop-down lists.
      if (this._device != null)
      {
        List<DropDownItem> items1 = new List<DropDownItem>();
        for (int index5 = 0; index5 < this._device.Panel.Quantities.WiredOutputs + this._device.Panel.Quantities.X10Outputs; ++index5)
        {
          // The output labels are read with the Stored behaviour they were added with in Populate.
          VariantItem variantItem = this._assistant.Bank.GetItem(VariantNames.IOExpander.GetOutputLabel(index5 + 1), TagItemBehavior.Stored);
          DropDownItem dropDownItem = new DropDownItem((object) (index5 + 1), (string) variantItem.Value);
          items1.Add(dropDownItem);
        }
        List<DropDownItem> items2 = new List<DropDownItem>();
        // Same list as the repeater column in Populate: value 0 for the main panel, then one entry
        // per repeater label.
        items2.Add(new DropDownItem((object) 0, WiCommPro.Globals.DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));
        for (int index6 = 0; index6 < this._device.Panel.Quantities.Repeaters; ++index6)
        {
          VariantItem variantItem = this._bank.GetItem(VariantNames.Repeater.GetLabel(index6 + 1));
          DropDownItem dropDownItem = new DropDownItem((object) (index6 + 1), (string) variantItem.Value);
          items2.Add(dropDownItem);
        }
        // Every keypad gets the same output, door sound, operation mode and repeater choices in
        // the article.
        for (int index7 = 0; index7 < this._device.Panel.Quantities.KeyPads; ++index7)
        {
          screenArticle.AddDropDownItems(VariantNames.Keypad.GetAssignKey1(index7 + 1), items1);
          screenArticle.AddDropDownItems(VariantNames.Keypad.GetAssignKey2(index7 + 1), items1);
          screenArticle.AddDropDownItems(VariantNames.Keypad.GetAssignKey3(index7 + 1), items1);
          screenArticle.AddDropDownItems(VariantNames.Keypad.GetDoorSound(index7 + 1), DropDownResourceManager.GetSlimKeypadDoorSound());
          screenArticle.AddDropDownItems(VariantNames.Keypad.GetOperationMode(index7 + 1), DropDownResourceManager.GetSlimKeypadOperationMode());
          screenArticle.AddDropDownItems(VariantNames.Keypad.AssignToPanelOrRepeater(index7 + 1), items2);
        }
      }
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
    return screenArticle;
  }

  public void SetAudio(List<Glossary> audio_glossaries)
  {
  }

  public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
  {
  }

  /// <summary>
  /// Linkage compares this version with 5.50 for the repeater column, so it must be set before
  /// Populate for that column to be filled.
  /// </summary>
  public void SetDeviceVersion(Decimal deviceVersion) => this.DeviceVer = deviceVersion;

  /// <summary>
  /// Online is read when menus open, so a change affects the next opening.
  /// </summary>
  public void SetOnline(bool online) => this.Online = online;

  public tagWindowIdentifier Identifier => tagWindowIdentifier.DeviceDataWindow;

  /// <summary>
  /// Prepares the embedded editor before a cell is edited. Text columns get the style colours and
  /// the command's range, and drop-down columns get their registered items.
  /// </summary>
  private void OnGlacialListViewBeforeCellEdit(
    object source,
    GLVBeforeEditEventArgs args)
  {
    GLListView gridBasedControl = (GLListView) source;
    int listViewByLead = this.GetLeadByGlacialListView(gridBasedControl);
    // The embedded editor always takes the window font before any per-column setup.
    args.Control.Font = this.Font;
    switch (listViewByLead)
    {
      case 0:
        switch (args.Column)
        {
          case 1:
            TextBox control1 = (TextBox) args.Control;
            control1.BackColor = ColorStylePicker.BackColor;
            control1.ForeColor = ColorStylePicker.ForeColor;
            Command columnCommand1 = this._assistant.GetColumnCommand(listViewByLead, args.Column);
            Collector.SetControlRange(control1, columnCommand1);
            break;
          case 4:
          case 5:
            // Columns 4 and 5 use the drop-downs registered for the function key and repeater
            // columns.
            Collector.Populate((ComboBox) args.Control, this._assistant.GetDropDownResources(listViewByLead, args.Column), true);
            break;
        }
        break;
      case 1:
        switch (args.Column)
        {
          case 2:
            TextBox control2 = (TextBox) args.Control;
            control2.BackColor = ColorStylePicker.BackColor;
            control2.ForeColor = ColorStylePicker.ForeColor;
            Command columnCommand2 = this._assistant.GetColumnCommand(listViewByLead, args.Column);
            Collector.SetControlRange(control2, columnCommand2);
            break;
          case 3:
            TextBox control3 = (TextBox) args.Control;
            control3.BackColor = ColorStylePicker.BackColor;
            control3.ForeColor = ColorStylePicker.ForeColor;
            Command columnCommand3 = this._assistant.GetColumnCommand(listViewByLead, args.Column);
            Collector.SetControlRange(control3, columnCommand3);
            break;
        }
        break;
    }
  }

  /// <summary>
  /// Stores an edited cell value. The row and column come from the event, and the value is
  /// validated before it goes into the bank.
  /// </summary>
  private void OnGlacialListViewAfterCellEdit(
    object source,
    GLVEmbeddedControlEventArgs args)
  {
    try
    {
      GLListView glListView = (GLListView) source;
      int listViewByLead = this.GetLeadByGlacialListView(glListView);
      switch (listViewByLead)
      {
        case 0:
          // An edit is ignored while the grid's row count differs from the panel quantity, that
          // is, while rows are still being built.
          if (this._device.Panel.Quantities.KeyPads != glListView.Items.Count)
            return;
          break;
        case 1:
          // Populate always builds three macro rows, so macro edits are stored only when the
          // panel's Macro quantity is three.
          if (this._device.Panel.Quantities.Macro != glListView.Items.Count)
            return;
          break;
      }
      int index = glListView.Items.IndexOf(args.Item);
      int num1 = args.Column;
      object Value = (object) null;
      Control control = args.Control;
      GLVSubItem subItem = args.Item.SubItems[num1];
      // Drop-down cells yield the DropDownItem value. Text cells yield the raw text. Any other
      // control leaves the value null for validation.
      if (control.GetType() == typeof (GComboBox))
        Value = ((DropDownItem) ((GComboBox) control).SelectedItem).Value;
      else if (control.GetType() == typeof (GTextBox))
        Value = (object) ((GTextBox) control).Text;
      bool valid = this._assistant.ValidateValue(listViewByLead, index, num1, Value);
      if (valid)
        this._assistant.SetValue(listViewByLead, index, num1, Value);
      // The colour and the stored sub-item value are updated even when validation fails. Only
      // SetValue is skipped, so the bank keeps its last valid value.
      Validator.SetColor(subItem, valid);
      this._assistant.StoreSubItemValue(subItem, Value);
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Only the keypad grid subscribes to ItemCheck, and the lead check guards anything else.
  /// </summary>
  private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
  {
    try
    {
      GLListView glListView = (GLListView) source;
      if (this.GetLeadByGlacialListView(glListView) != 0)
        return;
      int index1 = glListView.Items.IndexOf(args.Item);
      int columnIndex = args.ColumnIndex;
      bool isChecked = args.NewCheckValue == CheckState.Checked;
      GLVSubItem subItem = args.Item.SubItems[columnIndex];
      // A checkbox change is written straight to the bank without validation. Only the keypad grid
      // has checkboxes, in column 3.
      this._assistant.SetValue(0, index1, columnIndex, (object) isChecked);
      this._assistant.StoreSubItemValue(subItem, (object) isChecked);
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Tells the caller whether the screen is in order for this bank. ReceiveScreen does the work.
  /// </summary>
  public bool NeedReceive(BankStorage Bank, bool Online)
  {
    return this.ReceiveScreen(Bank, Online);
  }

  /// <summary>
  /// Example: with keypads 1 and 3 holding the same valid code, the scan returns true at keypad 3.
  /// Empty cells never count as duplicates.
  /// </summary>
  private bool DuplicateSerialCode(BankStorage Bank)
  {
    List<string> stringList = new List<string>();
    if (this._device != null)
    {
      for (int index = 0; index < this._device.Panel.Quantities.KeyPads; ++index)
      {
        // Linkage is used here to get the displayed text, so empty or invalid serial codes come
        // back as an empty string and are skipped. Linkage also re-registers the item and
        // refreshes the macro grid state.
        GLVSubItem glvSubItem = this.Linkage(0, index, 2, Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)));
        if (glvSubItem.Text.Length > 0)
        {
          // The first repeated non-empty serial code ends the scan.
          if (stringList.Contains(glvSubItem.Text))
            return true;
          stringList.Add(glvSubItem.Text);
        }
      }
    }
    return false;
  }

  private bool ReceiveScreen(BankStorage Bank, bool Online)
  {
    // With the panel offline, the screen counts as received only when no two keypads share a
    // serial code. With the panel online, a duplicate starts a receive of every located item, and
    // the result is always true.
    bool flag = this.DuplicateSerialCode(Bank);
    if (!Online)
      return !flag;
    if (flag)
    {
      tagOperationResult Result = tagOperationResult.Success;
      // For Receive, GetItems keeps the KPSN items that Send removes.
      List<VariantItem> items = this.GetItems(tagOperationDirection.Receive, ref Result);
      if (items.Count > 0)
      {
        Bundle bundle = Bundle.Generate(this._device, this, items, tagOperationDirection.Receive, tagBundleDestination.Screen);
        this.FireRequestTransferEvent(bundle);
      }
    }
    return true;
  }

  /// <summary>
  /// Maps a grid to its lead for the shared handlers.
  /// </summary>
  private int GetLeadByGlacialListView(GLListView gl_listview)
  {
    int listViewByLead = 0;
    // A grid that is neither list view falls back to lead 0.
    if (gl_listview.Equals((object) this.glacialListViewKeyPads))
      listViewByLead = 0;
    else if (gl_listview.Equals((object) this.glacialListViewMacro))
      listViewByLead = 1;
    return listViewByLead;
  }

  /// <summary>
  /// Inverse of GetLeadByGlacialListView. Any other lead gives null.
  /// </summary>
  private GLListView GetGlacialListViewByLead(int lead)
  {
    GLListView listViewByLead = null;
    if (lead == 0)
      listViewByLead = this.glacialListViewKeyPads;
    else if (lead == 1)
      listViewByLead = this.glacialListViewMacro;
    return listViewByLead;
  }

  /// <summary>
  /// Sets the macro grid menu items. Unlike the keypad menu, it ignores the device version and
  /// locked cells.
  /// </summary>
  private void contextMenuStripGridMacro_Opening(object sender, CancelEventArgs e)
  {
    GLListView glListView = (GLListView) ((ContextMenuStrip) sender).SourceControl;
    int listViewByLead = this.GetLeadByGlacialListView(glListView);
    GLVSubItem currentMouseCell = glListView.GetCurrentMouseCell();
    if (currentMouseCell == null)
    {
      e.Cancel = true;
    }
    else
    {
      bool readonlyColumn = this._assistant.CheckSelectedCellsReadonlyColumn(glListView);
      bool notReadWriteColumn = this._assistant.CheckSelectedCellsNotReadWriteColumn(glListView);
      bool editOnlyColumn = this._assistant.CheckSelectedCellsEditOnlyColumn(glListView);
      // Example: column 2 is edit-only and column 1 is neither read nor written, so a selection on
      // the label or the assigned key disables send and receive. A selection on the macro string
      // alone allows both when online and permitted.
      this.sendMacroGridBasedtoolStripMenuItem.Enabled = this.Online ? this._authorize_screen.AllowSend && !readonlyColumn && !notReadWriteColumn && !editOnlyColumn : false;
      this.receiveMacroGridBasedtoolStripMenuItem.Enabled = this.Online ? this._authorize_screen.AllowReceive && !notReadWriteColumn && !editOnlyColumn : false;
      this.restoreDefaultsMacroGridBasedtoolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults;
      this.copyTextMacroGridBasedtoolStripMenuItem.Enabled = glListView.SelectedCells.Count <= 1;
      this.OpenKeypadMacroGridBasedtoolStripMenuItem.Enabled = false;
      if (listViewByLead != 1)
        return;
      // In the macro grid, the assigned key column (1) turns off restore. Only the macro string
      // column (3) offers the macro keypad editor.
      int index = glListView.SelectedItem.SubItems.IndexOf(currentMouseCell);
      if (index == 1)
      {
        this.restoreDefaultsMacroGridBasedtoolStripMenuItem.Enabled = false;
        this.copyTextMacroGridBasedtoolStripMenuItem.Enabled = glListView.SelectedCells.Count <= 1;
      }
      else
      {
        if (index != 3)
          return;
        this.OpenKeypadMacroGridBasedtoolStripMenuItem.Enabled = true;
      }
    }
  }

  /// <summary>
  /// Opens the MacroKeypad editor on the macro cell under the mouse.
  /// </summary>
  private void OpenKeypadMacroGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      int lead = 1;
      Control gridBased = this.GetGridBased(lead);
      if (gridBased == null)
        return;
      GLListView glListView = (GLListView) gridBased;
      // The cell is taken before the dialog and used again after it.
      GLVSubItem currentMouseCell = glListView.GetCurrentMouseCell();
      string text = string.Empty;
      if (currentMouseCell != null)
        text = currentMouseCell.Text;
      // The dialog gets this window, through which it can call FromMacroKeypad2Edit and
      // ValidateMacroChars.
      MacroKeypad macroKeypad = new MacroKeypad(text, this);
      if (macroKeypad.ShowDialog() == DialogResult.OK)
      {
        GLVItem selectedItem = glListView.SelectedItem;
        if (selectedItem != null)
        {
          int index1 = glListView.Items.IndexOf(selectedItem);
          int index2 = selectedItem.SubItems.IndexOf(currentMouseCell);
          // The value is read back from the cell after the dialog, because the dialog writes its
          // text there through FromMacroKeypad2Edit.
          object Value = (object) currentMouseCell.Text;
          // Despite its name, this flag holds the validation result and decides whether the value
          // is stored.
          bool ignoreSave = this._assistant.ValidateValue(lead, index1, index2, Value);
          if (ignoreSave)
            this._assistant.SetValue(lead, index1, index2, Value);
          Validator.SetColor(currentMouseCell, ignoreSave);
          this._assistant.StoreSubItemValue(currentMouseCell, Value);
        }
      }
      macroKeypad.Dispose();
      // The cell selection is cleared whether or not the dialog returned OK.
      glListView.ClearCellSelection();
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Sends the grid cells or row under the menu after checking the grid's values.
  /// </summary>
  private void sendGridBasedByLead(int lead)
  {
    try
    {
      Control gridBased = this.GetGridBased(lead);
      if (gridBased == null)
        return;
      GLListView listViewByLead = (GLListView) gridBased;
      bool validate = this._assistant.ValidateChildren(lead, listViewByLead);
      // A row-number click (column 0) is sent even when grid validation fails. A cell selection
      // must validate first.
      if (!(listViewByLead.GetCurrentMouseCellColumn() == 0 | validate))
      {
        ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        Bundle allBundle = this.GenerateBundleAll(lead, gridBased, tagOperationDirection.Send);
        this.FireRequestTransferEvent(allBundle);
        listViewByLead.ClearCellSelection();
      }
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  private void sendMacroGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    this.sendGridBasedByLead(1);
  }

  private void receiveMacroGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    this.receiveGridBasedByLead(1);
  }

  /// <summary>
  /// Receive does no local validation before building the bundle.
  /// </summary>
  private void receiveGridBasedByLead(int lead)
  {
    try
    {
      Control gridBased = this.GetGridBased(lead);
      if (gridBased == null)
        return;
      Bundle allBundle = this.GenerateBundleAll(lead, gridBased, tagOperationDirection.Receive);
      this.FireRequestTransferEvent(allBundle);
      ((GLListView) gridBased).ClearCellSelection();
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// Used by the macro menu. The keypad menu has its own handler with the same steps.
  /// </summary>
  private void restoreDefaultsGridBased(int lead)
  {
    try
    {
      Control gridBased = this.GetGridBased(lead);
      if (gridBased == null)
        return;
      Bundle allBundle = this.GenerateBundleAll(lead, gridBased, tagOperationDirection.RestoreDefaults);
      this.FireRequestTransferEvent(allBundle);
      ((GLListView) gridBased).ClearCellSelection();
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  private void restoreDefaultsMacroGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    this.restoreDefaultsGridBased(1);
  }

  /// <summary>
  /// Copies the assistant's clip text for the grid under the menu. An empty text leaves the
  /// clipboard as it was.
  /// </summary>
  private void copyTextGridBased(int lead)
  {
    try
    {
      Control gridBased = this.GetGridBased(lead);
      if (gridBased == null)
        return;
      string text = this._assistant.ClipText(gridBased);
      if (text.Length <= 0)
        return;
      Clipboard.SetText(text);
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  private void copyTextMacroGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
  {
    this.copyTextGridBased(1);
  }

  /// <summary>
  /// Called by the MacroKeypad dialog. Only the cell text changes here. The bank is updated by the
  /// handler that opened the dialog.
  /// </summary>
  public void FromMacroKeypad2Edit(string text)
  {
    try
    {
      int lead = 1;
      Control gridBased = this.GetGridBased(lead);
      if (gridBased == null)
        return;
      // The text goes into the macro cell under the mouse. Without a cell under the mouse, nothing
      // changes.
      GLVSubItem currentMouseCell = ((GLListView) gridBased).GetCurrentMouseCell();
      if (currentMouseCell == null)
        return;
      currentMouseCell.Text = text;
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
  }

  /// <summary>
  /// The text is validated against the macro cell under the mouse, but it is not stored. The result
  /// is false when no row is selected or the check throws.
  /// </summary>
  public bool ValidateMacroChars(string input)
  {
    // Despite its name, this holds the validation result that is returned.
    bool ignoreSave = false;
    try
    {
      int lead = 1;
      Control gridBased = this.GetGridBased(lead);
      if (gridBased != null)
      {
        GLListView glListView = (GLListView) gridBased;
        GLVSubItem currentMouseCell = glListView.GetCurrentMouseCell();
        GLVItem selectedItem = glListView.SelectedItem;
        if (selectedItem != null)
        {
          int index1 = glListView.Items.IndexOf(selectedItem);
          int index2 = selectedItem.SubItems.IndexOf(currentMouseCell);
          object Value = (object) input;
          ignoreSave = this._assistant.ValidateValue(lead, index1, index2, Value);
        }
      }
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
    return ignoreSave;
  }

  /// <summary>
  /// Returns null for any object passed.
  /// </summary>
  public VariantItem GetItemByControl(object obj) => null;

  /// <summary>
  /// Decides whether a version-dependent item applies, by checking its command's version rule
  /// against DeviceVer.
  /// </summary>
  private bool VersionEnable(VariantItem vi)
  {
    bool flag = true;
    // An item with no command, or a failed lookup, counts as supported.
    try
    {
      Command command = this._assistant.GetCommand(vi);
      // The item is hidden only when a command exists and rejects the current device version.
      if (command != null && !command.VersionValidation.IsValid(this.DeviceVer))
        flag = false;
    }
    catch (Exception ex)
    {
      KeyPadsWindow._RalnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
    }
    return flag;
  }

  /// <summary>
  /// components owns the three context menus, so they are disposed with it.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Designer layout: the RF wake-up section, the keypad grid with six columns, the macro grid with
  /// four, the three context menus, and the grid wiring for cell edits, checks and validation.
  /// InitializeGUI then overrides some grid flags. The window is top-most, and AutoValidate allows
  /// focus changes.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = (IContainer) new System.ComponentModel.Container();
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (KeyPadsWindow));
    GLVColumn glvColumn1 = new GLVColumn();
    GLVColumn glvColumn2 = new GLVColumn();
    GLVColumn glvColumn3 = new GLVColumn();
    GLVColumn glvColumn4 = new GLVColumn();
    GLVColumn glvColumn5 = new GLVColumn();
    GLVColumn glvColumn6 = new GLVColumn();
    GLVColumn glvColumn7 = new GLVColumn();
    GLVColumn glvColumn8 = new GLVColumn();
    GLVColumn glvColumn9 = new GLVColumn();
    GLVColumn glvColumn10 = new GLVColumn();
    this.panel2 = new Panel();
    this.panel3 = new Panel();
    this.panel4 = new Panel();
    this.checkBoxRFWakeUp = new CheckBox();
    this.contextMenuStripControlBased = new ContextMenuStrip(this.components);
    this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
    this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
    this.toolStripMenuItem1 = new ToolStripSeparator();
    this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator2 = new ToolStripSeparator();
    this.copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
    this.panel5 = new Panel();
    this.labelControls = new Label();
    this.panel6 = new Panel();
    this.panel7 = new Panel();
    this.panel8 = new Panel();
    this.panel9 = new Panel();
    this.glacialListViewKeyPads = new GLListView();
    this.contextMenuStripGridBased = new ContextMenuStrip(this.components);
    this.sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator1 = new ToolStripSeparator();
    this.restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator3 = new ToolStripSeparator();
    this.additionaltoolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator4 = new ToolStripSeparator();
    this.copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator5 = new ToolStripSeparator();
    this.deleteGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.panel10 = new Panel();
    this.label5 = new Label();
    this.panel11 = new Panel();
    this.panel1 = new Panel();
    this.panelMacro = new Panel();
    this.panelMacroTable = new Panel();
    this.glacialListViewMacro = new GLListView();
    this.contextMenuStripGridMacro = new ContextMenuStrip(this.components);
    this.sendMacroGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.receiveMacroGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator6 = new ToolStripSeparator();
    this.restoreDefaultsMacroGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator7 = new ToolStripSeparator();
    this.copyTextMacroGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.toolStripSeparator9 = new ToolStripSeparator();
    this.OpenKeypadMacroGridBasedtoolStripMenuItem = new ToolStripMenuItem();
    this.panel14 = new Panel();
    this.labelMacro = new Label();
    this.panel15 = new Panel();
    this.panel2.SuspendLayout();
    this.panel3.SuspendLayout();
    this.panel4.SuspendLayout();
    this.contextMenuStripControlBased.SuspendLayout();
    this.panel5.SuspendLayout();
    this.panel7.SuspendLayout();
    this.panel8.SuspendLayout();
    this.panel9.SuspendLayout();
    this.contextMenuStripGridBased.SuspendLayout();
    this.panel10.SuspendLayout();
    this.panel1.SuspendLayout();
    this.panelMacro.SuspendLayout();
    this.panelMacroTable.SuspendLayout();
    this.contextMenuStripGridMacro.SuspendLayout();
    this.panel14.SuspendLayout();
    this.SuspendLayout();
    this.panel2.Controls.Add((Control) this.panel3);
    componentResourceManager.ApplyResources((object) this.panel2, "panel2");
    this.panel2.Name = "panel2";
    this.panel3.BorderStyle = BorderStyle.FixedSingle;
    this.panel3.Controls.Add((Control) this.panel4);
    this.panel3.Controls.Add((Control) this.panel5);
    componentResourceManager.ApplyResources((object) this.panel3, "panel3");
    this.panel3.Name = "panel3";
    this.panel4.BackColor = Color.FromArgb(250, 250, 250);
    this.panel4.Controls.Add((Control) this.checkBoxRFWakeUp);
    componentResourceManager.ApplyResources((object) this.panel4, "panel4");
    this.panel4.Name = "panel4";
    componentResourceManager.ApplyResources((object) this.checkBoxRFWakeUp, "checkBoxRFWakeUp");
    this.checkBoxRFWakeUp.ContextMenuStrip = this.contextMenuStripControlBased;
    this.checkBoxRFWakeUp.Name = "checkBoxRFWakeUp";
    this.checkBoxRFWakeUp.UseVisualStyleBackColor = true;
    componentResourceManager.ApplyResources((object) this.contextMenuStripControlBased, "contextMenuStripControlBased");
    this.contextMenuStripControlBased.Items.AddRange(new ToolStripItem[6]
    {
      (ToolStripItem) this.sendControlBasedToolStripMenuItem,
      (ToolStripItem) this.receiveControlBasedToolStripMenuItem,
      (ToolStripItem) this.toolStripMenuItem1,
      (ToolStripItem) this.restoreDefaultsControlBasedToolStripMenuItem,
      (ToolStripItem) this.toolStripSeparator2,
      (ToolStripItem) this.copyTextControlBasedToolStripMenuItem
    });
    this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
    this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
    this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
    this.toolStripMenuItem1.Name = "toolStripMenuItem1";
    componentResourceManager.ApplyResources((object) this.toolStripMenuItem1, "toolStripMenuItem1");
    this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
    this.toolStripSeparator2.Name = "toolStripSeparator2";
    componentResourceManager.ApplyResources((object) this.toolStripSeparator2, "toolStripSeparator2");
    this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
    this.panel5.BackColor = Color.FromArgb(218, 228, 238);
    this.panel5.Controls.Add((Control) this.labelControls);
    this.panel5.Controls.Add((Control) this.panel6);
    componentResourceManager.ApplyResources((object) this.panel5, "panel5");
    this.panel5.Name = "panel5";
    componentResourceManager.ApplyResources((object) this.labelControls, "labelControls");
    this.labelControls.BackColor = Color.FromArgb(218, 228, 238);
    this.labelControls.Name = "labelControls";
    componentResourceManager.ApplyResources((object) this.panel6, "panel6");
    this.panel6.Name = "panel6";
    this.panel7.Controls.Add((Control) this.panel8);
    componentResourceManager.ApplyResources((object) this.panel7, "panel7");
    this.panel7.Name = "panel7";
    this.panel8.BorderStyle = BorderStyle.FixedSingle;
    this.panel8.Controls.Add((Control) this.panel9);
    this.panel8.Controls.Add((Control) this.panel10);
    componentResourceManager.ApplyResources((object) this.panel8, "panel8");
    this.panel8.Name = "panel8";
    this.panel9.BackColor = Color.FromArgb(250, 250, 250);
    this.panel9.Controls.Add((Control) this.glacialListViewKeyPads);
    componentResourceManager.ApplyResources((object) this.panel9, "panel9");
    this.panel9.Name = "panel9";
    this.glacialListViewKeyPads.ActivateRowHeader = false;
    this.glacialListViewKeyPads.ActiveCellSelection = true;
    this.glacialListViewKeyPads.AllowReadonlyColumnSelection = true;
    this.glacialListViewKeyPads.AlternateBackground = Color.FromArgb(244, 245, 246);
    this.glacialListViewKeyPads.AlternatingColors = true;
    this.glacialListViewKeyPads.AutoHeight = true;
    this.glacialListViewKeyPads.BackColor = Color.FromArgb(250, 250, 250);
    this.glacialListViewKeyPads.BorderStyle = BorderStyle.FixedSingle;
    glvColumn1.ImageIndex = -1;
    glvColumn1.Name = "ColumnNo";
    glvColumn1.Width = 45;
    glvColumn2.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
    glvColumn2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.WhenSelected;
    glvColumn2.ImageIndex = -1;
    glvColumn2.Name = "ColumnLabel";
    glvColumn2.Width = 120;
    glvColumn3.ImageIndex = -1;
    glvColumn3.Name = "ColumnSerial";
    glvColumn3.Width = 110;
    glvColumn4.CheckBoxAlign = HorizontalAlignment.Center;
    glvColumn4.CheckBoxes = true;
    glvColumn4.ImageIndex = -1;
    glvColumn4.Name = "ColumnEmergancyKeys";
    glvColumn4.Width = 148;
    glvColumn5.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
    glvColumn5.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.WhenSelected;
    glvColumn5.ImageIndex = -1;
    glvColumn5.Name = "ColumnFunctionKey";
    glvColumn5.Width = 125;
    glvColumn6.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
    glvColumn6.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.WhenSelected;
    glvColumn6.ImageIndex = -1;
    glvColumn6.Name = "ColumnRepeaterAssignTo";
    glvColumn6.Width = 120;
    this.glacialListViewKeyPads.Columns.AddRange(new GLVColumn[6]
    {
      glvColumn1,
      glvColumn2,
      glvColumn3,
      glvColumn4,
      glvColumn5,
      glvColumn6
    });
    this.glacialListViewKeyPads.ContextMenuStrip = this.contextMenuStripGridBased;
    this.glacialListViewKeyPads.ControlStyle = GLVControlStyles.SuperFlat;
    componentResourceManager.ApplyResources((object) this.glacialListViewKeyPads, "glacialListViewKeyPads");
    this.glacialListViewKeyPads.DrawSortArrows = false;
    this.glacialListViewKeyPads.ForeColor = Color.FromArgb(51, 51, 51);
    this.glacialListViewKeyPads.GridColor = Color.FromArgb(203, 208, 212);
    this.glacialListViewKeyPads.HeaderHeight = 21;
    this.glacialListViewKeyPads.HotItemTracking = true;
    this.glacialListViewKeyPads.HotTrackingColor = Color.FromArgb(173, 213, 235);
    this.glacialListViewKeyPads.Name = "glacialListViewKeyPads";
    this.glacialListViewKeyPads.ReadOnly = false;
    this.glacialListViewKeyPads.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
    this.glacialListViewKeyPads.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
    this.glacialListViewKeyPads.SelectedTextColor = Color.FromArgb(250, 250, 250);
    this.glacialListViewKeyPads.SelectionColor = Color.FromArgb(51, 151, 204);
    this.glacialListViewKeyPads.ShowFocusRect = false;
    this.glacialListViewKeyPads.SnapLastColumn = true;
    this.glacialListViewKeyPads.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
    this.glacialListViewKeyPads.WordWrap = true;
    this.glacialListViewKeyPads.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
    this.glacialListViewKeyPads.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
    this.glacialListViewKeyPads.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
    this.glacialListViewKeyPads.Validating += new CancelEventHandler(this.OnGlacialListViewValidating);
    componentResourceManager.ApplyResources((object) this.contextMenuStripGridBased, "contextMenuStripGridBased");
    this.contextMenuStripGridBased.Items.AddRange(new ToolStripItem[10]
    {
      (ToolStripItem) this.sendGridBasedtoolStripMenuItem,
      (ToolStripItem) this.receiveGridBasedtoolStripMenuItem,
      (ToolStripItem) this.toolStripSeparator1,
      (ToolStripItem) this.restoreDefaultsGridBasedtoolStripMenuItem,
      (ToolStripItem) this.toolStripSeparator3,
      (ToolStripItem) this.additionaltoolStripMenuItem,
      (ToolStripItem) this.toolStripSeparator4,
      (ToolStripItem) this.copyTextGridBasedtoolStripMenuItem,
      (ToolStripItem) this.toolStripSeparator5,
      (ToolStripItem) this.deleteGridBasedtoolStripMenuItem
    });
    this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
    this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
    this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
    this.toolStripSeparator1.Name = "toolStripSeparator1";
    componentResourceManager.ApplyResources((object) this.toolStripSeparator1, "toolStripSeparator1");
    this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
    this.toolStripSeparator3.Name = "toolStripSeparator3";
    componentResourceManager.ApplyResources((object) this.toolStripSeparator3, "toolStripSeparator3");
    componentResourceManager.ApplyResources((object) this.additionaltoolStripMenuItem, "additionaltoolStripMenuItem");
    this.additionaltoolStripMenuItem.Name = "additionaltoolStripMenuItem";
    this.toolStripSeparator4.Name = "toolStripSeparator4";
    componentResourceManager.ApplyResources((object) this.toolStripSeparator4, "toolStripSeparator4");
    this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
    this.toolStripSeparator5.Name = "toolStripSeparator5";
    componentResourceManager.ApplyResources((object) this.toolStripSeparator5, "toolStripSeparator5");
    this.deleteGridBasedtoolStripMenuItem.Name = "deleteGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.deleteGridBasedtoolStripMenuItem, "deleteGridBasedtoolStripMenuItem");
    this.panel10.BackColor = Color.FromArgb(218, 228, 238);
    this.panel10.Controls.Add((Control) this.label5);
    this.panel10.Controls.Add((Control) this.panel11);
    componentResourceManager.ApplyResources((object) this.panel10, "panel10");
    this.panel10.Name = "panel10";
    componentResourceManager.ApplyResources((object) this.label5, "label5");
    this.label5.BackColor = Color.FromArgb(218, 228, 238);
    this.label5.Name = "label5";
    componentResourceManager.ApplyResources((object) this.panel11, "panel11");
    this.panel11.Name = "panel11";
    this.panel1.Controls.Add((Control) this.panelMacro);
    componentResourceManager.ApplyResources((object) this.panel1, "panel1");
    this.panel1.Name = "panel1";
    this.panelMacro.BorderStyle = BorderStyle.FixedSingle;
    this.panelMacro.Controls.Add((Control) this.panelMacroTable);
    this.panelMacro.Controls.Add((Control) this.panel14);
    componentResourceManager.ApplyResources((object) this.panelMacro, "panelMacro");
    this.panelMacro.Name = "panelMacro";
    this.panelMacroTable.BackColor = Color.FromArgb(250, 250, 250);
    this.panelMacroTable.Controls.Add((Control) this.glacialListViewMacro);
    componentResourceManager.ApplyResources((object) this.panelMacroTable, "panelMacroTable");
    this.panelMacroTable.Name = "panelMacroTable";
    this.glacialListViewMacro.ActivateRowHeader = false;
    this.glacialListViewMacro.ActiveCellSelection = true;
    this.glacialListViewMacro.AllowReadonlyColumnSelection = true;
    this.glacialListViewMacro.AlternateBackground = Color.FromArgb(244, 245, 246);
    this.glacialListViewMacro.AlternatingColors = true;
    this.glacialListViewMacro.AutoHeight = true;
    this.glacialListViewMacro.BackColor = Color.FromArgb(250, 250, 250);
    this.glacialListViewMacro.BorderStyle = BorderStyle.FixedSingle;
    glvColumn7.ImageIndex = -1;
    glvColumn7.Name = "ColumnNo";
    glvColumn7.Width = 45;
    glvColumn8.ImageIndex = -1;
    glvColumn8.Name = "AssignKey";
    glvColumn8.Width = 120;
    glvColumn9.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
    glvColumn9.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.WhenSelected;
    glvColumn9.ImageIndex = -1;
    glvColumn9.Name = "ColumnLabel";
    glvColumn9.Width = 120;
    glvColumn10.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
    glvColumn10.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.WhenSelected;
    glvColumn10.ImageIndex = -1;
    glvColumn10.Name = "MacroString";
    glvColumn10.Width = 385;
    this.glacialListViewMacro.Columns.AddRange(new GLVColumn[4]
    {
      glvColumn7,
      glvColumn8,
      glvColumn9,
      glvColumn10
    });
    this.glacialListViewMacro.ContextMenuStrip = this.contextMenuStripGridMacro;
    this.glacialListViewMacro.ControlStyle = GLVControlStyles.SuperFlat;
    componentResourceManager.ApplyResources((object) this.glacialListViewMacro, "glacialListViewMacro");
    this.glacialListViewMacro.DrawSortArrows = false;
    this.glacialListViewMacro.ForeColor = Color.FromArgb(51, 51, 51);
    this.glacialListViewMacro.GridColor = Color.FromArgb(203, 208, 212);
    this.glacialListViewMacro.HeaderHeight = 21;
    this.glacialListViewMacro.HotItemTracking = true;
    this.glacialListViewMacro.HotTrackingColor = Color.FromArgb(173, 213, 235);
    this.glacialListViewMacro.Name = "glacialListViewMacro";
    this.glacialListViewMacro.ReadOnly = false;
    this.glacialListViewMacro.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
    this.glacialListViewMacro.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
    this.glacialListViewMacro.SelectedTextColor = Color.FromArgb(250, 250, 250);
    this.glacialListViewMacro.SelectionColor = Color.FromArgb(51, 151, 204);
    this.glacialListViewMacro.ShowFocusRect = false;
    this.glacialListViewMacro.SnapLastColumn = true;
    this.glacialListViewMacro.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
    this.glacialListViewMacro.WordWrap = true;
    this.glacialListViewMacro.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
    this.glacialListViewMacro.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
    this.glacialListViewMacro.Validating += new CancelEventHandler(this.OnGlacialListViewValidating);
    componentResourceManager.ApplyResources((object) this.contextMenuStripGridMacro, "contextMenuStripGridMacro");
    this.contextMenuStripGridMacro.Items.AddRange(new ToolStripItem[8]
    {
      (ToolStripItem) this.sendMacroGridBasedtoolStripMenuItem,
      (ToolStripItem) this.receiveMacroGridBasedtoolStripMenuItem,
      (ToolStripItem) this.toolStripSeparator6,
      (ToolStripItem) this.restoreDefaultsMacroGridBasedtoolStripMenuItem,
      (ToolStripItem) this.toolStripSeparator7,
      (ToolStripItem) this.copyTextMacroGridBasedtoolStripMenuItem,
      (ToolStripItem) this.toolStripSeparator9,
      (ToolStripItem) this.OpenKeypadMacroGridBasedtoolStripMenuItem
    });
    this.contextMenuStripGridMacro.Name = "contextMenuStripControlBased";
    this.contextMenuStripGridMacro.Opening += new CancelEventHandler(this.contextMenuStripGridMacro_Opening);
    this.sendMacroGridBasedtoolStripMenuItem.Name = "sendMacroGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.sendMacroGridBasedtoolStripMenuItem, "sendMacroGridBasedtoolStripMenuItem");
    this.receiveMacroGridBasedtoolStripMenuItem.Name = "receiveMacroGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.receiveMacroGridBasedtoolStripMenuItem, "receiveMacroGridBasedtoolStripMenuItem");
    this.toolStripSeparator6.Name = "toolStripSeparator6";
    componentResourceManager.ApplyResources((object) this.toolStripSeparator6, "toolStripSeparator6");
    this.restoreDefaultsMacroGridBasedtoolStripMenuItem.Name = "restoreDefaultsMacroGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.restoreDefaultsMacroGridBasedtoolStripMenuItem, "restoreDefaultsMacroGridBasedtoolStripMenuItem");
    this.toolStripSeparator7.Name = "toolStripSeparator7";
    componentResourceManager.ApplyResources((object) this.toolStripSeparator7, "toolStripSeparator7");
    this.copyTextMacroGridBasedtoolStripMenuItem.Name = "copyTextMacroGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.copyTextMacroGridBasedtoolStripMenuItem, "copyTextMacroGridBasedtoolStripMenuItem");
    this.toolStripSeparator9.Name = "toolStripSeparator9";
    componentResourceManager.ApplyResources((object) this.toolStripSeparator9, "toolStripSeparator9");
    this.OpenKeypadMacroGridBasedtoolStripMenuItem.Name = "OpenKeypadMacroGridBasedtoolStripMenuItem";
    componentResourceManager.ApplyResources((object) this.OpenKeypadMacroGridBasedtoolStripMenuItem, "OpenKeypadMacroGridBasedtoolStripMenuItem");
    this.panel14.BackColor = Color.FromArgb(218, 228, 238);
    this.panel14.Controls.Add((Control) this.labelMacro);
    this.panel14.Controls.Add((Control) this.panel15);
    componentResourceManager.ApplyResources((object) this.panel14, "panel14");
    this.panel14.Name = "panel14";
    componentResourceManager.ApplyResources((object) this.labelMacro, "labelMacro");
    this.labelMacro.BackColor = Color.FromArgb(218, 228, 238);
    this.labelMacro.Name = "labelMacro";
    componentResourceManager.ApplyResources((object) this.panel15, "panel15");
    this.panel15.Name = "panel15";
    this.AutoScaleMode = AutoScaleMode.None;
    this.AutoValidate = AutoValidate.EnableAllowFocusChange;
    this.BackColor = Color.FromArgb(240, 240, 240);
    componentResourceManager.ApplyResources((object) this, "$this");
    this.Controls.Add((Control) this.panel1);
    this.Controls.Add((Control) this.panel7);
    this.Controls.Add((Control) this.panel2);
    this.ForeColor = Color.FromArgb(51, 51, 51);
    this.Name = nameof (KeyPadsWindow);
    this.ShowInTaskbar = false;
    this.TopMost = true;
    this.panel2.ResumeLayout(false);
    this.panel3.ResumeLayout(false);
    this.panel4.ResumeLayout(false);
    this.panel4.PerformLayout();
    this.contextMenuStripControlBased.ResumeLayout(false);
    this.panel5.ResumeLayout(false);
    this.panel5.PerformLayout();
    this.panel7.ResumeLayout(false);
    this.panel8.ResumeLayout(false);
    this.panel9.ResumeLayout(false);
    this.contextMenuStripGridBased.ResumeLayout(false);
    this.panel10.ResumeLayout(false);
    this.panel10.PerformLayout();
    this.panel1.ResumeLayout(false);
    this.panelMacro.ResumeLayout(false);
    this.panelMacroTable.ResumeLayout(false);
    this.contextMenuStripGridMacro.ResumeLayout(false);
    this.panel14.ResumeLayout(false);
    this.panel14.PerformLayout();
    this.ResumeLayout(false);
  }

  /// <summary>
  /// Forwards the interface property to the inherited ExitProgrammingFlag.
  /// </summary>
  bool IScreen.ExitProgrammingFlag
  {
    get => base.ExitProgrammingFlag;
    set => base.ExitProgrammingFlag = value;
  }
}
