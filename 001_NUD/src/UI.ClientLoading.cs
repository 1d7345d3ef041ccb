/*
 * Manages the client lifecycle in the main form: it lists stored clients in the combo box, creates
 * client records, loads a client into the bank and navigation tree, and releases it again.
 * LoadClient checks the database ownership lock, asks FreeClient to release whatever is open, then
 * shows LoadClientWindow modally. StartLoadClient does the loading itself: it wires device and
 * bank events, fills the bank and its two verification copies, applies per-device adjustments and
 * picks ClientData by device signature. FreeClient undoes that wiring and may prompt to save; if
 * the release is cancelled it reattaches the handlers. The print handlers collect printable
 * screens from the tree and hand them to PrintScreens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DatabaseInterface;
using DatabaseInterface.DatabaseObjectValue;
using NUD.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Resources = NUD.Properties.Resources;

namespace NUD
{
  public partial class UI : FormEx
  {
    /// <summary>
    /// Acts only when a client is loaded and FreeClient agrees to release it. If the save prompt is
    /// cancelled, the viewer, tree and bank stay as they are.
    /// </summary>
    private void closeClientToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (this.GetClientCopy() == null || !this.FreeClient())
        return;
      this.screenViewerUI.Clear();
      this._tree_nav.Clear();
      this._bank.Clear();
      // Idle is the same menu state StartLoadClient sets when a load fails.
      this.EnableMenus(tagOPPMenu.Idle);
    }

    /// <summary>
    /// Toggles the explorer tree panel. The menu check mark follows panel visibility. The button
    /// shows open_tree while the panel is collapsed and close_tree while it is visible.
    /// </summary>
    private void toolStripButtonNavigateTree_Click(object sender, EventArgs e)
    {
      this.splitContainer1.Panel1Collapsed = !this.splitContainer1.Panel1Collapsed;
      this.explorerTreeToolStripMenuItem.Checked = !this.splitContainer1.Panel1Collapsed;
      if (this.splitContainer1.Panel1Collapsed)
        this.toolStripButtonNavigateTree.Image = (Image) Resources.open_tree;
      else
        this.toolStripButtonNavigateTree.Image = (Image) Resources.close_tree;
      GUI.WaitProcess();
    }

    private void printScreenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Prints only the active window, and only when it is an IScreen reporting Printable. In
      // every other case, including no active window being an IScreen, the
      // SCREEN_CANNOTBE_TRANSFER message is shown, except for a null window, which returns
      // silently.
      Form currentWindow = this.GetCurrentWindow();
      if (currentWindow == null)
        return;
      if (this.IsIScreen(currentWindow))
      {
        IScreen screen = (IScreen) currentWindow;
        if (screen.Printable)
        {
          List<IScreen> screenList = new List<IScreen>();
          screenList.Add(screen);
          // UI.IsPopUpWindow is set before every PrintScreens call in this file.
          UI.IsPopUpWindow = true;
          this.PrintScreens(screenList);
        }
        else
          ExMessageBox.Show(Resources.SCREEN_CANNOTBE_TRANSFER, Resources.APP_TITLE);
      }
      else
        ExMessageBox.Show(Resources.SCREEN_CANNOTBE_TRANSFER, Resources.APP_TITLE);
    }

    private void printAllToolStripMenuItem_Click(object sender, EventArgs e)
    {
      decimal devVersion = this.GetDevVersion();
      // A device version of 0 is replaced by -1 before filtering. For example, GetDevVersion
      // returning 0 passes -1, the same value GetNeedSaveScreens uses, while 2.5 is passed
      // unchanged.
      decimal version = devVersion == new decimal(0) ? new decimal(-1) : devVersion;
      List<IScreen> screens = this._tree_nav.GetScreens(tagScreenTraffic.All, version);
      List<IScreen> screenList = new List<IScreen>();
      UI.IsPopUpWindow = true;
      foreach (IScreen screen in screens)
      {
        if (screen.Printable)
          screenList.Add(screen);
      }
      UI.IsPopUpWindow = true;
      this.PrintScreens(screenList);
    }

    private void printSelectionToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Stays -1 unless the bank holds a PNLVER item with a value. In that case its text is
      // converted with ConvertAgilityVersionText2decimal.
      decimal panelVersion = -1M;
      VariantItem varItem = this._bank.GetItem("PNLVER");
      if (varItem != null && varItem.Value != null)
        panelVersion = new CommandVersionValidation().ConvertAgilityVersionText2decimal(varItem.Value.ToString());
      List<IScreen> screens = this._tree_nav.GetScreens(tagScreenTraffic.All, panelVersion);
      List<IScreen> screenList = new List<IScreen>();
      foreach (IScreen screen in screens)
      {
        if (screen.Printable)
          screenList.Add(screen);
      }
      UI.IsPopUpWindow = true;
      // The user picks among the printable screens, and only an OK result prints the selection.
      // The dialog is disposed whether or not OK was chosen.
      ScreenSelectionWindow selectionWindow = new ScreenSelectionWindow(screenList, this, tagOperationDirection.Print);
      if (selectionWindow.ShowDialog() == DialogResult.OK)
      {
        GUI.WaitProcess();
        List<IScreen> selectedScreens = selectionWindow.SelectedScreens;
        this.PrintScreens(selectedScreens);
      }
      selectionWindow.Dispose();
    }

    /// <summary>
    /// Returns the Common folder beside the running executable: for an executable in folder X, the
    /// result is X\Common.
    /// </summary>
    public string GetCommonPath()
    {
      return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Common");
    }

    private void RefreshClientListData()
    {
      // The selected item is captured before rebinding, because PopulateClients replaces the
      // DataSource. It is then reselected by name. FindString returns the first item whose text
      // starts with the name, or -1, which clears the selection.
      ClientItem selectedValue = (ClientItem) this.comboBoxClients.SelectedValue;
      this.PopulateClients();
      if (selectedValue == null)
        return;
      this.comboBoxClients.SelectedIndex = this.comboBoxClients.FindString(selectedValue.Name);
    }

    /// <summary>
    /// Binds the combo box to the given list through a DataTable. TEXT holds the display name and
    /// VALUE holds the ClientItem itself, so SelectedValue yields a ClientItem. An empty list binds
    /// an empty table and disables client navigation.
    /// </summary>
    private void PopulateClients(List<ClientItem> clientsList)
    {
      string functionName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
      UI._ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);
      DataTable dataTable = new DataTable();
      dataTable.Columns.Add("TEXT", typeof (string));
      dataTable.Columns.Add("VALUE", typeof (ClientItem));
      foreach (ClientItem clients in clientsList)
      {
        DataRow row = dataTable.NewRow();
        row["TEXT"] = (object) clients.Name;
        row["VALUE"] = (object) clients;
        dataTable.Rows.Add(row);
      }
      this.comboBoxClients.DisplayMember = "TEXT";
      this.comboBoxClients.ValueMember = "VALUE";
      this.comboBoxClients.DataSource = (object) dataTable;
      this.EnabledClientNavigation(this.comboBoxClients.Items.Count > 0);
      UI._ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
    }

    /// <summary>
    /// Reloads every client from the database into the combo box, using the same TEXT/VALUE layout
    /// as the overload above. A null or empty result clears the box and disables navigation.
    /// Afterwards, the loaded client is reselected. Exceptions are logged and not rethrown.
    /// </summary>
    public void PopulateClients()
    {
      UI._ralnotixLoggingClass.ApplLog.FunctionEnter(nameof (PopulateClients));
      try
      {
        List<ClientDatabaseValue> clientDatabaseValueList = DatabaseEngineProvider.ClientInstance.Enumeration();
        DataTable dataTable = new DataTable();
        dataTable.Columns.Add("TEXT", typeof (string));
        dataTable.Columns.Add("VALUE", typeof (ClientItem));
        if (clientDatabaseValueList != null && clientDatabaseValueList.Count > 0)
        {
          foreach (ClientDatabaseValue clientDatabaseValue in clientDatabaseValueList)
          {
            ClientItem clientItem = new ClientItem(clientDatabaseValue);
            DataRow row = dataTable.NewRow();
            row["TEXT"] = (object) clientItem.Name;
            row["VALUE"] = (object) clientItem;
            dataTable.Rows.Add(row);
          }
          this.comboBoxClients.DisplayMember = "TEXT";
          this.comboBoxClients.ValueMember = "VALUE";
          this.comboBoxClients.DataSource = (object) dataTable;
          this.EnabledClientNavigation(this.comboBoxClients.Items.Count > 0);
        }
        else
        {
          UI._ralnotixLoggingClass.ApplLog.Error("clients table is null");
          if (this.comboBoxClients.Items.Count > 0)
          {
            // DataSource must be set to null before Items.Clear, because WinForms rejects changes
            // to Items while a data source is bound.
            this.comboBoxClients.DataSource = (object) null;
            this.comboBoxClients.Items.Clear();
          }
          this.EnabledClientNavigation(false);
        }
        // Restores the selection to the currently loaded client, so the box keeps showing the open
        // client after a refresh.
        ClientItem client = this.GetClient();
        if (client != null)
          this.comboBoxClients.SelectedIndex = this.comboBoxClients.FindString(client.Name);
      }
      catch (Exception ex)
      {
        UI._ralnotixLoggingClass.ApplLog.Error(ex, nameof (PopulateClients));
      }
      UI._ralnotixLoggingClass.ApplLog.FunctionExit(nameof (PopulateClients));
    }

    /// <summary>
    /// Scans the whole tree (All traffic, version -1) and returns the screens whose IsSaved is
    /// false. The result is an empty list when nothing needs saving.
    /// </summary>
    public List<IScreen> GetNeedSaveScreens()
    {
      List<IScreen> iscreenList = new List<IScreen>();
      List<IScreen> screens = this._tree_nav.GetScreens(tagScreenTraffic.All, new decimal(-1));
      if (screens.Count > 0)
      {
        foreach (IScreen iscreen in screens)
        {
          if (!iscreen.IsSaved())
            iscreenList.Add(iscreen);
        }
      }
      return iscreenList;
    }

    private void CreateNewClient()
    {
      try
      {
        // ClientWindow is shown with the load-after-create option. Nothing happens on cancel apart
        // from disposing the window.
        ClientWindow clientWindow = new ClientWindow(this) { DisplayLoadAfterCreateOption = true };
        if (clientWindow.ShowDialog() == DialogResult.OK)
        {
          GUI.WaitProcess();
          ClientItem clientInformation = clientWindow.ClientInformation;
          // The new client's customer id becomes the stored default setting before the database
          // insert runs.
          Settings.Default.DefaultNewtClient = clientInformation.CustomerId;
          TeldaNix.Configuration.Data.Application.Client clientInstance = DatabaseEngineProvider.ClientInstance;
          // An index of -1 means the field had no single quote, so it was not escaped and needs no
          // restoring after the insert.
          int nameQuoteIndex = -1;
          int commentsQuoteIndex = -1;
          int address1QuoteIndex = -1;
          int address2QuoteIndex = -1;
          string originalName = string.Empty;
          string originalComments = string.Empty;
          string originalAddress1 = string.Empty;
          string originalAddress2 = string.Empty;
          // For the SQL Express engine only, single quotes are doubled in Name, Comments, Address1
          // and Address2 before Add. For example, O'Neil becomes O''Neil, and the original text is
          // kept so it can be restored.
          if (clientInstance.GetIDatabaseEngine.DatabaseEngaineType == TagDatabaseEngaineType.SqlExpressEdition)
          {
            nameQuoteIndex = clientInformation.Name.IndexOf("'");
            if (nameQuoteIndex != -1)
            {
              originalName = clientInformation.Name;
              clientInformation.Name = clientInformation.Name.Replace("'", "''");
            }
            commentsQuoteIndex = clientInformation.Comments.IndexOf("'");
            if (commentsQuoteIndex != -1)
            {
              originalComments = clientInformation.Comments;
              clientInformation.Comments = clientInformation.Comments.Replace("'", "''");
            }
            address1QuoteIndex = clientInformation.Address1.IndexOf("'");
            if (address1QuoteIndex != -1)
            {
              originalAddress1 = clientInformation.Address1;
              clientInformation.Address1 = clientInformation.Address1.Replace("'", "''");
            }
            address2QuoteIndex = clientInformation.Address2.IndexOf("'");
            if (address2QuoteIndex != -1)
            {
              originalAddress2 = clientInformation.Address2;
              clientInformation.Address2 = clientInformation.Address2.Replace("'", "''");
            }
          }
          // Add returns the new client id. Only a positive id counts as success; zero or a
          // negative value shows the failure message.
          int clientId = clientInstance.Add(clientInformation.CustomerId, clientInformation.Name, clientInformation.Account, clientInformation.Address1, clientInformation.Address2, clientInformation.Phone1, clientInformation.Phone2, clientInformation.Installed, clientInformation.DeviceSignature, clientInformation.Connectivity, (IXML) clientInformation.Parameters, clientInformation.Comments);
          if (clientId > 0)
          {
            // The unescaped originals are put back so the audit entry, the combo lookup and
            // LoadClient all see the text as the user typed it.
            if (clientInstance.GetIDatabaseEngine.DatabaseEngaineType == TagDatabaseEngaineType.SqlExpressEdition)
            {
              if (nameQuoteIndex != -1)
                clientInformation.Name = originalName;
              if (commentsQuoteIndex != -1)
                clientInformation.Comments = originalComments;
              if (address1QuoteIndex != -1)
                clientInformation.Address1 = originalAddress1;
              if (address2QuoteIndex != -1)
                clientInformation.Address2 = originalAddress2;
            }
            this.JoinAudit(TagAuditAction.CreateClient, (IXML) new TeldaNix.Configuration.Data.Audit.Additional.Client(clientId, clientInformation.Name));
            // The list is refreshed first, so the new client is already in the combo box when
            // FindString selects it after loading.
            this.PopulateClients();
            if (clientWindow.LoadAfterCreate)
            {
              this.LoadClient(clientInformation, clientId);
              this.comboBoxClients.SelectedIndex = this.comboBoxClients.FindString(clientInformation.Name);
            }
          }
          else
          {
            int num6 = (int) ExMessageBox.Show(Resources.FAILED_TO_GENERATE_CLIENT_ID_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            UI._ralnotixLoggingClass.ApplLog.Error("failed to generate client id");
          }
        }
        clientWindow.Dispose();
      }
      catch (Exception ex)
      {
        UI._ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }

    /// <summary>
    /// Returns true when the open client may be let go, and false when the user cancels or SaveBank
    /// fails. Device and bank handlers are detached before the prompt and reattached only if the
    /// release does not happen. On an exception the error is logged and released is returned as it
    /// stood.
    /// </summary>
    private bool FreeClient()
    {
      bool released = true;
      try
      {
        // Cleared on every call, even when the release is later cancelled.
        this._auto_received_only_once_list.Clear();
        this.buttonHiddenScreens.Enabled = false;
        this.buttonHiddenScreens.Image = (Image) Resources.show_hidden_screen;
        DeviceItem device = this.GetDevice();
        if (device != null)
        {
          Device device1 = device.Device;
          // Removal works because delegates built from the same target and method compare equal to
          // the ones StartLoadClient added.
          device1.SystemStatusDetectorChanged -= new SystemStatusChangeDetectorStatusEventHandler(this.OnDeviceSystemStatusDetectorChanged);
          device1.SystemStatusPartitionChanged -= new SystemStatusChangePartitionStatusEventHandler(this.OnDeviceSystemStatusPartitionChanged);
          device1.SystemStatusTroublesChanged -= new SystemStatusChangeTroublesStatusEventHandler(this.OnDeviceSystemStatusTroublesChanged);
          device1.RequestScreen -= new RequestScreenEventHandler(this.device_RequestScreen);
          device1.UpdateStatusPartition -= new UpdatePartitionStatusEventHandler(this.OnDeviceUpdatePartitionStatus);
          device1.EditedValueChanged -= new FireEditedValueChangedEventHandler(this.OnDeviceEditedValueChanged);
          device1.UpdateBankEventHandlerChange -= new UpdateBankEventHandler(this.OnDeviceUpdateBankEventHandlerChange);
        }
        this._bank.ItemMonitorChanged -= new BankedItemMonitored(this.OnBankItemMonitorChanged);
        this._bank.BankCurrentProgressNotification -= new BankProgressStatus(this.OnBankCurrentProgressNotification);
        List<IScreen> needSaveScreens = this.GetNeedSaveScreens();
        // The save question appears only when some screen is unsaved, the bank reports
        // DataChanged, or application data changed. Otherwise the client is released without
        // asking.
        if (needSaveScreens.Count > 0 || this._bank.DataChanged || this._applicationDataChange)
        {
          DialogResult dialogResult = ExMessageBox.Show(Resources.DATA_NEED_SAVE_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
          GUI.WaitProcess();
          switch (dialogResult)
          {
            case DialogResult.Yes:
              if (this._applicationDataChange)
              {
                this._applicationDataChange = false;
                // The frame is saved before the bank, and its flag is cleared first. SaveBank's
                // result alone decides released, so a failed bank save keeps the client loaded.
                this.SaveFrame();
              }
              if (needSaveScreens.Count > 0 || this._bank.DataChanged)
                released = this.SaveBank(false);
              GUI.WaitProcess();
              break;
            case DialogResult.No:
              // Discarding changes restores the client from _clientDataCopy and drops the
              // application-change flag. The bank itself is not saved.
              this.SetClient(this._clientDataCopy);
              this._applicationDataChange = false;
              break;
            case DialogResult.Cancel:
              released = false;
              break;
          }
        }
        if (!released)
        {
          // Reattaches exactly the handlers removed above, so a cancelled release leaves the
          // client fully wired as before.
          if (device != null)
          {
            device.Device.SystemStatusDetectorChanged += new SystemStatusChangeDetectorStatusEventHandler(this.OnDeviceSystemStatusDetectorChanged);
            device.Device.SystemStatusPartitionChanged += new SystemStatusChangePartitionStatusEventHandler(this.OnDeviceSystemStatusPartitionChanged);
            device.Device.SystemStatusTroublesChanged += new SystemStatusChangeTroublesStatusEventHandler(this.OnDeviceSystemStatusTroublesChanged);
            device.Device.RequestScreen += new RequestScreenEventHandler(this.device_RequestScreen);
            device.Device.UpdateStatusPartition += new UpdatePartitionStatusEventHandler(this.OnDeviceUpdatePartitionStatus);
            device.Device.EditedValueChanged += new FireEditedValueChangedEventHandler(this.OnDeviceEditedValueChanged);
            device.Device.UpdateBankEventHandlerChange += new UpdateBankEventHandler(this.OnDeviceUpdateBankEventHandlerChange);
          }
          this._bank.ItemMonitorChanged += new BankedItemMonitored(this.OnBankItemMonitorChanged);
          this._bank.BankCurrentProgressNotification += new BankProgressStatus(this.OnBankCurrentProgressNotification);
        }
        // The ownership lock is cleared only when the client is released, so a cancelled close
        // keeps the client locked in the database.
        ClientItem client = this.GetClient();
        if (client != null && released)
          DatabaseEngineProvider.ClientInstance.ClearOwnerMachine(client.Id);
      }
      catch (Exception ex)
      {
        UI._ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
      return released;
    }

    private void LoadCopyBank()
    {
      // Replaces the contents of _verify_device_bank with a clone of _bank. A timeout of -1 makes
      // TryEnter wait indefinitely. The lock is released in finally only if it was actually taken.
      bool lockTaken = false;
      try
      {
        Monitor.TryEnter((object) this._verify_device_bank, -1, ref lockTaken);
        if (this._verify_device_bank != null)
        {
          BankStorage clone = (BankStorage) this._bank.CloneBank();
          // Clear runs before AddBank so the copy starts empty before the new clone is added.
          this._verify_device_bank.Clear();
          this._verify_device_bank.AddBank(clone);
        }
        else
          UI._ralnotixLoggingClass.ApplLog.Error("_verify_device_bank is null", this.FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this._verify_device_bank);
      }
    }

    /// <summary>
    /// Does the same as LoadCopyBank for _verify_screen_bank. StartLoadClient calls both back to
    /// back, so the two copies start from the same bank state.
    /// </summary>
    private void LoadScreenCopyBank()
    {
      bool lockTaken = false;
      try
      {
        Monitor.TryEnter((object) this._verify_screen_bank, -1, ref lockTaken);
        if (this._verify_screen_bank != null)
        {
          BankStorage clone = (BankStorage) this._bank.CloneBank();
          this._verify_screen_bank.Clear();
          this._verify_screen_bank.AddBank(clone);
        }
        else
          UI._ralnotixLoggingClass.ApplLog.Error("_verify_screen_bank is null", this.FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this._verify_screen_bank);
      }
    }

    /// <summary>
    /// Under the _bank lock, loads the bank for the client id, device and Installed value. It then
    /// groups variant names by GroupSignature into _crcLists, skipping empty signatures. For
    /// example, items A and B with signature G1 give _crcLists["G1"] = [A, B]. _crcLists is not
    /// cleared here, so names are appended to any existing lists.
    /// </summary>
    private void LoadBank(DeviceItem device_item, ClientItem client_item)
    {
      bool lockTaken = false;
      try
      {
        Monitor.TryEnter((object) this._bank, -1, ref lockTaken);
        // Nothing is loaded or grouped when device_item is null. The items are still grouped when
        // only client_item is null.
        if (device_item != null)
        {
          if (device_item != null && client_item != null)
            this._bank.Load(client_item.Id, device_item.Device, client_item.Installed);
          foreach (VariantItem variantItem in this._bank.Items)
          {
            if (variantItem.GroupSignature.Length > 0)
            {
              if (this._crcLists.ContainsKey(variantItem.GroupSignature))
              {
                this._crcLists[variantItem.GroupSignature].Add(variantItem.VariantName);
              }
              else
              {
                List<string> stringList = new List<string>();
                stringList.Add(variantItem.VariantName);
                this._crcLists.Add(variantItem.GroupSignature, stringList);
              }
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit((object) this._bank);
      }
    }

    /// <summary>
    /// Loads a client into the UI in a fixed order: clear the viewer and tree, take the new id,
    /// wire device events, load the bank, attach bank events, copy the bank, apply per-device
    /// adjustments, then build the tree and open the startup screen. If the device lookup fails,
    /// menus go Idle and an error is queued.
    /// </summary>
    public void StartLoadClient(ClientItem client_item, int new_client_id)
    {
      string functionName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
      UI._ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);
      this._current_customer_id = client_item.CustomerId;
      this.screenViewerUI.Clear();
      GUI.WaitProcess();
      client_item.Id = new_client_id;
      this._tree_nav.Clear();
      // RW132-1 is normalised to RW132 before GetDevice, so the lookup and the signature switch
      // below work with RW132.
      if (client_item.DeviceSignature == "RW132-1")
        client_item.DeviceSignature = "RW132";
      this.UpdateClientDataCopy(client_item);
      DeviceItem deviceItem = this.GetDevice(client_item.DeviceSignature);
      if (deviceItem != null)
      {
        Device device = deviceItem.Device;
        device.SystemStatusDetectorChanged += new SystemStatusChangeDetectorStatusEventHandler(this.OnDeviceSystemStatusDetectorChanged);
        device.SystemStatusPartitionChanged += new SystemStatusChangePartitionStatusEventHandler(this.OnDeviceSystemStatusPartitionChanged);
        device.SystemStatusTroublesChanged += new SystemStatusChangeTroublesStatusEventHandler(this.OnDeviceSystemStatusTroublesChanged);
        device.UpdateStatusPartition += new UpdatePartitionStatusEventHandler(this.OnDeviceUpdatePartitionStatus);
        device.EditedValueChanged += new FireEditedValueChangedEventHandler(this.OnDeviceEditedValueChanged);
        device.UpdateBankEventHandlerChange += new UpdateBankEventHandler(this.OnDeviceUpdateBankEventHandlerChange);
        device.RequestScreen += new RequestScreenEventHandler(this.device_RequestScreen);
        // The customer variant is registered for monitoring before the bank loads, and the
        // defaults are applied at once from the client's customer id. Later changes to that item
        // reach ChangeCustomerDefaults through OnBankItemMonitorChanged.
        if (device.Predefine.Customer.Enabled)
        {
          this._bank.MonitorItems.Add(device.Predefine.Customer.VariantName);
          this.ChangeCustomerDefaults(client_item.CustomerId);
        }
        this.LoadBank(deviceItem, client_item);
        // Bank handlers are attached only after LoadBank has filled the bank, mirroring the detach
        // in FreeClient.
        this._bank.ItemMonitorChanged += new BankedItemMonitored(this.OnBankItemMonitorChanged);
        this._bank.BankCurrentProgressNotification += new BankProgressStatus(this.OnBankCurrentProgressNotification);
        // Both verification copies are taken here, before the device-specific adjustments below
        // change the bank.
        this.LoadCopyBank();
        this.LoadScreenCopyBank();
        if (deviceItem.Device.Signature == TagSignature.RP512.ToString())
          this.UpdateAccessoryQuantitiesOnLoadProsysPlusClientAccordingToClient(client_item);
        if (deviceItem.Device.Signature == TagSignature.RP432MP.ToString())
        {
          DeviceItem device1 = this.GetDevice(client_item.DeviceSignature);
          this.UpdateZoneExpanderQuantity(device1, null);
          this.UpdateOuputExpanderQuantity(device1, null);
        }
        if (deviceItem.Device.Signature == TagSignature.RP432.ToString())
          this.LoadLigthsysPanelType(client_item);
        if (client_item.DeviceSignature == TagSignature.RP432.ToString())
          this.UpdateDefaultAndBankValuesAccordingToLightsysPanelType(true);
        if (deviceItem.Device.Signature == TagSignature.RP432MP.ToString() || deviceItem.Device.Signature == TagSignature.LightSysAir.ToString())
        {
          DeviceItem device1 = this.GetDevice(client_item.DeviceSignature);
          this.UpdateLabelsLength(device1, null, null);
        }
        this._tree_nav.AddClient(client_item, deviceItem, this._logged_user, this._bank, this._cdi_manager, this._communication_manager, this._audio_manager);
        this.EnableMenus(tagOPPMenu.Disconnect);
        this.OnDeviceEditedValueChanged(true);
        GUI.WaitProcess();
        string screenTypeName = deviceItem.Device.Routing.StartupScreen.ScreenTypeName;
        // The startup screen is opened only when the device routing names one.
        if (screenTypeName.Length > 0)
          this._tree_nav.Popup(screenTypeName);
        // Enabled only when the tree reports hidden screens. FreeClient disables the button again.
        this.buttonHiddenScreens.Enabled = this._tree_nav.HiddenScreensCount > 0;
        this.JoinAudit(TagAuditAction.LoadClient, (IXML) new TeldaNix.Configuration.Data.Audit.Additional.Client(client_item.Id, client_item.Name));
        this.ResizeSplitTreeContainer();
      }
      else
      {
        this.EnableMenus(tagOPPMenu.Idle);
        tagErrorId client = tagErrorId.FailedToLoadDprogClient;
        this._error_notifier.Enqueue(client);
        UI._ralnotixLoggingClass.ApplLog.Error(client.ToString(), functionName);
      }
      // This block runs even when the lookup above failed, using the no-argument GetDevice. It
      // maps the device signature to a dicClientData key and to the bank item that carries the
      // version. For example, RP512 gives the key ProsysPlus and the FileSystemVersion item, while
      // RW132, RW232 and RW332 read the Signature item.
      DeviceItem device2 = this.GetDevice();
      if (device2 != null)
      {
        VariantItem variantItem = (VariantItem) null;
        string key = device2.Device.Signature;
        // Enum.Parse throws if the signature is not a TagSignature name, and any enum value not
        // listed hits the default branch and throws.
        switch ((TagSignature) Enum.Parse(typeof (TagSignature), device2.Device.Signature))
        {
          case TagSignature.RW132:
            key = "Agility";
            variantItem = this._bank.GetItem(device2.Device.Predefine.Signature.VariantName);
            break;
          case TagSignature.RP432:
            key = "LightSys";
            variantItem = this._bank.GetItem(device2.Device.Predefine.FileSystemVersion.VariantName);
            break;
          case TagSignature.RP512:
            key = "ProsysPlus";
            variantItem = this._bank.GetItem(device2.Device.Predefine.FileSystemVersion.VariantName);
            break;
          case TagSignature.RP432MP:
            key = "LightSysPlus";
            variantItem = this._bank.GetItem(device2.Device.Predefine.FileSystemVersion.VariantName);
            break;
          case TagSignature.RW232:
            key = "WiComm";
            variantItem = this._bank.GetItem(device2.Device.Predefine.Signature.VariantName);
            break;
          case TagSignature.RW332:
            key = "WiCommPro";
            variantItem = this._bank.GetItem(device2.Device.Predefine.Signature.VariantName);
            break;
          case TagSignature.LightSysAir:
            key = "LightSysAir";
            variantItem = this._bank.GetItem(device2.Device.Predefine.FileSystemVersion.VariantName);
            break;
          default:
            UI._ralnotixLoggingClass.ApplLog.Error("Key for ClientData not found", functionName);
            throw new Exception("Key for ClientData not found");
        }
        if (variantItem != null && variantItem.Value != null)
          this.SetDeviceVersionInScreens(variantItem);
        try
        {
          // A missing key throws from the dictionary indexer. It is logged and rethrown as a plain
          // Exception with the same message as the default branch.
          this.ClientData = this.dicClientData[key];
        }
        catch (Exception)
        {
          UI._ralnotixLoggingClass.ApplLog.Error("Key for ClientData not found", functionName);
          throw new Exception("Key for ClientData not found");
        }
      }
      UI._ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
    }

    private void OnBankCurrentProgressNotification(
      object sender,
      BankProgressStatusEventArgs e)
    {
      try
      {
        // Reacts only to arguments whose window is exactly an ExProgressBox; the GetType
        // comparison also excludes subclasses. The bar advances one step per notification until
        // Done is set.
        if (e == null || e.ProgressWindow == null || e.ProgressWindow.GetType() != typeof (ExProgressBox))
          return;
        ExProgressBox progressWindow = (ExProgressBox) e.ProgressWindow;
        if (e.Done)
          return;
        progressWindow.IncrementProgres();
      }
      catch (Exception ex)
      {
        UI._ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }

    private void ChangeCustomerDefaults(string customer_id)
    {
      ApplicationPoint.SetCustomer(customer_id);
    }

    private void OnBankItemMonitorChanged(object sender, BankedItemMonitorEventArgs e)
    {
      Device device = this.GetDevice().Device;
      // Only a change to the device's customer variant, while the customer predefine is enabled,
      // updates the defaults. The new value is cast to string.
      if (!(e.Name == device.Predefine.Customer.VariantName) || !device.Predefine.Customer.Enabled)
        return;
      this.ChangeCustomerDefaults((string) e.Value);
    }

    /// <summary>
    /// Returns false only when another host holds the lock and the user either declines to override
    /// or lacks the Override right. Otherwise the lock is claimed with this host name and the
    /// user's full name. A missing client, missing owner information or an exception returns true
    /// without claiming.
    /// </summary>
    private bool CheckClientLock(ClientItem clientItem, int newClientId)
    {
      string functionName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
      try
      {
        string hostName = Dns.GetHostName();
        string fullName = this._logged_user.FullName;
        TeldaNix.Configuration.Data.Application.Client clientInstance = DatabaseEngineProvider.ClientInstance;
        if (clientItem != null)
        {
          ClientDatabaseValue ownerMachineInformation = clientInstance.ClientGetOwnerMachineInformation(newClientId);
          if (ownerMachineInformation != null)
          {
            string ownerMachineId = ownerMachineInformation.OwnerMachineId;
            string ownerMachineExtra = ownerMachineInformation.OwnerMachineExtra;
            // For example, owner PC-A seen from host PC-B counts as locked. An empty owner, or the
            // owner being this host, is simply reclaimed.
            if (!string.IsNullOrEmpty(ownerMachineId) && !ownerMachineId.Equals(hostName))
            {
              if (string.IsNullOrEmpty(ownerMachineExtra))
                ownerMachineExtra = string.Empty;
              string computer = ownerMachineId;
              string user = ownerMachineExtra;
              string message1 = string.Format("Client locked by {0},{1}", (object) computer, (object) user);
              UI._ralnotixLoggingClass.ApplLog.Debug(message1, functionName);
              if (this._logged_user.AccessRights.Operation.Override)
              {
                string message2 = Resources.CLIENT_LOCKED_BY + " '" + computer + "\\" + user + "'. " + Resources.OVERRIDE;
                if (ExMessageBox.Show(message2, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                  return false;
                clientInstance.UpdateOwnerMachine(clientItem.Id, hostName, fullName);
              }
              else
              {
                string message2 = Resources.CLIENT_LOCKED_BY + " '" + computer + "\\" + user + "'. ";
                ExMessageBox.Show(message2, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
              }
            }
            else
              clientInstance.UpdateOwnerMachine(clientItem.Id, hostName, fullName);
          }
          else
          {
            UI._ralnotixLoggingClass.ApplLog.Error(string.Format("OwnerMachineID not found in client data Line{0}", (object) "2433"), functionName);
          }
        }
        else
        {
          UI._ralnotixLoggingClass.ApplLog.Error(string.Format("OwnerMachineID not found in client data Line{0}", (object) "2439"), functionName);
        }
      }
      catch (Exception ex)
      {
        UI._ralnotixLoggingClass.ApplLog.Error(ex, functionName);
      }
      return true;
    }

    public void LoadClient(ClientItem client_item, int new_client_id)
    {
      this.FunctionName(MethodInfo.GetCurrentMethod().Name);
      // The lock is checked before FreeClient, so a client locked elsewhere never unloads the one
      // that is open.
      if (!this.CheckClientLock(client_item, new_client_id))
        return;
      if (this.FreeClient())
      {
        // This second call's result is ignored. It re-claims the lock, which FreeClient's
        // ClearOwnerMachine removes when the client being loaded is the one already open.
        this.CheckClientLock(client_item, new_client_id);
        this.StartUILoading();
        // The load runs inside the modal LoadClientWindow, which shows elapsed time and is
        // disposed once it closes.
        LoadClientWindow loadClientWindow = new LoadClientWindow(this, client_item, new_client_id) { DisplayElapsedTime = true };
        loadClientWindow.ShowDialog();
        loadClientWindow.Dispose();
        GUI.WaitProcess();
        // These run only when FreeClient succeeded and the load took place.
        this.SetBaudRateForDirectConnection(client_item);
        this.ShowCcsMessage(client_item.DeviceSignature);
      }
    }
  }
}
