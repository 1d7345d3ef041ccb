/*
 * Shows one grid row per repeater of the current device, with columns for number, label, serial
 * code and supervision, each bound to a bank variant item through an Assistant. The host first
 * calls SetDevice, SetAutorization, SetDeviceVersion and SetOnline, then Populate with a bank;
 * Populate builds the rows, and Post refreshes single cells later. Cell edits and checkbox changes
 * flow back into the Assistant. The context menu builds bundles and raises RequestTransfer for
 * send, receive and restore defaults. Delete raises RequestExecute and shows an operations dialog;
 * the host reports the outcome through ExecuteComplied, which becomes a Finished or Canceled
 * event.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Reflection;
using System;
using System.Drawing;
using System.Resources;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Services;
using WiCommPro.Properties;

using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.BaseClass;
using System.ComponentModel;
using TeldaNix.Configuration.Services.Parsers;
using WiCommPro.Globals;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Engine;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
  public class RepeaterWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider, IOperationEventNotification
  {
    #region Members

    /// <summary>
    /// Grid column indexes, matching the order of the four columns added in InitializeComponent.
    /// Column 0 holds the 1-based row number and is never linked to a bank item.
    /// </summary>
    private const int COLUMN_INDEX_NUMBER = 0;
    private const int COLUMN_INDEX_LABEL = 1;
    private const int COLUMN_INDEX_SERIAL_CODE = 2;
    private const int COLUMN_INDEX_SUPERVISION = 3;

    /// <summary>
    /// A new Guid per instance. It is sent in RequestExecuteArgs and in the registration so the
    /// host can route results back to this screen.
    /// </summary>
    private Guid _screen_id;
    private TeldaNix.Configuration.Data.Device.Device _device;
    /// <summary>
    /// Holds the row/column-to-variant-item links that Linkage registers, plus the saved/unsaved
    /// state. Most reads and writes of bank values go through it.
    /// </summary>
    private Assistant _assistant;
    /// <summary>
    /// Changed only by SetOnline. It gates Send, Receive and both delete menu items, and picks
    /// between the offline and online paths in ReceiveScreen.
    /// </summary>
    private bool Online;
    private bool _editable;
    /// <summary>
    /// Set by SetDeviceVersion and stays 0 until then. VersionEnable checks command version rules
    /// against it.
    /// </summary>
    private decimal DeviceVer;

    /// <summary>
    /// Stays null until SetAutorization finds both the device and this screen in the access rights.
    /// The context menu Opening handler reads its Allow flags.
    /// </summary>
    private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
    private KeyStroke _key_stroke;

    private string ModuleName;
    private string ClassName;
    /// <summary>
    /// SetDeviceVersion compares the reported device version against this threshold to enable or
    /// disable this screen's navigation entry.
    /// </summary>
    private const decimal PanelVersionSupportRepeater = 5.50m;
    /// <summary>
    /// Static, so every instance shares the logger fetched on first construction. The class name is
    /// set on it only that first time.
    /// </summary>
    private static RalnotixLoggingClass _RalnotixLoggingClass;

    // 
    // Banking
    // 
    private BankStorage _bank;

    private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager;

    private System.ComponentModel.IContainer components;

    public event RequestExecuteEventHandler RequestExecute;
    public event RequestBankSaveEventHandler RequestBankSave;
    public event RequestTransferEventHandler RequestTransfer;
    public event ScreenPopulateFinishedEventHandler PopulateFinished;
    public event ScreenPostFinishedEventHandler PostFinished;
    public event RequestScreenPopupEventHandler RequestScreenPopup;
    public event RequestAuditEventHandler RequestAudit;
    public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
    public event EventHandler Finished;
    public event EventHandler Canceled;
    public RepeaterWindow()
    {
      _screen_id = System.Guid.NewGuid();
      _device = null;
      _assistant = new Assistant();
      Online = false;
      _editable = true;
      _authorize_screen = null;
      _key_stroke = new KeyStroke();
      DeviceVer = 0m;

      _cdi_manager = null;

      // ClassName becomes the prefix of every log entry, through FunctionName.
      ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
      ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;
      if (_RalnotixLoggingClass == null)
      {
        // Fetches the shared logger object stored in the current AppDomain's data under the key
        // "LOG4NET".
        _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
        _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
      }
      // InitializeComponent must run first, because the next three calls use the grid and menu
      // items it creates. InitializeGUI runs afterwards, so its WordWrap, AlternatingColors and
      // ActivateRowHeader values replace the designer's.
      InitializeComponent();
      InitializeGUI();
      InitializeContextMenus();
      PopulateGlacialListViewEmbeddedControlTemplate();
    }
    #endregion
    #region Properties

    public bool IsScreenInFocus { get; set; }

    #endregion Methods
    #region Methods

    #region Common Methods

    /// <summary>
    /// Return function naem with class name
    /// </summary>
    /// <param name="funcName">Function name (MethodBase.GetCurrentMethod().Name)</param>
    /// <returns></returns>
    public string FunctionName(string funcName)
    {
      // Example: with ClassName "RepeaterWindow", FunctionName("Post") returns
      // "RepeaterWindow.Post".
      return String.Format("{0}.{1}", ClassName, funcName);
    }

    private void InitializeGUI()
    {
      glListViewRepeater.WordWrap = false;
      glListViewRepeater.AlternatingColors = false;
      glListViewRepeater.ActivateRowHeader = true;

      // Makes the serial code column read-only in the grid. The Opening handler and
      // OnGlacialListViewValidating both consult the read-only columns.
      glListViewRepeater.AddReadOnlyColumn(COLUMN_INDEX_SERIAL_CODE);
      glListViewRepeater.ActivateTransparentSelection();
      glListViewRepeater.SetResourceExtension(GlacialExtension.ResourceManager);
      glListViewRepeater.SetKeyStroke(_key_stroke);
    }
    private void InitializeContextMenus()
    {
      contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);

      sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
      receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
      restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
      copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
      deleteGridBasedtoolStripMenuItem.Click += new EventHandler(deleteGridBasedtoolStripMenuItem_Click);
      // Both delete items share one handler, which tells them apart by comparing the sender with
      // DeleteAndMoveDevicesToMainToolStripMenuItem.
      DeleteAndMoveDevicesToMainToolStripMenuItem.Click += new EventHandler(deleteGridBasedtoolStripMenuItem_Click);
    }
    private void PopulateGlacialListViewEmbeddedControlTemplate()
    {
      // Replaces the designer's AutoHeight = true.
      glListViewRepeater.AutoHeight = false;
    }
    #endregion

    //****************************************************************
    //	Ver 3 Function
    //****************************************************************
    #region Ver 3 Function

    #region CDI
    #region Delete Accessory
    private void RFDeleteAccessoryHandler(tagPanelStatus status, List<Object> Arguments)
    {
      // Turns the panel status of a delete operation into a screen event: Cancel and Error raise
      // Canceled, and every other status raises Finished. GUI.WaitProcess is called both before
      // and after the event.
      GUI.WaitProcess();

      switch (status)
      {
        case tagPanelStatus.Cancel:
          FireCanceledEvent();
          GUI.WaitProcess();
          break;

        case tagPanelStatus.Error:
          FireCanceledEvent();
          GUI.WaitProcess();
          break;
        default:
          FireFinishedEvent();
          GUI.WaitProcess();
          break;
      }
    }
    #endregion
    #endregion
    #region Bundles

    /// <summary>
    /// Fire an event to request a transfer event.	
    /// </summary>
    /// <param name="bundle">The bundle to transfer.</param>
    public void FireRequestTransferEvent(Bundle bundle)
    {
      // Does nothing when the bundle is null or nobody has subscribed.
      if (bundle != null && RequestTransfer != null)
      {
        // Fire an event to request a transfer.
        RequestTransfer(this, new RequestTransferArgs(bundle));
      }
    }
    #endregion

    #region Event
    private void FireRequestExecuteEvent(tagOperationType opp, List<Object> args)
    {
      if (RequestExecute != null)
      {
        // The arguments carry ScreenId, which lets the host answer through ExecuteComplied on this
        // same screen.
        RequestExecute(this, new RequestExecuteArgs(this.ScreenId, opp, args));
      }
    }
    private void FireFinishedEvent()
    {
      if (Finished != null)
      {
        Finished(this, EventArgs.Empty);
      }
    }

    private void FireCanceledEvent()
    {
      if (Canceled != null)
      {
        Canceled(this, EventArgs.Empty);
      }
    }
    #endregion

    #endregion Methods
    #region IPanelProgram Members
    private void LoadAccessoryDefaults(int index, bool isDeleteAndMoveDevicesFromRepeaterToMainAction)
    {
      #region Retrieve Default Items From CDI
      // Builds a RestoreDefaults bundle addressed to the screen. It holds the default label,
      // serial code, supervision, RSSI diagnostic and version items for the 1-based repeater
      // index.
      Bundle bundle = Bundle.Generate(_device, this, null, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);

      bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Repeater.GetLabel(index)));
      bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Repeater.GetSerialCode(index)));
      bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Repeater.GetSupervision(index)));
      bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetRepeaterRSSI(index)));
      bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Repeater.GetVersion(index)));

      // For delete-and-move, the reset assignment items of devices tied to this repeater are added
      // to the same bundle, so every reset travels in one transfer.
      if(isDeleteAndMoveDevicesFromRepeaterToMainAction)
      {
        MoveDevicesToMainPanelAfterDeleteRepeater(index, bundle);
      }

      FireRequestTransferEvent(bundle);
      #endregion
    }

    #endregion

    #region Grid-Based ContextMenu Methods

    private Control GetGridBased()
    {
      // The control on which the context menu was opened. It can be null, and the callers check
      // for that.
      return contextMenuStripGridBased.SourceControl;
    }

    /// <summary>
    /// Handles the Send operation for the Delete Accessory operation of Grid-Based Context Menu.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void deleteGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      DialogResult answer = DialogResult.None;

      // True only when the sender is the delete-and-move item. This flag picks the confirmation
      // text and is later copied into the RF operation.
      var isDeleteAndMoveDevicesFromRepeaterToMainAction = this.IsDeleteAndMoveDevicesFromRepeaterToMainAction(sender);
      if( isDeleteAndMoveDevicesFromRepeaterToMainAction )
      {
        answer = ExMessageBox.Show(Resources.DELETER_RF_DEVICE_AND_MOVE_TO_MAIN_PANEL_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      }
      else
      {
        answer = ExMessageBox.Show(Resources.DELETER_RF_DEVICE_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      }

      if (answer == DialogResult.Yes)
      {
        GLListView control =  glListViewRepeater;
        GLVItem item = control.SelectedItem;
        if (item != null)
        {
          // Grid items are 0-based and variant names are 1-based, so the first row maps to
          // repeater 1.
          int index = control.Items.IndexOf(item) + 1;
          // Reads the serial code from the Assistant's item rather than from the cell text.
          // Linkage can display an empty cell when ValidateEmptySerialCode returns false.
          String serial_code = (String)_assistant.GetItem(VariantNames.Repeater.GetSerialCode(index)).Value;
          var opt = tagOperationType.RFDeleteAccessory;
          RFOperation operation = new RFOperation(serial_code,index);
          operation.RepeaterDeleteAndMoveDevicesToMainOperation = isDeleteAndMoveDevicesFromRepeaterToMainAction;          
          List<Object> arguments = new List<object>();
          arguments.Add(operation);
          
          // The execute request goes out before RFOperationsWindow opens, and the dialog's result
          // decides what follows.
          FireRequestExecuteEvent(opt, arguments);

          RFOperationsWindow dialog = new RFOperationsWindow(this, opt);
          answer = dialog.ShowDialog();
          dialog.Dispose();
          // OK restores the repeater's defaults, and optionally the assignments that point to it.
          // Abort sends only a Cancel request. Any other result sends Cancel and also shows a
          // warning.
          if (answer == DialogResult.OK)
          {
            GUI.WaitProcess();
            LoadAccessoryDefaults(index, isDeleteAndMoveDevicesFromRepeaterToMainAction);
          }
          else if(answer == DialogResult.Abort)
          {
            FireRequestExecuteEvent(tagOperationType.Cancel, null);
          }
          else
          {
            FireRequestExecuteEvent(tagOperationType.Cancel, null);
            ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }
      }
    }
    /// <summary>
    /// Handles the Restore Defaults operation for the Grid-Based Context Menu.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      var control = this.GetGridBased();
      if (control != null)
      {
        // A RestoreDefaults bundle for the clicked cell or row is sent, and then the grid's cell
        // selection is cleared.
        var bundle = this.GenerateBundleAll(control, tagOperationDirection.RestoreDefaults);
        FireRequestTransferEvent(bundle);
        ((TeldaNix.Configuration.Forms.Controls.GLListView)control).ClearCellSelection();
      }
    }
    /// <summary>
    /// Handles the Receive operation for the Grid-Based Context Menu.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      var control = this.GetGridBased();
      if (control != null)
      {
        // Same flow as Restore Defaults, but with the Receive direction.
        var bundle = this.GenerateBundleAll(control, tagOperationDirection.Receive);
        FireRequestTransferEvent(bundle);
        ((TeldaNix.Configuration.Forms.Controls.GLListView)control).ClearCellSelection();
      }
    }

    private Bundle GenerateBundleAll(Control control, tagOperationDirection direction)
    {
      // When the mouse is over the number column (0), the whole-row GenerateBandleAll is used.
      // Over any other column, GenerateBandle is used.
      return glListViewRepeater.GetCurrentMouseCellColumn() != 0 ? _assistant.GenerateBandle(this, control, direction) : _assistant.GenerateBandleAll(this, control, direction);
    }

    /// <summary>
    /// Handles the Copy operation for the Grid-Based Context Menu.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        Control control = this.GetGridBased();
        if (control != null)
        {
          // An empty string leaves the clipboard unchanged. Clipboard and other exceptions are
          // logged and not rethrown.
          string s = _assistant.ClipText(control);
          if (s.Length > 0)
          {
            Clipboard.SetText(s);
          }
        }
      }
      catch (Exception ex)
      {
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
    }

    /// <summary>
    /// Handles the Send operation for the Grid-Based Context Menu.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      var control = GetGridBased();
      if (control != null)
      {
        // Validation runs before any bundle is built. Because the condition below uses the
        // non-short-circuit |, both operands are always evaluated.
        Boolean result = _assistant.ValidateChildren((GLListView)control);

        // From the number column, the bundle is sent even when validation fails. Anywhere else, a
        // failed validation shows the invalid-data warning instead.
        if ((glListViewRepeater.GetCurrentMouseCellColumn() == COLUMN_INDEX_NUMBER) | result)
        {
          var bundle = this.GenerateBundleAll(control, tagOperationDirection.Send);
          FireRequestTransferEvent(bundle);
          ((TeldaNix.Configuration.Forms.Controls.GLListView)control).ClearCellSelection();
        }
        else
        {
          // Data isn't valid
          ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

    /// <summary>
    /// Grid-Base - event fired just before grid-based control context menu opened.
    /// When menu's closed quickly, may receive this event but no control-based menu, so ignore.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
    {
      // The menu is attached only to glListViewRepeater, so SourceControl is cast to GLListView.
      GLListView listview = (GLListView)((ContextMenuStrip)sender).SourceControl;
      
      // Right-clicking outside any cell cancels the menu, so no item state is computed.
      if (listview.GetCurrentMouseCell() == null)
      {
        e.Cancel = true;
        return;
      }

      // When this returns true, Send and Restore Defaults are disabled, because the selection
      // involves the read-only column.
      Boolean result = _assistant.CheckSelectedCellsReadonlyColumn(listview);

      // While offline, Send and Receive stay disabled whatever the rights allow. Restore Defaults
      // does not depend on Online.
      sendGridBasedtoolStripMenuItem.Enabled = (Online ? _authorize_screen.AllowSend && !result : false);
      receiveGridBasedtoolStripMenuItem.Enabled = (Online ? _authorize_screen.AllowReceive : false);
      restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !result;
      // Copy is allowed only when at most one cell is selected.
      copyTextGridBasedtoolStripMenuItem.Enabled = listview.SelectedCells.Count <= 1;
      // Both delete items start disabled. They are enabled only when a row is selected, the screen
      // is online, and that row's serial code passes accessory serial validation.
      deleteGridBasedtoolStripMenuItem.Enabled = false;
      DeleteAndMoveDevicesToMainToolStripMenuItem.Enabled = false;
      GLVItem item = listview.SelectedItem;
      if (item != null)
      {
        int i = listview.Items.IndexOf(item);
        if (i > -1)
        {
          int index = i + 1;
          var serial_code = new SerialCode((String)_assistant.GetItem(VariantNames.Repeater.GetSerialCode(index)).Value, tagSerialLogic.Accessories);
          deleteGridBasedtoolStripMenuItem.Enabled = this.Online & serial_code.Validate();
          DeleteAndMoveDevicesToMainToolStripMenuItem.Enabled = this.Online & serial_code.Validate();
        }
      }

    }
    #endregion

    /// <summary>
    ///		Link a control with variant item.
    /// </summary>
    /// <param name="row">The table row.</param>
    /// <param name="column">The table column.</param>
    /// <param name="item">The variant item.</param>
    /// <returns>SubItem.</returns>
    private GLVSubItem Linkage(int row, int column, VariantItem item)
    {
      // Builds the display sub item for one bank item: text for label, checkbox for supervision,
      // and text for serial code. It then registers the row/column link with the Assistant so
      // SearchElement and SetValue can map cells back to items. A null item produces a sub item
      // colored as invalid and creates no link. Exceptions, such as a failed cast of Value, are
      // logged, and a partially filled sub item is still returned.
      GLVSubItem sub_item = new GLVSubItem();
      SerializeTypeConvert stc = new SerializeTypeConvert();
      Boolean InputCheck = true;
      try
      {
        if (item != null)
        {
          switch (column)
          {
            case (COLUMN_INDEX_LABEL):
              sub_item.Text = (String)item.Value;
              break;
            case (COLUMN_INDEX_SUPERVISION):
              sub_item.Checked = (bool)item.Value;
              break;
            case (COLUMN_INDEX_SERIAL_CODE):
              string serialcode = (String)item.Value;
              string displayserialcode = !_assistant.ValidateEmptySerialCode(serialcode) ? string.Empty : serialcode;
              sub_item.Text = displayserialcode;
              // The serial column is colored without input checking, which matches its read-only
              // state.
              InputCheck = false;
              break;
          }
          Validator.SetColor(sub_item, item, InputCheck);
          _assistant.Linkage(row, column, item);
          _assistant.StoreSubItemValue(sub_item, item);
        }
        else
        {
          Validator.SetColor(sub_item, false);
        }
      }
      catch (Exception ex)
      {
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
      return sub_item;
    }
    /// <summary>
    /// Enable the control that matches the panel version.
    /// </summary>
    /// <returns>Version enable.</returns>
    private Boolean VersionEnable(VariantItem vi)
    {
      // Returns true unless a command exists for the item and its version rule rejects DeviceVer.
      // Errors are logged and leave the result true. Before SetDeviceVersion runs, the check is
      // against version 0.
      Boolean isValid = true;
      try
      {
        Command cmd = _assistant.GetCommand(vi);
        if (cmd != null && !cmd.VersionValidation.IsValid(DeviceVer))
        {
          isValid = false;
        }
      }
      catch (Exception ex)
      {
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
      return isValid;
    }
    #region Event handlers
    #region GlacialListView
    private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
    {
      Boolean validation = true;
      GLListView control = (GLListView)sender;

      // Re-validates the stored value of every non-number cell through the Assistant and colors
      // each cell. If any cell is invalid, the event is canceled, which makes the form's
      // ValidateChildren in IsValidate return false.
      foreach (GLVItem item in control.Items)
      {
        int row = control.Items.IndexOf(item);

        foreach (GLVSubItem sub_item in item.SubItems)
        {
          int column = item.SubItems.IndexOf(sub_item);

          if (column != 0)
          {
            Object value = _assistant.GetSubItemValue(sub_item);
            Boolean valid = _assistant.Validate(row, column, value);
            validation &= valid;
            // Read-only columns are colored without input checking, the same way Linkage does it.
            Boolean inputcheck = !control.IsReadOnlyColumn(column);
            Validator.SetColor(sub_item, valid, inputcheck);
          }
        }
      }
      if (!validation)
      {
        e.Cancel = true;
      }
    }

    #endregion
    #endregion
    #endregion

    #region IScreen Members

    public Guid ScreenId
    {
      get
      {
        return _screen_id;
      }
    }

    public bool OnlineBinding
    {
      get { return false; }
    }

    public List<VariantItem> GetItems(tagOperationDirection Direction)
    {
      tagOperationResult result = tagOperationResult.Success;

      return this.GetItems(Direction, ref result);
    }

    public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
    {
      // Returns only the serial-code item of every repeater, taken from the bank. Example: 4
      // repeaters give 4 items, named with indexes 1 to 4.
      if (Direction == tagOperationDirection.SendTransactionWithSN)
      {
        List<VariantItem> delete_list = new List<VariantItem>();
        for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
        {
          VariantItem variant_item = _bank.GetItem(VariantNames.Repeater.GetSerialCode(i + 1));
          delete_list.Add(variant_item);
        }
        return delete_list;
      }
      else
      {
        // Otherwise it returns the Assistant's normal items. Send drops every item whose name
        // starts with "RPSN". Receive adds the bank's clock command item.
        List<VariantItem> items = _assistant.GetItems(TagItemFilter.NormalOnly, false);
        if (Direction == tagOperationDirection.Send)
        {
          items.RemoveAll(
            delegate(VariantItem item)
            {
              return item.VariantName.StartsWith("RPSN");
            }
          );
        }
        else if (Direction == tagOperationDirection.Receive)
        {
          items.Add(_bank.GetItem(CommandsText.CommandClock));
        }
        return items;
      }
    }

    public Registration Populate(BankStorage Bank)
    {
      return this.Populate(Bank, false, tagPopulationDispatch.Unknown);
    }

    public Registration Populate(BankStorage Bank, Boolean need_save, tagPopulationDispatch dispatcher)
    {
      // Layout is suspended while the rows are rebuilt. need_save, PopulateFinished and the
      // returned registration happen even when no device is set and no rows are built.
      _assistant.SuspendLayout(this);
      SerializeTypeConvert stc = new SerializeTypeConvert();
      if (_device != null)
      {
        _bank = Bank;

        // Rows are rebuilt from scratch, one per repeater. Example: with 3 repeaters, rows 0 to 2
        // are linked to names with indexes 1 to 3.
        glListViewRepeater.Items.Clear();
        for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
        {
          GLVItem item = new GLVItem();
          GLVSubItem subitem0 = new GLVSubItem(stc.ToString(i + 1));
          GLVSubItem subitem1 = Linkage(i, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1)));          
          GLVSubItem subitem2 = Linkage(i, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem(VariantNames.Repeater.GetSerialCode(i + 1)));
          GLVSubItem subitem3 = Linkage(i, COLUMN_INDEX_SUPERVISION, Bank.GetItem(VariantNames.Repeater.GetSupervision(i + 1)));
          item.SubItems.Add(subitem0);
          item.SubItems.Add(subitem1);
          item.SubItems.Add(subitem2);
          item.SubItems.Add(subitem3);
          glListViewRepeater.Items.Add(item);
        }
      }
      _assistant.ResumeLayout(this);
      if (need_save)
      {
        _assistant.NeedSave();
      }
      if (PopulateFinished != null)
      {
        PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
      }

      return _assistant.GenerateRegistration(ScreenId,Hidden);
    }

    /// <summary>
    /// need_save is ignored, and the Bundle overload it calls does nothing.
    /// </summary>
    public void Populate(Bundle Bundle, Boolean need_save)
    {
      Populate(Bundle);
    }
    public void Populate(Bundle Bundle)
    {

    }

    public void Post(VariantItem Item)
    {
      int row = 0;
      int column = 0;
      // If the item is linked to a cell, the cell is rebuilt through Linkage, swapped into the
      // grid, and the screen is marked unsaved. PostFinished is raised whether or not a cell was
      // found.
      if (_assistant.SearchElement(Item, ref row, ref column))
      {
        GLVSubItem sub_item = Linkage(row, column, Item);
        GLListView control = glListViewRepeater;
        _assistant.UpdateGLVSubItem(control, row, column, sub_item);
        _assistant.NeedSave();
      }
      if (PostFinished != null)
      {
        PostFinished(this, new ScreenPostFinishedArgs(Item));
      }
    }

    public void SetAutorization(AccessRights AccessRights)
    {
      // Rights are looked up by the device signature, so SetDevice must come first. If the device
      // is not found, _authorize_screen is left as it was.
      TeldaNix.Configuration.Data.Authorization.Device authorize_device = AccessRights.GetDevice(_device.Signature);
      if (authorize_device != null)
      {
        string class_name = this.GetType().FullName;
        _authorize_screen = authorize_device.GetScreen(class_name);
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

    public Boolean IsValidate()
    {
      return this.IsValidate(false);
    }

    public Boolean IsValidate(Boolean ForceIgnoreSave)
    {
      // The force-ignore flag is on only while the form validates, then reset to false so later
      // validations are unaffected.
      _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
      Boolean result = this.ValidateChildren();
      _assistant.ForceIgnoreSaveOnControlsValidating(false);
      return result;
    }
    public bool IsSaved()
    {
      return _assistant.Saved;
    }

    public void NeedSave()
    {
      _assistant.NeedSave();
    }
    public void ResetSave()
    {
      _assistant.ResetSave();
    }
    public tagWindowStatus Status
    {
      get { return tagWindowStatus.Operational; }
    }

    /// <summary>
    /// The host's completion callback. RFSerialNumberLearn is treated as an error, raising
    /// Canceled, only when the first argument is a tagRFErrorCode equal to 1002. RFDeleteAccessory
    /// passes its status through. Every other operation is ignored.
    /// </summary>
    public void ExecuteComplied(tagOperationType Operation, tagPanelStatus status, List<Object> Arguments)
    {
      
      switch (Operation)
      {
        case tagOperationType.RFSerialNumberLearn:
          if (Arguments != null && Arguments.Count > 0 && Arguments[0].GetType() == typeof(tagRFErrorCode) && (int)(tagRFErrorCode)Arguments[0] == 1002)
          {
            RFDeleteAccessoryHandler(tagPanelStatus.Error, Arguments);
          }
          break;

        case tagOperationType.RFDeleteAccessory:
          RFDeleteAccessoryHandler(status, Arguments);
          break;

        default:
          break;
      }
    }

    public bool Editable
    {
      get { return _editable; }
      set
      {
        _editable = value;
        // Locks the grid controls whenever the screen is not editable.
        _assistant.LockControls(!_editable, glListViewRepeater);
      }
    }

    public string Signature
    {
      get { return (this.GetType().FullName); }
    }

    public tagAutoReceive AutoReceive
    {
      get { return tagAutoReceive.OnlyOnce; }
    }

    public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
    {
    }

    public Boolean Printable
    {
      get { return true; }
    }

    public Boolean Verified
    {
      get { return true; }
    }

    public Boolean Hidden
    {
      get { return false; }
    }

    public void Popup(ScreenPopupParameters Parameters)
    {
      // PopupOnly requests return without highlighting anything.
      if (Parameters.PopupOnly)
      {
        return;
      }

      int row = 0;
      int group = 0;
      int column = 0;
      GLListView listview = glListViewRepeater;
      foreach (String name in Parameters.VariantNames)
      {
        // SearchElement's group output is used as the grid row index. A full-row request
        // highlights the row, and any other request highlights only the matching cell, using the
        // given colors.
        if (_assistant.SearchElement(name, ref row, ref group, ref column))
        {
          GLVItem item = glListViewRepeater.Items[group];
          if (item != null)
          {
            if (Parameters.SelectFullRow)
            {
              listview.AddRowSelection(item, Parameters.BackColor, Parameters.ForeColor);
            }
            else
            {
              GLVSubItem sub_item = item.SubItems[column];
              if (sub_item != null)
              {
                listview.AddCellSelection(sub_item, Parameters.BackColor, Parameters.ForeColor, column);
              }
            }
          }
        }
      }
    }

    public void SetSecurityOverride(tagSecurityOverride SecurityMode)
    {
    }

    public ScreenTraffic Traffic
    {
      get
      {
        // Returns a new empty instance on every read.
        return new ScreenTraffic();
      }
    }

    public Specific Specific
    {
      get
      {
        // Built fresh on every read and lists only the repeater allocated name.
        Specific specific = new Specific();
        specific.AllocatedNames.Add(VariantNames.Repeater.Allocated);
        return specific;
      }
    }

    public bool CanCapture
    {
      get { return true; }
    }

    public void SetResourceProvider(ResourceManager resource_provider)
    {
    }

    public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
    {
      // A separate new Assistant is used only to trim the label text. The grid's variant names
      // still come from _assistant.
      Assistant assistant = new Assistant();
      TeldaNix.Configuration.Forms.Article.Screen article = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text));

      // The article has one group, index 1, holding the grid as control 1.
      int group_index = 1;
      int control_index = 1;
      TeldaNix.Configuration.Forms.Article.Group group = new TeldaNix.Configuration.Forms.Article.Group(group_index, String.Empty);
      TeldaNix.Configuration.Forms.Article.Grid grid_based = new TeldaNix.Configuration.Forms.Article.Grid(control_index, glListViewRepeater, _assistant.GetVariantNames(glListViewRepeater));
      group.Add(control_index++, grid_based);

      article.Add(group.Index, group);

      if (_device != null)
      {
        // Builds assignment choices: value 0 with the main panel text, then values 1 to N labeled
        // with each repeater's bank label. Example: two repeaters labeled A and B give {0: main
        // panel, 1: A, 2: B}, and this list is attached to every zone's assignment item. It needs
        // _bank, which Populate sets.
        List<DropDownItem> drop_down_items = new List<DropDownItem>();
        drop_down_items.Add(new DropDownItem(0, DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));
        for (int index = 0; index < _device.Panel.Quantities.Repeaters; index++)
        {
          VariantItem serial_number = _bank.GetItem(VariantNames.Repeater.GetLabel(index + 1));
          DropDownItem drop_down_item = new DropDownItem(index + 1, (String)serial_number.Value);
          drop_down_items.Add(drop_down_item);
        }
        for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
        {
          article.AddDropDownItems(VariantNames.Zone.AssignToPanelOrRepeater(index + 1), drop_down_items);
          
        }
      }

      return article;
    }

    public void SetAudio(List<Glossary> audio_glossaries)
    {
    }

    public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
    {
      _cdi_manager = cdi_manager;
    }

    public void SetDeviceVersion(decimal deviceVersion)
    {
      DeviceVer = deviceVersion;
      // The entry is first enabled, then enabled or disabled by the version check. Example:
      // version 5.40 disables it, and 5.50 enables it.
      string fullname = typeof(RepeaterWindow).FullName;
      this.FireRequestScreenNavigationChange(fullname, tagScreenNavigationChangeOperation.Enabled, true);
      if (deviceVersion < PanelVersionSupportRepeater)
      {
        this.FireRequestScreenNavigationChange(fullname, tagScreenNavigationChangeOperation.Enabled, false);
      }
      else
      {
        this.FireRequestScreenNavigationChange(fullname, tagScreenNavigationChangeOperation.Enabled, true);
      }
    }

    public void FireRequestScreenNavigationChange(String screen_type_name, tagScreenNavigationChangeOperation operation, Object value)
    {
      if (RequestScreenNavigationChange != null)
      {
        RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screen_type_name, operation, value));
      }
    }

    public void SetOnline(bool online)
    {
      Online = online;
    }

    public tagWindowIdentifier Identifier
    {
      get { return tagWindowIdentifier.DeviceDataWindow; }
    }

    #endregion

    #region GlacialListView methods
    private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
    {
      // The embedded editor takes the form's font before any column-specific setup.
      args.Control.Font = this.Font;

      try
      {
        Command cmd;
        switch (args.Column)
        {
          case COLUMN_INDEX_LABEL:
          case COLUMN_INDEX_SERIAL_CODE:
            {
              TextBox textbox = (TextBox)args.Control;
              textbox.BackColor = ColorStylePicker.BackColor;
              textbox.ForeColor = ColorStylePicker.ForeColor;
              // Label and serial text boxes get their color style and an input range taken from
              // the column's command.
              cmd = _assistant.GetColumnCommand(args.Column);
              Collector.SetControlRange(textbox, cmd);
            }
            break;
        }
      }
      catch (Exception ex)
      {
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
    }
    private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
    {
      try
      {
        GLListView list_view = (GLListView)source;
        // Edits are ignored when the row count differs from the repeater quantity. This keeps the
        // row index a direct map to the repeater.
        if (_device.Panel.Quantities.Repeaters != list_view.Items.Count)
        {
          return;
        }

        int row = list_view.Items.IndexOf(args.Item);
        int column = args.Column;
        Object value = null;
        Control control = args.Control;
        GLVSubItem sub_item = args.Item.SubItems[column];
        // The value is read by exact control type, so a subclass matches no branch and the value
        // stays null.
        if (control.GetType() == typeof(GComboBox))
        {
          DropDownItem ddi = (DropDownItem)((GComboBox)control).SelectedItem;
          if (ddi != null)
          {
            value = ddi.Value;
          }
        }
        else if (control.GetType() == typeof(GlacialTemplateNumericUpDown))
        {
          value = ((GlacialTemplateNumericUpDown)control).Value;
        }
        else if (control.GetType() == typeof(GTextBox))
        {
          value = ((GTextBox)control).Text;
        }
        
        // The Assistant receives the value only when it is valid. An invalid value is still stored
        // on the sub item and colored, so OnGlacialListViewValidating will reject it later.
        Boolean validation = _assistant.ValidateValue(row, column, value);
        if (validation)
        {
          _assistant.SetValue(row, column, value);
        }
        Validator.SetColor(sub_item, validation);
        _assistant.StoreSubItemValue(sub_item, value);
      }
      catch (Exception ex)
      {
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
    }
    private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
    {
      try
      {
        int row = ((GLListView)source).Items.IndexOf(args.Item);
        int column = args.ColumnIndex;
        // The checkbox state becomes a bool and is written without validation.
        Boolean value = (args.NewCheckValue == CheckState.Checked);
        GLVSubItem sub_item = args.Item.SubItems[column];
        _assistant.SetValue(row, column, value);
        _assistant.StoreSubItemValue(sub_item, value);
      }
      catch (Exception ex)
      {
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
    }

    #endregion

    #region IHaveBank Membe

    public bool NeedReceive(BankStorage Bank, bool Online)
    {
      return ReceiveScreen(Bank, Online);
    }

    /// <summary>
    /// Checks the repeater serial codes for duplicates, ignoring empty serial codes.
    /// </summary>
    /// <param name="Bank"></param>
    /// <returns></returns>
    private Boolean DuplicateSerialCode(BankStorage Bank)
    {
      // Serial codes are read through Linkage, so codes shown empty are skipped, and each link is
      // re-registered with the Assistant as a side effect. It returns true at the first repeated
      // non-empty text. Example: A, empty, A returns true at the third repeater.
      var coll = new List<String>();
      if (_device != null)
      {
        for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
        {
          GLVSubItem sub_item = Linkage(i, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem(VariantNames.Repeater.GetSerialCode(i + 1)));

          if (sub_item.Text.Length > 0)
          {
            if (coll.Contains(sub_item.Text))
            {
              return true;
            }
            else
              coll.Add(sub_item.Text);     
          }
        }
      }
      return false;
    }

    private Boolean ReceiveScreen(BankStorage Bank, Boolean Online)
    {
      Boolean need_send = false;
      // Offline, it returns false when duplicates exist and true otherwise. Online, duplicates
      // trigger a Receive bundle built from GetItems, and it returns true in every case.
      need_send = DuplicateSerialCode(Bank);

      if (!Online)
      {
        return !(need_send);
      }
      if (need_send)
      {
        tagOperationResult result = tagOperationResult.Success;
        var items = GetItems(tagOperationDirection.Receive, ref result);
        if (items.Count > 0)
        {
          Bundle bundle = Bundle.Generate(_device, this, items, tagOperationDirection.Receive, tagBundleDestination.Screen);

          FireRequestTransferEvent(bundle);
        }
      }
      return true;
    }

    public VariantItem GetItemByControl(object obj)
    {
      return (null);
    }


    #endregion

    private Boolean IsDeleteAndMoveDevicesFromRepeaterToMainAction(object control)
    {
      return (((ToolStripMenuItem)control).Equals(DeleteAndMoveDevicesToMainToolStripMenuItem));
    }

    /// <summary>
    /// For every zone, sounder and keypad, and for the single IO expander, whose assignment value
    /// equals the deleted repeater's index, the default assignment item is added to the bundle.
    /// Values are parsed with Convert.ToInt16 from trimmed text. Example: deleting repeater 2 while
    /// zone 5 holds "2" adds zone 5's default. A parse error is logged, stops the remaining checks,
    /// and keeps the items already added.
    /// </summary>
    private void MoveDevicesToMainPanelAfterDeleteRepeater(int index, Bundle bundle)
    {
      try
      {
        // zone
        for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
        {
          VariantItem assign_to_repeater = _assistant.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(i + 1));
          if (assign_to_repeater != null && assign_to_repeater.Value != null)
          {
            short value = Convert.ToInt16(assign_to_repeater.Value.ToString().Trim());
            if (index == value)
            {
              bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.AssignToPanelOrRepeater(i + 1)));
            }
          }
        }

        // sounder
        for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
        {
          VariantItem assign_to_repeater = _assistant.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(i + 1));
          if (assign_to_repeater != null && assign_to_repeater.Value != null)
          {
            short value = Convert.ToInt16(assign_to_repeater.Value.ToString().Trim());
            if (index == value)
            {
              bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.AssignToPanelOrRepeater(i + 1)));
            }
          }
        }

        // keypad
        for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
        {
          VariantItem assign_to_repeater = _assistant.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(i + 1));
          if (assign_to_repeater != null && assign_to_repeater.Value != null)
          {
            short value = Convert.ToInt16(assign_to_repeater.Value.ToString().Trim());
            if (index == value)
            {
              bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Keypad.AssignToPanelOrRepeater(i + 1)));
            }
          }
        }

        // IO Expander
        VariantItem IOExpanderAssignToRepeater = _assistant.GetItem(VariantNames.IOExpander.AssignToPanelOrRepeater);
        if (IOExpanderAssignToRepeater != null && IOExpanderAssignToRepeater.Value != null)
        {
          short value = Convert.ToInt16(IOExpanderAssignToRepeater.Value.ToString().Trim());
          if (index == value)
          {
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.IOExpander.AssignToPanelOrRepeater));
          }
        }
      }
      catch (Exception ex)
      {
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container, which owns the context menu, before the base form cleans
      // up.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
      GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
      GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
      GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepeaterWindow));
      panelRepeaters = new System.Windows.Forms.Panel();
      glListViewRepeater = new TeldaNix.Configuration.Forms.Controls.GLListView();
      contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(components);
      sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      deleteGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      DeleteAndMoveDevicesToMainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      panelRepeaters.SuspendLayout();
      contextMenuStripGridBased.SuspendLayout();
      SuspendLayout();
      // 
      // panelRepeaters
      // 
      panelRepeaters.Controls.Add(glListViewRepeater);
      resources.ApplyResources(panelRepeaters, "panelRepeaters");
      panelRepeaters.Name = "panelRepeaters";
      // 
      // glListViewRepeater
      // 
      glListViewRepeater.ActivateRowHeader = false;
      glListViewRepeater.ActiveCellSelection = true;
      glListViewRepeater.AllowReadonlyColumnSelection = true;
      glListViewRepeater.AlternateBackground = Color.FromArgb(244, 245, 246);
      glListViewRepeater.AlternatingColors = true;
      glListViewRepeater.AutoHeight = true;
      glListViewRepeater.BackColor = Color.FromArgb(250, 250, 250);
      glListViewRepeater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      GLVColumn1.ImageIndex = -1;
      GLVColumn1.Name = "ColumnNo";
      GLVColumn1.Width = 45;
      GLVColumn2.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
      GLVColumn2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.WhenSelected;
      GLVColumn2.ImageIndex = -1;
      GLVColumn2.Name = "ColumnLabel";
      GLVColumn2.Width = 120;
      GLVColumn3.ImageIndex = -1;
      GLVColumn3.Name = "ColumnSerial";
      GLVColumn3.Width = 110;
      GLVColumn4.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
      GLVColumn4.CheckBoxes = true;
      GLVColumn4.ImageIndex = -1;
      GLVColumn4.Name = "ColumnSupervision";
      GLVColumn4.Width = 142;
      glListViewRepeater.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { GLVColumn1, GLVColumn2, GLVColumn3, GLVColumn4 });
      glListViewRepeater.ContextMenuStrip = contextMenuStripGridBased;
      glListViewRepeater.ControlStyle = GLVControlStyles.SuperFlat;
      resources.ApplyResources(glListViewRepeater, "glListViewRepeater");
      glListViewRepeater.DrawSortArrows = false;
      glListViewRepeater.ForeColor = Color.FromArgb(51, 51, 51);
      glListViewRepeater.GridColor = Color.FromArgb(203, 208, 212);
      glListViewRepeater.HeaderHeight = 21;
      glListViewRepeater.HotItemTracking = true;
      glListViewRepeater.HotTrackingColor = Color.FromArgb(173, 213, 235);
      glListViewRepeater.Name = "glListViewRepeater";
      glListViewRepeater.ReadOnly = false;
      glListViewRepeater.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
      glListViewRepeater.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
      glListViewRepeater.SelectedTextColor = Color.FromArgb(250, 250, 250);
      glListViewRepeater.SelectionColor = Color.FromArgb(51, 151, 204);
      glListViewRepeater.ShowFocusRect = false;
      glListViewRepeater.SnapLastColumn = true;
      glListViewRepeater.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
      glListViewRepeater.WordWrap = true;
      glListViewRepeater.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(OnGlacialListViewAfterCellEdit);
      glListViewRepeater.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(OnGlacialListViewItemCheck);
      glListViewRepeater.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(OnGlacialListViewBeforeCellEdit);
      glListViewRepeater.Validating += new System.ComponentModel.CancelEventHandler(OnGlacialListViewValidating);
      // 
      // contextMenuStripGridBased
      // 
      resources.ApplyResources(contextMenuStripGridBased, "contextMenuStripGridBased");
      contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { sendGridBasedtoolStripMenuItem, receiveGridBasedtoolStripMenuItem, toolStripSeparator1, restoreDefaultsGridBasedtoolStripMenuItem, toolStripSeparator2, copyTextGridBasedtoolStripMenuItem, toolStripSeparator4, deleteGridBasedtoolStripMenuItem, DeleteAndMoveDevicesToMainToolStripMenuItem });
      contextMenuStripGridBased.Name = "contextMenuStripControlBased";
      // 
      // sendGridBasedtoolStripMenuItem
      // 
      sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
      resources.ApplyResources(sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
      // 
      // receiveGridBasedtoolStripMenuItem
      // 
      receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
      resources.ApplyResources(receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
      // 
      // toolStripSeparator1
      // 
      toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
      // 
      // restoreDefaultsGridBasedtoolStripMenuItem
      // 
      restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
      resources.ApplyResources(restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
      // 
      // toolStripSeparator2
      // 
      toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
      // 
      // copyTextGridBasedtoolStripMenuItem
      // 
      copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
      resources.ApplyResources(copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
      // 
      // toolStripSeparator4
      // 
      toolStripSeparator4.Name = "toolStripSeparator4";
      resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
      // 
      // deleteGridBasedtoolStripMenuItem
      // 
      deleteGridBasedtoolStripMenuItem.Name = "deleteGridBasedtoolStripMenuItem";
      resources.ApplyResources(deleteGridBasedtoolStripMenuItem, "deleteGridBasedtoolStripMenuItem");
      // 
      // DeleteAndMoveDevicesToMainToolStripMenuItem
      // 
      DeleteAndMoveDevicesToMainToolStripMenuItem.Name = "DeleteAndMoveDevicesToMainToolStripMenuItem";
      resources.ApplyResources(DeleteAndMoveDevicesToMainToolStripMenuItem, "DeleteAndMoveDevicesToMainToolStripMenuItem");
      // 
      // RepeaterWindow
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      BackColor = Color.FromArgb(240, 240, 240);
      resources.ApplyResources(this, "$this");
      Controls.Add(panelRepeaters);
      ForeColor = Color.FromArgb(51, 51, 51);
      Name = "RepeaterWindow";
      ShowInTaskbar = false;
      TopMost = true;
      panelRepeaters.ResumeLayout(false);
      contextMenuStripGridBased.ResumeLayout(false);
      ResumeLayout(false);

    }

    private System.Windows.Forms.Panel panelRepeaters;
    /// <summary>
    /// The repeater grid. It is created in InitializeComponent, adjusted in InitializeGUI, and
    /// filled in Populate.
    /// </summary>
    private GLListView glListViewRepeater;
    private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
    private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem deleteGridBasedtoolStripMenuItem;
    private ContextMenuStrip contextMenuStripGridBased;
    private ToolStripMenuItem DeleteAndMoveDevicesToMainToolStripMenuItem;


    #endregion

  }
}
