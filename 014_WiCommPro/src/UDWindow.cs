using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;

using WiCommPro.Properties;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
  public partial class UDWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
  {
    // the control's variables
    private System.Guid                   _screen_id;
    private TeldaNix.Configuration.Data.Device.Device _device;
    private Assistant                     _assistant;
    private bool                          Online;
    private bool                          _editable;
    private decimal                       DeviceVer;
    private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
    private TeldaNix.Configuration.Data.Connectivity.Manager CommunicationManager;

    // Declaracion de logging.
    private string    ModuleName;
    private string    ClassName;
    private static    RalnotixLoggingClass _RalnotixLoggingClass = null;

    private const int     COLUMN_INDEX_NUMBER   = 0;
    private const int     COLUMN_INDEX_PHONE    = 1;
    private const int     CALLBACK_PHONE_COUNT  = 3;

    // the event declaration
    public event RequestExecuteEventHandler RequestExecute;
    public event RequestBankSaveEventHandler RequestBankSave;
    public event RequestTransferEventHandler RequestTransfer;
    public event ScreenPopulateFinishedEventHandler PopulateFinished;
    public event ScreenPostFinishedEventHandler PostFinished;
    public event RequestScreenPopupEventHandler RequestScreenPopup;
    public event RequestAuditEventHandler RequestAudit;
    public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
    #region << Constructor Methods >>
    // constructors
    public UDWindow()
    {
      _screen_id = Guid.NewGuid();
      _device = null;
      _assistant = new Assistant();
      Online = false;
      _editable = true;
      _authorize_screen = null;
      CommunicationManager = null;
      DeviceVer = default(decimal);

      // Inicializa objeto logging
      ModuleName = MethodBase.GetCurrentMethod().Module.Name;
      ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
      if (_RalnotixLoggingClass == null)
      {
        // The logger is fetched from AppDomain data under "LOG4NET" and kept in a static field, so
        // every instance shares it, and only the first window sets its class name. The cast
        // expects an object to have been stored under that key before any window is built.
        _RalnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
        _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
      }

      // Order matters. InitializeGUI runs after the designer code, so its grid settings win:
      // WordWrap, AlternatingColors and ActivateRowHeader all end up different from the values in
      // InitializeComponent.
      InitializeComponent();
      InitializeGUI();
      // The context menu handlers are wired here in code rather than in the designer. Wiring them
      // again would make each click send its bundle twice.
      InitializeContextMenus();
    }
    // properties
    public bool                   IsScreenInFocus { get; set; }
    // methods
    public string FunctionName(string funcNameIn)
    {
      string FullName = String.Empty;

      // A null class name or function name gives an empty string, so a log entry never throws
      // here.
      if (ClassName != null && funcNameIn != null)
      {
        FullName = string.Format("{0}.{1}", ClassName, funcNameIn);
      }

      return FullName;
    }
    /// <summary>
    /// Inicializa la interfaz del usuario.
    /// </summary>
    private void InitializeGUI()
    {
      this.glacialListViewPhone.WordWrap = false;
      this.glacialListViewPhone.AlternatingColors = false;
      this.glacialListViewPhone.ActivateRowHeader = true;
      this.glacialListViewPhone.ActivateTransparentSelection();

      //Resource Icons
      this.glacialListViewPhone.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);
    }
    /// <summary>
    /// Inicializa el menuy de contexto; para cada elemento asociar con un manejador de evento.
    /// </summary>
    private void InitializeContextMenus()
    {
      contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
      sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
      receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
      restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
      copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);

      contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
      sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
      receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
      restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
      copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
    }
    /// <summary>
    /// Dispara el evento de transferencia.
    /// </summary>
    /// <param name="bundle">TeldaNix.Configuration.Data.Device.Bundle, paquete de datos</param>
    public void FireRequestTransferEvent(TeldaNix.Configuration.Data.Device.Bundle bundle)
    {
      // A null bundle, or no subscriber, means no transfer is requested and nothing happens.
      if (bundle != null)
      {
        if (RequestTransfer != null)
        {
          RequestTransfer(this, new TeldaNix.Configuration.Common.RequestTransferArgs(bundle));
        }
      }
    }
    /// <summary>
    /// Obtiene la fuente de los Controls.
    /// </summary>
    /// <returns></returns>
    private Control GetControlBased()
    {
      // SourceControl is the control the menu was opened on. It is null when the menu was not
      // opened from a control.
      Control source = contextMenuStripControlBased.SourceControl;
      if (source == null)
      {
        return source;
      }

      // Right-clicking a ranged control can report its inner plain NumericUpDown or TextBox. This
      // walks up to the Ranged wrapper, which is what the assistant is linked to. The comparison
      // is on the exact type, so subclasses pass through unchanged.
      if (source.GetType() == typeof(NumericUpDown))
      {
        source = _assistant.GetRecursiveControl(source, typeof(RangedNumericUpDown));
      }
      else if (source.GetType() == typeof(TextBox))
      {
        source = _assistant.GetRecursiveControl(source, typeof(RangedTextBox));
      }
      return source;
    }
    private Control GetGridBased()
    {
      Control source = contextMenuStripGridBased.SourceControl;

      return source;
    }
    /// <summary>
    /// Evento click del menu item, envía un dato por defecto.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.EventArgs</param>
    private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      var glv = GetGridBased();
      if (glv != null)
      {
        // The selection is cleared after the request, so the next menu opening evaluates a fresh
        // selection.
        Bundle bundle = _assistant.GenerateBandle(this, glv, tagOperationDirection.RestoreDefaults);
        FireRequestTransferEvent(bundle);
        ((GLListView)glv).ClearCellSelection();
      }
    }
    /// <summary>
    /// Evento click del menu item, recibe un dato.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.EventArgs</param>
    private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      var glv = GetGridBased();
      if (glv != null)
      {
        Bundle bundle = _assistant.GenerateBandle(this, glv, tagOperationDirection.Receive);
        FireRequestTransferEvent(bundle);
        ((GLListView)glv).ClearCellSelection();
      }
    }
    /// <summary>
    /// Evento click del menu item, copia el texto contenido en el Control.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.EventArgs</param>
    private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        Control source = GetGridBased();
        if (source != null)
        {
          string result = _assistant.ClipText(source);
          // Clipboard.SetText throws on an empty string, so empty text leaves the clipboard
          // untouched.
          if (result.Length > 0)
            Clipboard.SetText(result);
        }
      }
      catch (Exception ex)
      {
        // Call Logging class to handle the exception.
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }

    }
    /// <summary>
    /// Evento click del menu item, envía el dato de la pantalla al panel.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.EventArgs</param>
    private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
    {
      var glv = GetGridBased();
      if (glv != null)
      {
        // Only writes are validated first. Receive and restore defaults take their values from the
        // panel or the defaults, not from the screen.
        if (_assistant.ValidateChildren((GLListView)glv))
        {
          Bundle bundle = _assistant.GenerateBandle(this, glv, tagOperationDirection.Send);
          FireRequestTransferEvent(bundle);
          ((GLListView)glv).ClearCellSelection();
        }
        else
        {
          ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

      }
    }
    /// <summary>
    /// Evento click del menu item, envía un dato por defecto.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.EventArgs</param>
    private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Control source = GetControlBased();
      if (source != null)
      {
        Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
        FireRequestTransferEvent(bundle);
      }
    }
    /// <summary>
    /// Evento click del menu item, recibe un dato.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.EventArgs</param>
    private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var source = GetControlBased();
      if (source != null)
      {
        Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
        FireRequestTransferEvent(bundle);
      }
    }

    /// <summary>
    /// Evento click del menu item, copia el texto contenido en el Control.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.EventArgs</param>
    private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Control source = GetControlBased();
      if (source != null)
      {
        string result = _assistant.ClipText(source);
        if (result.Length > 0)
          Clipboard.SetText(result);
      }
    }
    /// <summary>
    /// Evento click del menu item, envía el dato de la pantalla al panel.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.EventArgs</param>
    private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var source = GetControlBased();
      if (source != null)
      {
        if (_assistant.ValidateChildren(source))
        {
          Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
          FireRequestTransferEvent(bundle);
        }
        else
        {
          ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

      }
    }
    /// <summary>
    /// Evento validación del contextMenuStripControlBased.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.ComponentModel.CancelEventArgs</param>
    private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
    {
      // Send and Receive need a live panel, so they are disabled whenever Online is false. Restore
      // defaults depends only on the access rights and stays available offline. _authorize_screen
      // is read without a check, so SetAutorization must have assigned it before a menu opens.
      sendControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend : false;
      receiveControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive : false;
      restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
    }
    /// <summary>
    /// Evento validación del contextMenuStripGridBased.
    /// </summary>
    /// <param name="sender">System.Object</param>
    /// <param name="e">System.ComponentModel.CancelEventArgs</param>
    private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
    {
      var source = ((ContextMenuStrip)sender).SourceControl;
      var glv = (GLListView)source;
      // No cell under the pointer means no target, so the menu is cancelled instead of opening
      // with nothing to act on.
      if (glv.GetCurrentMouseCell() == null)
      {
        e.Cancel = true;
      }
      else
      {
        // The row-header column is not bound to a panel value, so send, receive and restore are
        // all turned off there.
        bool isRowHeaderColumn = glv.IsRowHeaderColumn(glv.GetCurrentMouseCellColumn());
        // A selection that touches a read-only column blocks writing (send and restore) but still
        // allows receive.
        bool hasReadindOnlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(glv);
        sendGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend && !hasReadindOnlyColumn && !isRowHeaderColumn : false;
        receiveGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive && !isRowHeaderColumn : false;
        restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !hasReadindOnlyColumn && !isRowHeaderColumn;
        // Copy is allowed only for zero or one selected cell, because ClipText yields a single
        // value.
        copyTextGridBasedtoolStripMenuItem.Enabled = glv.SelectedCells.Count <= 1;
      }
    }
    /// <summary>
    /// Dibuja y sincroniza los controles.
    /// </summary>
    /// <param name="control"></param>
    /// <param name="item"></param>
    private void Linkage(Control control, VariantItem item)
    {
      // A missing item marks the control invalid and leaves it unbound.
      if (item == null)
      {
        Validator.SetColor(control, false);
        return;
      }
      Command command = _assistant.GetCommand(item);
      // The range comes from the item's command and is applied before the value, so the value is
      // checked against the right limits.
      Collector.SetControlRange(control, command);
      if (Collector.SetControlValue(control, item))
        _assistant.SetColor(control, item);
      else
        Validator.SetColor(control, false);
      // CausesValidation must be true, or OnControlValidating is never raised when focus leaves
      // the control.
      control.CausesValidation = true;
      control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
      control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);

      _assistant.Linkage(control, item);
    }
    /// <summary>
    /// Dibuja y sincroniza la Grilla.
    /// </summary>
    /// <param name="index"></param>
    /// <param name="column"></param>
    /// <param name="item"></param>
    private GLVSubItem Linkage(int index, int column, VariantItem item)
    {
      var subItem = new GLVSubItem();
      if (item != null)
      {
        // Only the phone column takes its text from the item. The number column's text is built by
        // the caller from the row index.
        if (column == COLUMN_INDEX_PHONE)
          subItem.Text = (string)item.Value;
        _assistant.Linkage(index, column, item);
        _assistant.SetColor(column, subItem, item);
        _assistant.StoreSubItemValue(subItem, item);
      }
      else
        Validator.SetColor(subItem, false);
      return subItem;
    }
    #region event's map methods for multi-purpose
    void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      Control control = (Control)sender;
      // Validation reads the control's current value, and the bound item is updated only when that
      // value passes. A failed value cancels the focus change and is shown with the invalid
      // colour.
      object value = Collector.GetControlValue(control);
      bool validated = _assistant.ValidateValue(control, value);
      if (validated)
        _assistant.SetValue(control, value);
      else
        e.Cancel = true;
      Validator.SetColor(control, validated);
    }
    void OnGlacialListViewPhoneValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      GLListView listView = (GLListView)sender;

      bool validated = true;
      foreach (GLVItem glvItem in listView.Items)
      {
        foreach (GLVSubItem element in glvItem.SubItems)
        {
          // The column index is looked up from the subitem's position. The number column is
          // skipped because it holds only the row label.
          int index_column = glvItem.SubItems.IndexOf(element);

          if (index_column != COLUMN_INDEX_NUMBER)
          {
            int index_row = listView.Items.IndexOf(glvItem);
            bool item_valid = _assistant.Validate(index_row, index_column);
            // Every cell is still checked and coloured after the first failure, so all invalid
            // phones show at once.
            validated &= item_valid;
            Validator.SetColor(element, item_valid);
          }
        }
      }

      if (!validated)
        e.Cancel = true;
    }
    #endregion
    #endregion
    #region << IScreen Interface Implements >>
    /// <summary>
    /// Obtiene el identificador de la pantalla, generado cuando se construye 
    /// cada instancia de la pantalla.
    /// </summary>
    public System.Guid ScreenId
    {
      get { return _screen_id; }
    }
    /// <summary>
    /// Determina si las métodos Populate deben o no 
    /// respetar la asociación de los objetos de enlace.
    /// </summary>
    public bool OnlineBinding
    {
      // False means Populate does not have to honour the bindings of the linking objects.
      get { return false; }      
    }
    /// <summary>
    /// Obtiene una lista de los objetos de enlace para una dirección dada.
    /// </summary>
    /// <param name="Direction">
    /// Dirección del flujo de datos para filtrar la lista. 
    /// Puede recibir el valor Entering, BothWay o Leaving.
    /// </param>
    /// <returns>Lista de TeldaNix.Data.VaraintItem</returns>
    public List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection Direction)
    {
        TeldaNix.Configuration.Data.Device.tagOperationResult TempOperationResult = default(TeldaNix.Configuration.Data.Device.tagOperationResult);
       return GetItems(Direction, ref TempOperationResult);
    }
    /// <summary>
    /// Obtiene una lista de los objetos de enlace para una dirección dada.
    /// </summary>
    /// <param name="Direction">
    /// Dirección del flujo de datos para filtrar la lista. 
    /// Puede recibir el valor WRITE, BOTH_WAY o READ.
    /// </param>
    /// <param name="Result">Variable byref de tipo TeldaNix.Data.OperationResult para establecer el Resultado de la operación</param>
    /// <returns>Lista de TeldaNix.Data.VaraintItem</returns>
    public List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection Direction, ref TeldaNix.Configuration.Data.Device.tagOperationResult Result)
    {
      // PANEL_TO_PC gives null, meaning this screen contributes no items in that direction. Every
      // other direction returns all items.
      if (Direction == TeldaNix.Configuration.Data.Device.tagOperationDirection.ScreenLocalItems)
      {
        return null;
      }

      return _assistant.GetItems(TagItemFilter.All, false);
    }
    /// <summary>
    /// Actualiza todas las propiedades de los controles a partir 
    /// de los datos contenidos en un objeto de tipo TeldaNix.Data.BankStorage
    /// </summary>
    /// <param name="Bank">TeldaNix.Data.BankStorage</param>
    public TeldaNix.Configuration.Data.Registration Populate(TeldaNix.Configuration.Data.BankStorage Bank)
    {
      return Populate(Bank, false, tagPopulationDispatch.Unknown);
    }
    /// <summary>
    /// Actualiza todas las propiedades de los controles a partir 
    /// de los datos contenidos en un objeto de tipo TeldaNix.Data.BankStorage
    /// </summary>
    /// <param name="Bank">TeldaNix.Data.BankStorage</param>
    public TeldaNix.Configuration.Data.Registration Populate(TeldaNix.Configuration.Data.BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
    {
      // Layout is suspended around the rebuild. It is resumed even when no device is set, and in
      // that case the screen is left as it was, but PopulateFinished is still raised and a
      // registration is still returned.
      _assistant.SuspendLayout(this);
      SerializeTypeConvert convertor = new SerializeTypeConvert();
      if (_device != null)
      {
        // The grid is cleared before it is rebuilt, so repeated Populate calls never stack rows.
        this.glacialListViewPhone.Items.Clear();
        // There are three rows, 0 to 2. They display "1" to "3" and map to phone items 1 to 3, so
        // row 0 is phone 1.
        for (int row = 0; row < CALLBACK_PHONE_COUNT; row++)
        {
          GLVItem glvItem = new GLVItem();
          GLVSubItem subItemNumber = new GLVSubItem(convertor.ToString(row + 1));
          // The literal 1 is the phone column (COLUMN_INDEX_PHONE). Passing another column would
          // leave the cell text empty.
          GLVSubItem subItemPhone = Linkage(row, 1, Bank.GetItem(VariantNames.UploadDownload.GetPhone(row + 1)));
          glvItem.SubItems.Add(subItemNumber);
          glvItem.SubItems.Add(subItemPhone);
          this.glacialListViewPhone.Items.Add(glvItem);
        }
        this.Linkage(TextBoxAccessCode, Bank.GetItem(VariantNames.UploadDownload.AccessCode));
        this.Linkage(TextBoxRemoteIDCode, Bank.GetItem(VariantNames.UploadDownload.RemoteIdCode));
        this.Linkage(TextBoxMSLock, Bank.GetItem(VariantNames.UploadDownload.MSLock));

        this.Linkage(checkBoxCallBack, Bank.GetItem(VariantNames.UploadDownload.CallBack));
        // The handler is called directly so the grid's enabled state and colour follow the loaded
        // callback value even when Checked did not change and no event fired.
        checkBoxCallBack_CheckedChanged(checkBoxCallBack, EventArgs.Empty);

        this.Linkage(textBoxEntryHostIP, Bank.GetItem(VariantNames.UploadDownload.CSGPRSIP));
        this.Linkage(numericUpDownEntryHostPort, Bank.GetItem(VariantNames.UploadDownload.CSGPRSPort));

        this.Linkage(checkBoxEnableCsViaGprsOut, Bank.GetItem(VariantNames.UploadDownload.EnableCsViaGprsOut));
        this.Linkage(checkBoxEnableCsViaGprsListenerMode, Bank.GetItem(VariantNames.UploadDownload.EnableCsViaGprsListenerMode));
        this.Linkage(checkBoxEnableCsViaGsmCsd, Bank.GetItem(VariantNames.UploadDownload.EnableCsViaGsmCsd));
        this.Linkage(checkBoxEnableCsViaEthernetIp, Bank.GetItem(VariantNames.UploadDownload.EnableCsViaEthernetIp));
      }
      _assistant.ResumeLayout(this);
      // need_save marks the screen unsaved only after all controls have been filled.
      if (need_save)
        _assistant.NeedSave();
      if (PopulateFinished != null)
        PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
      return _assistant.GenerateRegistration(this.ScreenId, this.Hidden);
    }
    /// <summary>
    /// Este método debe ser raramente usado en las pantallas de configuración WiControl,
    /// ya que algunas como las de Reportes y Sensores, utilizan resposabilidad compartida
    /// de los objetos tipo TRAFFIC, es decir que, se basan en un ciclo de peticiones del 
    /// tipo PC_REQUEST, PANEL_REPLY (desde del shell central) toda vez que el primer bit
    /// (bit_01) establece con 0 que el mensaje es una petición (Request) y con 1 
    /// establece que el mensaje contiene la respuesta (Reply).
    /// </summary>
    /// <param name="Bundle">
    /// objeto de tipo TeldaNix.Data.Device.Bundle que se utiliza cuando se 
    /// recibe datos no solicitados por la terminal
    /// </param>
    public void Populate(TeldaNix.Configuration.Data.Device.Bundle Bundle, bool need_save)
    {
      // The need_save flag is ignored here, and the one-argument overload has an empty body.
      Populate(Bundle);
    }

    public void Populate(TeldaNix.Configuration.Data.Device.Bundle Bundle)
    {
    }

    /// <summary>
    /// Actualiza el objeto de enlace con el valor contenido en el control asociado
    /// </summary>
    /// <param name="Item">
    /// Objeto de enlace a actualizar
    /// </param>
    public void Post(TeldaNix.Configuration.Data.Device.VariantItem Item)
    {
      Control control = null;
      int index_list = 0, index_row = 0, index_col = 0;
      // The item is first looked for among the plain controls, then among the grid cells. An item
      // found in neither is not displayed, but PostFinished is still raised.
      if (_assistant.SearchElement(Item, ref control))
      {
        this.Linkage(control, Item);
        _assistant.NeedSave();
      }
      else if (_assistant.SearchElement(Item, ref index_list, ref index_row, ref index_col))
      {
        GLVSubItem subitem = Linkage(index_row, index_col, Item);
        // The rebuilt subitem replaces the old one at the same row and column, so the grid keeps
        // exactly three rows.
        _assistant.UpdateGLVSubItem(this.glacialListViewPhone, index_row, index_col, subitem);
        _assistant.NeedSave();
      }

      if (PostFinished != null)
        PostFinished(this, new ScreenPostFinishedArgs(Item));
    }
    /// <summary>
    /// Este método actualiza el objeto de tipo TeldaNix.Data.Authorization.Screen 
    /// con la instancia recibida desde el objeto manejador Authorization.Manager.
    /// </summary>
    /// <param name="AccessRights">TeldaNix.Data.Authorization.AccessRights</param>
    public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights)
    {
      // _device.Signature is read without a check, so SetDevice must be called before this. A
      // device with no entry leaves _authorize_screen unchanged.
      TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
      if (device != null)
      {
        string screenfullname = this.GetType().FullName;
        // The lookup key is the full type name, the same string Signature returns.
        _authorize_screen = device.GetScreen(screenfullname);
      }
    }
    /// <summary>
    /// Obtiene el objeto TeldaNix.Data.Authorization.Screen correspondiente 
    /// a la pantalla actual.
    /// </summary>
    public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
    {
      get { return _authorize_screen; }
    }
    /// <summary>
    /// Este método establece la configuración del dispositivo sobre el cual se trabaja
    /// </summary>
    /// <param name="Device">
    /// objeto de tipo TeldaNix.Data.Device.Device que contiente toda la información 
    /// de cada versión de la línea de dispositivos que se soportan
    /// </param>
    public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
    {
      _device = Device;
      _assistant.SetDevice(Device);
    }
    /// <summary>
    /// Esta función revisa simultáneamente todos los controles de la pantalla. 
    /// Cada control tiene un evento programado para que se verifique 
    /// una condición específica.
    /// </summary>
    /// <returns>
    /// Resultado de la validación, con TRUE para lo exitoso o FALSE para lo fallido.
    /// </returns>
    public bool IsValidate()
    {
      return IsValidate(false);
    }
    /// <summary>
    /// Esta función revisa simultáneamente todos los controles de la pantalla. 
    /// Cada control tiene un evento programado para que se verifique 
    /// una condición específica.
    /// </summary>
    /// <param name="ForceIgnoreSave">si fuerza a ignorar el salvado</param>
    /// <returns>
    /// Resultado de la validación, con TRUE para lo exitoso o FALSE para lo fallido.
    /// </returns>
    public bool IsValidate(bool ForceIgnoreSave)
    {
      // The flag is set only for this validation pass and is reset afterwards, so later
      // focus-change validations save as usual even if ValidateChildren throws.
      _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
      // This raises Validating on the child controls, including the grid handler that checks all
      // three phones.
      bool result = ValidateChildren();
      _assistant.ForceIgnoreSaveOnControlsValidating(false);
      return result;
    }
    /// <summary>
    /// Determina si la pantalla ha sido salvada o no.
    /// </summary>
    /// <returns>
    /// Resultado de la validación, con TRUE para salvado o FALSE para no salvado
    /// </returns>
    public bool IsSaved()
    {
      return _assistant.Saved;
    }
    /// <summary>
    /// Este método establece como falso el indicador IsSaved(), normalmente a este 
    /// método se le llama siempre por el evento asociado al cambio de estado de 
    /// guardado de los controles.
    /// </summary>
    public void NeedSave()
    {
      _assistant.NeedSave();
    }
    /// <summary>
    /// Este método establece como cierto el indicador IsSaved()
    /// </summary>
    public void ResetSave()
    {
      _assistant.ResetSave();
    }
    /// <summary>
    /// Obtiene la condición de la pantalla, esto es que si está ejecutandose 
    /// alguna petición en la que la pantalla reclame alguna ocupación para su uso.
    /// </summary>
    public tagWindowStatus Status
    {
      get { return tagWindowStatus.Operational; }
    }
    /// <summary>
    /// Este método se implementa en conjunto con la clase Command cuando habilita 
    /// un Flujo No Encriptado o aquel en donde se ejecutan comandos que no requieren 
    /// una Autenticación de inicio de sesión, en dicho caso ejecutan tareas independientes 
    /// al manejador de Usuario y Contraseña Maestro.
    /// </summary>
    /// <param name="Operation">tipo de operación</param>
    /// <param name="status">estado del panel</param>
    /// <param name="Arguments">argumentos de la operación</param>
    public void ExecuteComplied(TeldaNix.Configuration.Common.tagOperationType Operation, TeldaNix.Configuration.Common.tagPanelStatus status, List<object> Arguments)
    {
    }
    /// <summary>
    /// Esta propiedad es de tipo R/W, esta condiciona la API para bloquear cada uno de los controles.
    /// </summary>
    public bool Editable
    {
      get { return _editable; }
      set
      {
        _editable = value;
        // Passing the form itself as the root makes LockControls reach every control on the
        // screen.
        Control[] controls = new Control[] { this };
        _assistant.LockControls(!_editable, controls);
      }
    }
    /// <summary>
    /// Retorna la cadena del namespace y nombre de la pantalla(.ToString()), esto es utilizado
    /// por el paquete para identificar que pantalla será afectada.
    /// </summary>
    /// <value>
    /// Get(): string < cadena con el texto identificador >
    /// </value>
    public string Signature
    {
      get { return this.GetType().FullName; }
    }
    /// <summary>
    /// Destino de la próxima sesión de recepción automatizada
    /// </summary>
    /// <value>
    /// Get(): tagAutoReceive, nunguna antenna{'0'}, maestra, esclava
    /// </value>
    public tagAutoReceive AutoReceive
    {
      get { return tagAutoReceive.Disabled; }
    }
    /// <summary>
    /// Establece el manejador de comunicaciones.
    ///</summary>
    ///<param name="communication_manager"></param>
    ///<param name="clientItem"></param>
    public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
    {
      CommunicationManager = communication_manager;
    }
    /// <summary>
    /// Define si se permite o no imprimir la pantalla, relativo a las atruibuciones otorgadas en RxAC.
    /// </summary>
    public bool Printable
    {
      get { return true; }
    }
    /// <summary>
    /// Se utiliza para establecer la bandera de Verificacion. Esta bandera se notifica en el campo VerifyMessage del objeto Reistration.
    /// </summary>
    public bool Verified
    {
      get { return true; }
    }
    /// <summary>
    /// Se utiliza para establecer si la pantalla esta solo disponible por los indicadores que de RxAC, y no estara disponible para el usuario por un control en RxSU.
    /// </summary>
    public bool Hidden
    {
      get { return false; }
    }
    /// <summary>
    /// Esto no es utilizado en el diseño de los plugins de ShellUI v5.1.
    /// </summary>
    /// <param name="Parameters">Parameters</param>
    public void Popup(ScreenPopupParameters Parameters)
    {
    }
    public void SetSecurityOverride(TeldaNix.Configuration.Common.tagSecurityOverride SecurityMode)
    {
    }
    /// <summary>
    /// Este propiedad retornal el obejto que describe el tráfico 
    /// de la pantalla de interfaz en cuestión.
    /// </summary>
    public TeldaNix.Configuration.Data.Device.ScreenTraffic Traffic
    {
      get { return new TeldaNix.Configuration.Data.Device.ScreenTraffic(); }
    }
    /// <summary>
    /// Este propiedad retorna el objeto de tipo Especific para las 
    /// caracteristicas de comportamiendo especifico en cada cado
    /// </summary>
    public TeldaNix.Configuration.Data.Device.Specific Specific
    {
      get { return new TeldaNix.Configuration.Data.Device.Specific(); }
    }
    /// <summary>
    /// Este propiedad retorna un indicador para establecer ciertas 
    /// opciones de la pantalla principal del shellUI, 
    /// que le pueden reservar siertas opciones al usuario
    /// </summary>
    public bool CanCapture
    {
      get { return true; }
    }
    public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
    {
    }
    /// <summary>
    /// Este método retorna un objeto de tipo Article.Screen, que contiene la 
    /// la lista de controles enlazados con el descriptor (TeldaNix.Data.Variantitem) 
    /// y, palabras de filtro definidas por el CDI.
    /// </summary>
    public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
    {
      // A separate Assistant is used just for trimming label text. The grid variant names still
      // come from the linked _assistant.
      Assistant assistant = new Assistant();
      TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));

      // Groups are numbered 1 to 4 across the screen. Item numbers restart at 1 inside each group:
      // Security 1 to 3, Callback 1 to 2, GPRS 1 to 2, Controls 1 to 4.
      int GROUP_INDEX = 1;
      int group_index = GROUP_INDEX;
      int ITEM_INDEX = 1;
      int item_index = ITEM_INDEX;

      // define article Group for Security
      TeldaNix.Configuration.Forms.Article.Group securityGroup = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(this.labelSecurity.Text));
      securityGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.labelAccessCode, VariantNames.UploadDownload.AccessCode));
      securityGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.labelRemoteIDCode, VariantNames.UploadDownload.RemoteIdCode));
      securityGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.labelMSLock, VariantNames.UploadDownload.MSLock));

      // define article Group for Callback
      item_index = ITEM_INDEX;
      TeldaNix.Configuration.Forms.Article.Group callbackGroup = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(this.checkBoxCallBack.Text));
      callbackGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.checkBoxCallBack, VariantNames.UploadDownload.CallBack));
      // The whole phone grid is one article entry, carrying the variant names of all its cells.
      callbackGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Grid(item_index++, this.glacialListViewPhone, _assistant.GetVariantNames(glacialListViewPhone)));

      // define article Group for GPRS configuration
      item_index = ITEM_INDEX;
      TeldaNix.Configuration.Forms.Article.Group GPRSGroup = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(this.label3.Text));
      GPRSGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.label4, VariantNames.UploadDownload.CSGPRSIP));
      GPRSGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.label2, VariantNames.UploadDownload.CSGPRSPort));

      // define article Group for Controls
      item_index = ITEM_INDEX;
      TeldaNix.Configuration.Forms.Article.Group controlsGroup = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(this.labelControls.Text));
      controlsGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.checkBoxEnableCsViaGprsOut, VariantNames.UploadDownload.EnableCsViaGprsOut));
      controlsGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.checkBoxEnableCsViaGprsListenerMode, VariantNames.UploadDownload.EnableCsViaGprsListenerMode));
      controlsGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.checkBoxEnableCsViaGsmCsd, VariantNames.UploadDownload.EnableCsViaGsmCsd));
      controlsGroup.Add(item_index, new TeldaNix.Configuration.Forms.Article.Filed(item_index++, this.checkBoxEnableCsViaEthernetIp, VariantNames.UploadDownload.EnableCsViaEthernetIp));

      // add groups
      screen.Add(securityGroup.Index, securityGroup);
      screen.Add(callbackGroup.Index, callbackGroup);
      screen.Add(GPRSGroup.Index, GPRSGroup);
      screen.Add(controlsGroup.Index, controlsGroup);


      return screen;
    }
    public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
    {
    }
    /// <param name="cdi_manager">Manager de CDI.</param>
    public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
    {
    }
    /// <summary>
    /// Establece la versión del dispositivo.
    /// </summary>
    /// <param name="deviceVersion">Versión del dispositivo.</param>
    public void SetDeviceVersion(decimal deviceVersion)
    {
      this.DeviceVer = deviceVersion;
    }
    /// <summary>
    /// Establece si esta o no conectada al panel.
    /// </summary>
    /// <param name="online">Estado de conexion</param>
    public void SetOnline(bool online)
    {
      this.Online = online;
    }
    public TeldaNix.Configuration.Common.tagWindowIdentifier Identifier
    {
      get { return TeldaNix.Configuration.Common.tagWindowIdentifier.DeviceDataWindow; }
    }
    #region << RxPower Special Event Handlers >>
    void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
    {
      GLListView glacialListView = (GLListView)source;
      // Edits are ignored until the grid holds all three rows, so a partly built grid never maps a
      // row to the wrong phone.
      if (glacialListView.Items.Count != CALLBACK_PHONE_COUNT)
        return;
      int index_row = glacialListView.Items.IndexOf(args.Item);
      int index_col = args.Column;
      object value = null;
      Control comp = args.Control;
      GLVSubItem subitem = args.Item.SubItems[index_col];
      // Only a GTextBox editor gives a value. Any other editor validates null.
      if (comp.GetType() == typeof(GTextBox))
        value = ((GTextBox)comp).Text;

      bool validated = _assistant.ValidateValue(index_row, index_col, value);
      if (validated)
        _assistant.SetValue(index_row, index_col, value);
      Validator.SetColor(subitem, validated);
      // The typed value is stored in the cell whether or not it is valid, so the user still sees
      // what was entered, marked with the invalid colour.
      _assistant.StoreSubItemValue(subitem, value);
    }

    void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
    {
      // set the text box's aspect is enter into editor mode
      args.Control.Font = base.Font;
      // Only the phone column gets an editor styled and ranged by its column command. The number
      // column is left as it is.
      if (args.Column == COLUMN_INDEX_PHONE)
      {
        TextBox control = (TextBox)args.Control;
        control.BackColor = ColorStylePicker.BackColor;
        control.ForeColor = ColorStylePicker.ForeColor;
        Command command = _assistant.GetColumnCommand(args.Column);
        Collector.SetControlRange(control, command);
      }
    }
    void checkBoxCallBack_CheckedChanged(object sender, EventArgs e)
    {
      bool callback = checkBoxCallBack.Checked;
      // Callback phones can be edited only while callback is checked. Unchecking disables the grid
      // and greys it out.
      this.glacialListViewPhone.Enabled = callback;
      this.glacialListViewPhone.BackColor = callback ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;
      GUI.WaitProcess();
    }
    #endregion
    public bool NeedReceive(BankStorage Bank, bool Online)
    {
      return true;
    }
    #endregion

    private void checkBoxCallBack_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        // MouseDown fires before the click toggles the box. Only a left button press on a plain
        // CheckBox is handled here.
        if (e.Button != MouseButtons.Left || sender == null || sender.GetType() != typeof(CheckBox))
          return;
        // Only the unchecked-to-checked change is guarded. Nothing is checked without a
        // communication manager.
        if (((CheckBox)sender).Checked == true || CommunicationManager == null)
          return;
        Modem modem = (Modem)CommunicationManager.GetConnection(tagConnectionType.Modem);
        GSM    gsmg = (GSM)CommunicationManager.GetConnection(tagConnectionType.GSM);
        // The warning appears only when both the modem and the GSM connections exist and both
        // callback numbers are empty. If either connection is missing, checking is allowed.
        if (modem != null && gsmg != null && modem.CallbackPhone.Length < 1 && gsmg.CallbackPhone.Length < 1)
        {
          ExMessageBox.Show(Resources.COMMUNICATION_MISSING_CALLBACK_NUMBER, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          ((CheckBox)sender).Checked = true;
        }
      }
      catch (Exception ex)
      {
        // Call Logging class to handle the exception.
        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
      }
    }
    public VariantItem GetItemByControl(object obj)
    {
      return null;
    }
  }
}
