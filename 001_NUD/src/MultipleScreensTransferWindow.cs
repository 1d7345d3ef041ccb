/*
 * Shows a modal progress window while a TransferEngine moves configuration data for several
 * screens to or from a device, with one list row and progress cell per screen, an overall progress
 * bar and an elapsed-time clock. The constructor builds one Bundle per screen and queues it on the
 * engine. The engine is started only after the form has loaded, through a one-shot timer. Engine
 * progress events then update the rows through a Guid-to-row map and count finished screens to
 * decide when to close. The window closes with OK when every screen is counted, Cancel when the
 * user cancels, and Abort on an engine error or a communication disconnect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using NUD.Globals;
using NUD.Properties;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data;
using DatabaseInterface;
using DatabaseInterface.DatabaseObjectValue;
using NUD.Globals;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public class MultipleScreensTransferWindow : FormEx, ITransferWindow
    {

        /// <summary>
        /// Shared engine that receives the bundles; its Error, Finished and TransferProgress events
        /// drive this window until Dispose unsubscribes them.
        /// </summary>
        private TransferEngine _transper_engine;
        /// <summary>
        /// Maps each screen's ScreenId to its list row so progress events can find the row; filled
        /// by PopulateScreens, which throws on a duplicate ScreenId because Dictionary.Add rejects
        /// repeated keys.
        /// </summary>
        private Dictionary<Guid, GLVItem> _screen_linker;
        private Device _device;
        /// <summary>
        /// The embedded ProgressBar the list view is currently showing in a progress cell, or null
        /// when none is shown or the last shown screen reached 100.
        /// </summary>
        private System.Windows.Forms.ProgressBar _displayed_progressbar;
        private DateTime _start_elapsed_time;
        /// <summary>
        /// Static, so one logger reference is shared by every instance and fetched from the
        /// AppDomain only on first construction.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private readonly string _className;
        /// <summary>
        /// Set only for SendTransactionWithSN; makes InitializeEngine route every screen's items
        /// into the accessories row at index 0.
        /// </summary>
        private bool _bSendWithAccessories;

        private const int COLUMN_INDEX_NAME = 0;
        private const int COLUMN_INDEX_PROGRESS = 1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private ButtonBlack buttonCancel;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private GPanel gpanel1;
        private System.Windows.Forms.Panel panel7;
        private GLListView glacialListViewScreens;
        private System.Windows.Forms.ImageList imageListScreens;
        private System.Windows.Forms.Label labelElapsedTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timerElapsedTime;
        private System.Windows.Forms.Timer timerStartEngine;

        /// <summary>
        /// Row-and-bundle screen for the accessories transfer, inserted ahead of the real screens;
        /// the window uses its fixed ScreenId, its Text caption and GetItems.
        /// </summary>
        class AccessoriesScreen : FormEx, IScreen
        {
            public List<VariantItem> items = new List<VariantItem>();

            public Guid ScreenId
            {
                // A constant Guid, so every instance maps to the same _screen_linker key.
                get { return new Guid("11111111-2222-3333-4444-555555555555"); }
            }

            public string Text
            {
                get { return NUD.Properties.Resources.ACCESSORIES_TEXT; }
                set { throw new NotImplementedException(); }
            }

            public bool OnlineBinding
            {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Returns the public items list whatever the direction and leaves result unchanged, so
            /// the caller's Success value stands.
            /// </summary>
            public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult result)
            {
                return items;
            }

            public List<VariantItem> GetItems(tagOperationDirection Direction)
            {
                throw new NotImplementedException();
            }

            public VariantItem GetItemByControl(object obj)
            {
                throw new NotImplementedException();
            }

            public Registration Populate(BankStorage bank)
            {
                throw new NotImplementedException();
            }

            public Registration Populate(BankStorage bank, bool need_save, tagPopulationDispatch dispatcher)
            {
                throw new NotImplementedException();
            }

            public void Populate(Bundle bundle)
            {
                throw new NotImplementedException();
            }

            public void Populate(Bundle bundle, bool needSave)
            {
                throw new NotImplementedException();
            }

            public void Post(VariantItem item)
            {
                throw new NotImplementedException();
            }

            public void SetAutorization(AccessRights accessRights)
            {
                throw new NotImplementedException();
            }

            public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
            {
                get { throw new NotImplementedException(); }
            }

            public void SetDevice(Device Device)
            {
                throw new NotImplementedException();
            }

            public bool IsValidate(bool forceIgnoreSave)
            {
                throw new NotImplementedException();
            }

            public bool IsValidate()
            {
                throw new NotImplementedException();
            }

            public bool IsSaved()
            {
                throw new NotImplementedException();
            }

            public void ResetSave()
            {
                throw new NotImplementedException();
            }

            public void NeedSave()
            {
                throw new NotImplementedException();
            }

            public tagWindowStatus Status
            {
                get { throw new NotImplementedException(); }
            }

            public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
            {
                throw new NotImplementedException();
            }

            public void SetOnline(bool online)
            {
                throw new NotImplementedException();
            }

            public bool Editable
            {
                get
                {
                    throw new NotImplementedException();
                }
                set
                {
                    throw new NotImplementedException();
                }
            }

            public bool CanCapture
            {
                get { throw new NotImplementedException(); }
            }

            public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audioGlossaries)
            {
                throw new NotImplementedException();
            }

            public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
            {
                throw new NotImplementedException();
            }

            public void SetResourceProvider(System.Resources.ResourceManager resourceProvider)
            {
                throw new NotImplementedException();
            }

            public string Signature
            {
                get { throw new NotImplementedException(); }
            }

            public tagAutoReceive AutoReceive
            {
                get { throw new NotImplementedException(); }
            }

            public bool Hidden
            {
                get { throw new NotImplementedException(); }
            }

            public bool Verified
            {
                get { throw new NotImplementedException(); }
            }

            public bool Printable
            {
                get { throw new NotImplementedException(); }
            }

            public void Popup(ScreenPopupParameters parameters)
            {
                throw new NotImplementedException();
            }

            public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
            {
                throw new NotImplementedException();
            }

            public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
            {
                throw new NotImplementedException();
            }

            public ScreenTraffic Traffic
            {
                get { throw new NotImplementedException(); }
            }

            /// <summary>
            /// Returns a fresh Specific on every read.
            /// </summary>
            public Specific Specific
            {
                get { return new Specific(); }
            }

            public bool IsScreenInFocus
            {
                get
                {
                    throw new NotImplementedException();
                }
                set
                {
                    throw new NotImplementedException();
                }
            }

            public void SetSecurityOverride(tagSecurityOverride securityMode)
            {
            }

            public bool NeedReceive(BankStorage bank, bool online)
            {
                throw new NotImplementedException();
            }

            public void SetDeviceVersion(decimal deviceVersion)
            {
                throw new NotImplementedException();
            }

            public event RequestExecuteEventHandler RequestExecute;
            public event RequestBankSaveEventHandler RequestBankSave;
            public event RequestTransferEventHandler RequestTransfer;
            public event ScreenPopulateFinishedEventHandler PopulateFinished;
            public event ScreenPostFinishedEventHandler PostFinished;
            public event RequestScreenPopupEventHandler RequestScreenPopup;
            public event RequestAuditEventHandler RequestAudit;
            public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        }

        /// <summary>
        /// Callers get back the outcome through DialogResult and GetLastError. The screens list is
        /// modified in place when an accessories row is inserted. version defaults to 0, which
        /// keeps the RF delete-all item out of the accessories bundle.
        /// </summary>
        public MultipleScreensTransferWindow(Device device, TransferEngine transper_engine, List<IScreen> screens, tagOperationDirection direction, BankStorage bank = null, decimal version = 0)
        {
            _transper_engine = transper_engine;
            _screen_linker = new Dictionary<Guid, GLVItem>();
            _device = device;
            _displayed_progressbar = null;
            _start_elapsed_time = DateTime.Now;
            // Resolves to this class's name and is the prefix FunctionName puts on every log
            // entry.
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            if (_ralnotixLoggingClass == null)
            {
                // Expects the application to have stored its logger under the "LOG4NET" AppDomain
                // key before the first window is created.
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            // Inserted at index 0 before PopulateScreens and InitializeEngine run, so it becomes
            // the first row and the first bundle, and InitializeEngine's loop from index 1 skips
            // it.
            if (direction == tagOperationDirection.SendTransactionWithSN)
            {
                AccessoriesScreen screen = new AccessoriesScreen();
                screens.Insert(0, screen);
                _bSendWithAccessories = true;
            }

            // InitializeComponent must run first because InitializeGUI and the populate methods
            // touch the controls it creates.
            InitializeComponent();
            InitializeGUI();

            PopulateGlacialListViewEmbeddedControlTemplate();
            Populate(direction);
            PopulateScreens(screens);

            PVCounter = 0;
            // Counts every screen including the accessories row; progress reaches Maximum when
            // PVCounter has been incremented once per screen.
            progressBar1.Maximum = screens.Count;

            // Handlers are attached before InitializeEngine so none of the engine's events after
            // bundles are queued is missed.
            _transper_engine.Error += new EventHandler(OnTransperEngineError);
            _transper_engine.Finished += new EventHandler(OnTransperEngineFinished);
            _transper_engine.TransferProgress += new TransferProgressEventHandler(OnTransperEngineTransferProgress);

            _transper_engine.Comm_engine.CommunicationDisconnected += new CommunicationDisconnectedEventHandler(_comm_engine_CommunicationDisconnected);

            // False means the user answered No after a screen failed to supply its items; nothing
            // is started in that case.
            if (!InitializeEngine(screens, direction, bank, version))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Overrides several designer settings made in InitializeComponent (WordWrap, AutoHeight,
        /// AlternatingColors), so it must run after it.
        /// </summary>
        private void InitializeGUI()
        {

            //update components with resources
            panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;

            //glacial list view
            glacialListViewScreens.SnapLastColumn = true;
            glacialListViewScreens.WordWrap = false;
            glacialListViewScreens.AutoHeight = false;
            glacialListViewScreens.AlternatingColors = false;

            glacialListViewScreens.SetResourceExtension(GlacialExtension.ResourceManager);

        }

        /// <summary>
        /// EmbeddedControlShow casts args.Control to ProgressBar, which relies on this template
        /// type for the progress column.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewScreens.AutoHeight = false;
            glacialListViewScreens.Columns[1].EmbeddedControlTemplateType = typeof(System.Windows.Forms.ProgressBar);
        }

        /// <summary>
        /// Lets the caller ask the engine what went wrong after the dialog returns Abort.
        /// </summary>
        public TeldaNix.Configuration.Data.Error.Interruption GetLastError()
        {
            return _transper_engine.GetLastError();
        }

        /// <summary>
        /// Minimum panel version for the RF delete-all item; for example 5.3 or 5.4 qualifies, 5.2
        /// does not.
        /// </summary>
        readonly static decimal OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion = 5.3M;
        /// <summary>
        /// Builds one Bundle per screen in list order and queues the non-empty ones on the engine,
        /// returning false if the user stops after a failed item collection. Enum.Parse throws if
        /// the device signature is not a TagSignature name.
        /// </summary>
        private bool InitializeEngine(List<IScreen> screens, tagOperationDirection direction, BankStorage bank, decimal version)
        {
            bool result = true;
            TagSignature sPanel = (TagSignature)Enum.Parse(typeof(TagSignature), _device.Signature);
            foreach (IScreen screen in screens)
            {
                List<VariantItem> items = null;
                tagOperationResult operation_result = tagOperationResult.Success;

                // Matches by type name, so only the inserted accessories row takes this branch.
                if (_bSendWithAccessories && screen.GetType().Name.Contains("AccessoriesScreen"))
                {
                    items = new List<VariantItem>();

                    // Send customercode + PanelLanguage + PanelDefaul
                    if (bank != null)
                    {
                        switch (sPanel) //Only prepare for panels that can participate this special SIA/CID + Voices
                        {
                            case TagSignature.RP432:
                            case TagSignature.RW132:
                            case TagSignature.RW232:
                                if (direction == tagOperationDirection.SendTransactionWithSN)
                                {
                                    //Send to panel
                                    VariantItem customerTypeItem = bank.GetItem(CommandsText.CommandCustomerType);
                                    VariantItem panelLanguageItem = bank.GetItem(CommandsText.PanelLanguage);
                                    VariantItem panelDefaultItem = new VariantItem(CommandsText.PanelDefault);
                                    items.Add(customerTypeItem);
                                    items.Add(panelLanguageItem);
                                    items.Add(panelDefaultItem);
                                }
                                break;
                        }
                    }
                    // Independent of the first switch: a bank and a version at or above the
                    // threshold add a delete-all RF item for RP432MP, LightSysAir and RP512.
                    if (bank != null && version >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion)
                    {
                        switch (sPanel)
                        {
                            case TagSignature.RP432MP:
                            case TagSignature.LightSysAir:
                            case TagSignature.RP512:
                                if (direction == tagOperationDirection.SendTransactionWithSN)
                                {
                                    //Send to panel
                                    items.Add(new VariantItem(CommandsText.CommandRFDelAll));
                                }
                                break;
                        }
                    }
                    // Starts at 1 to skip the accessories row itself; every other screen's
                    // SendTransactionWithSN items are appended into the accessories bundle, so all
                    // outgoing data travels in the first bundle.
                    for (int i = 1; i < screens.Count; i++)
                    {
                        List<VariantItem> lItem = screens[i].GetItems(tagOperationDirection.SendTransactionWithSN, ref operation_result);
                        if ((lItem != null) && (lItem.Count > 0))
                            items.AddRange(lItem);
                    }
                }
                else if (_bSendWithAccessories == true)
                {
                    // With accessories, the remaining screens ask for Receive items, so their own
                    // bundles read back from the device.
                    items = screen.GetItems(tagOperationDirection.Receive, ref operation_result);

                }
                else
                {
                    items = screen.GetItems(direction, ref operation_result);
                    // For a receive from a detectors screen on RP432 or RW132, the wireless module
                    // bypass box tamper commands are dropped before the bundle is built.
                    if ((direction == tagOperationDirection.Receive) && screen.GetType().Name.Contains("DetectorsWindow") == true)
                    {
                        switch (sPanel)
                        {
                            case TagSignature.RP432:
                            case TagSignature.RW132:
                                RemoveWirelessModuleBypassBoxTamperCommands(items);
                                break;
                        }
                    }
                }

                // operation_result is passed by ref to GetItems; any non-Success value asks the
                // user whether to go on, and a Yes sets result back to true.
                if (operation_result != tagOperationResult.Success)
                {
                    result = ExMessageBox.Show(Resources.TRANSFER_DATA_MULTI_SCREEN_CANCEL_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                }
                if (result == false)
                {
                    break;
                }

                // Generated even when items is null, but only queued when the list has at least
                // one entry, so screens with nothing to transfer never reach the engine.
                Bundle bundle = Bundle.Generate(_device, screen, items, direction, tagBundleDestination.Screen);
                if (items != null)
                {
                    //Send codes and sorting will make the codes not in the order that we like
                    if (items.Exists(item => item.VariantName == "SIXDIG"))
                    {
                        // Sorting is otherwise left as Bundle.Generate set it.
                        bundle.Sorting = false;
                    }
                    if (items.Exists(item => item.VariantName == "DEFAULT"))
                    {
                        bundle.Sorting = false;
                    }
                    if (items.Count > 0)
                        _transper_engine.Add(bundle);
                }
            }

            return result;
        }

        private void RemoveWirelessModuleBypassBoxTamperCommands(List<VariantItem> items)
        {
            // Removes any item whose name contains the command text as a substring, not only exact
            // matches.
            items.RemoveAll(it => it.VariantName.Contains(CommandsText.WirelessModuleBypassBoxTamper));
        }

        /// <summary>
        /// Called from timerStartEngine_Tick, after the form has loaded and every bundle is queued.
        /// </summary>
        private void StartEngine()
        {
            _transper_engine.Start();
        }

        private void Populate(tagOperationDirection direction)
        {
            switch (direction)
            {
                case tagOperationDirection.Receive:
                    break;
                case tagOperationDirection.Send:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder rows with one row per screen, in the same order as
        /// the bundles. Each progress cell starts with its embedded bar disabled, so no bar shows
        /// until progress arrives for that screen.
        /// </summary>
        private void PopulateScreens(List<IScreen> screens)
        {
            _screen_linker.Clear();
            glacialListViewScreens.Items.Clear();

            foreach (IScreen screen in screens)
            {
                GLVItem item = new GLVItem();
                GLVSubItem subItemScreen = new GLVSubItem(screen.Text);
                subItemScreen.ImageIndex = 0;
                GLVSubItem subItemProgress = new GLVSubItem();
                subItemProgress.DisableEmbeddedControl = true;

                item.SubItems.Add(subItemScreen);
                item.SubItems.Add(subItemProgress);

                glacialListViewScreens.Items.Add(item);

                _screen_linker.Add(screen.ScreenId, item);
            }
        }

        /// <summary>
        /// Percent 100 turns a row into the done text and hides its bar. Lower values show the
        /// number as text and push it into the bar already on screen. Unknown screen ids are
        /// ignored.
        /// </summary>
        private void SetScreenItemProgress(Guid screen_id, int percent)
        {
            if (_screen_linker.ContainsKey(screen_id))
            {
                GLVItem item = _screen_linker[screen_id];
                GLVSubItem subitem = item.SubItems[COLUMN_INDEX_PROGRESS];

                string text = string.Empty;

                if (percent == 100)
                {
                    _displayed_progressbar = null;
                    subitem.DisableEmbeddedControl = true;
                    text = Resources.SCREEN_PROGRESS_DONE_TEXT;
                }
                else
                {
                    // The number is written as text so that EmbeddedControlShow can parse it back
                    // when the list view later creates the bar.
                    SerializeTypeConvert type_converter = new SerializeTypeConvert();
                    subitem.DisableEmbeddedControl = false;
                    text = type_converter.ToString(percent);

                    if (_displayed_progressbar != null)
                    {
                        _displayed_progressbar.Value = percent;
                    }
                }

                subitem.Text = text;

                // Scrolls the list so the row being updated stays in view.
                this.glacialListViewScreens.EnsureVisible(item);
            }
        }

        /// <summary>
        /// Clamps into 0..max; for example 120 with max 100 gives 100, and -5 gives 0.
        /// </summary>
        private int ValidatePercent(int percent, int max)
        {
            if (percent < 0)
                percent = 0;
            if (percent > max)
                percent = max;
            return percent;
        }

        /// <summary>
        /// Screen whose progress is being tracked; stays default(Guid) until the first bundle
        /// reports 100.
        /// </summary>
        private Guid lastFinishedScreen = new Guid();
        /// <summary>
        /// Updates the per-screen rows, then, independently, counts a finished screen when
        /// TotalPercent is -1. The window closes with OK once the count reaches the number of
        /// screens.
        /// </summary>
        private void OnTransperEngineTransferProgress(object sender, TransferProgressEventArgs e)
        {
            if (_screen_linker.ContainsKey(e.ScreenId))
            {
                // A row is closed off either when its bundle reports 100 or when progress starts
                // arriving for a different screen after an earlier one. In the second case the row
                // marked done is the previous screen's row.
                if ((e.BundlePercent == 100 && lastFinishedScreen != e.ScreenId) || (lastFinishedScreen != e.ScreenId && lastFinishedScreen != default(Guid)))
                {
                    // Trace with screens A then B: A at 40 falls to the else branch. A at 100
                    // marks A done and sets lastFinishedScreen to A. B's first event at 30 marks A
                    // done again and sets lastFinishedScreen to B, without showing 30. B's later
                    // 60 and 100 go through the else branch.
                    Guid finishedScreen = e.BundlePercent == 100 ? e.ScreenId : lastFinishedScreen;
                    lastFinishedScreen = e.ScreenId;
                    SetScreenItemProgress(finishedScreen, ValidatePercent(100, 100));
                    _ralnotixLoggingClass.ApplLog.Information( $"PBValue={progressBar1.Value}, percent = {e.BundlePercent}, lastFinishedScreen = {lastFinishedScreen}, screen_id = {e.ScreenId}", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // PVCounter only rises in the TotalPercent == -1 block below, so this closes
                    // only if every screen was already counted by an earlier event.
                    if (progressBar1.Maximum == PVCounter)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    SetScreenItemProgress(e.ScreenId, ValidatePercent(e.BundlePercent, 100));
                }
            }
            // A TotalPercent of -1 is treated as one more screen finished; the bar value is
            // clamped to Maximum.
            if (e.TotalPercent == -1)
            {
                progressBar1.Value = ValidatePercent(++PVCounter, this.progressBar1.Maximum);
                // Compared with the row count, which equals Maximum since both come from the same
                // screens list.
                if (progressBar1.Value == glacialListViewScreens.Items.Count)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void OnTransperEngineFinished(object sender, EventArgs e)
        {
            GUI.WaitProcess();
        }
        /// <summary>
        /// Number of TotalPercent == -1 events seen; reset in the constructor before the engine
        /// starts.
        /// </summary>
        private int PVCounter;
        /// <summary>
        /// Any engine error stops the engine and ends the dialog with Abort; the caller can read
        /// the cause with GetLastError.
        /// </summary>
        private void OnTransperEngineError(object sender, EventArgs e)
        {
            _transper_engine.Cancel();
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// Stops the engine before closing so no further progress events reach the closing form.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            _transper_engine.Cancel();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs when the list view shows an embedded bar in a progress cell. It sets the bar to
        /// 0..100 from the cell text, with empty text giving 0. It keeps the bar so
        /// SetScreenItemProgress can update it directly.
        /// </summary>
        private void glacialListViewScreens_EmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {


            if (args.Column == COLUMN_INDEX_PROGRESS)
            {
                GLVSubItem item = args.Item.SubItems[args.Column];

                if (item.DisableEmbeddedControl == false)
                {
                    SerializeTypeConvert type_converter = new SerializeTypeConvert();
                    int value = 0;
                    if (item.Text.Length > 0)
                    {
                        value = (int)type_converter.ToObject(item.Text, typeof(int));
                    }

                    _displayed_progressbar = (System.Windows.Forms.ProgressBar)args.Control;
                    _displayed_progressbar.Minimum = 0;
                    _displayed_progressbar.Maximum = 100;
                    _displayed_progressbar.Value = value;
                }
            }
        }

        private void StartElapsedTime()
        {
            this.timerElapsedTime.Enabled = true;
            // Restarts the clock at load time, so the shown time excludes the constructor's bundle
            // building.
            _start_elapsed_time = DateTime.Now;
        }

        private void StopElapsedTime()
        {
            this.timerElapsedTime.Enabled = false;
            this.labelElapsedTime.Text = "00:00:00";
        }

        private void timerElapsedTime_Tick(object sender, EventArgs e)
        {
            TimeSpan elapsed = DateTime.Now.Subtract(_start_elapsed_time);
            // Shows only the Hours, Minutes and Seconds components; for example 3725 seconds shows
            // 01:02:05, and the hours wrap after a day because TimeSpan.Hours ranges 0 to 23.
            string time = string.Format("{0:D2}:{1:D2}:{2:D2}", elapsed.Hours, elapsed.Minutes, elapsed.Seconds);

            this.labelElapsedTime.Text = time;

        }

        /// <summary>
        /// The engine is not started here but 500 ms later by timerStartEngine, giving the form
        /// time to appear first.
        /// </summary>
        private void MultipleScreensTransferWindow_Load(object sender, EventArgs e)
        {
            this.timerStartEngine.Enabled = true;
            StartElapsedTime();

        }

        /// <summary>
        /// Builds the "ClassName.Method" tag used in log entries, for example
        /// "MultipleScreensTransferWindow.CloseWindow".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", _className, funcName);
        }

        private void timerStartEngine_Tick(object sender, EventArgs e)
        {
            // Disabled first, so the timer fires once and the engine is started only once.
            this.timerStartEngine.Enabled = false;
            GUI.WaitProcess();
            StartEngine();
        }

        private void MultipleScreensTransferWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops disconnect notifications as soon as closing begins, before Dispose removes the
            // remaining handlers.
            _transper_engine.Comm_engine.CommunicationDisconnected -= new CommunicationDisconnectedEventHandler(_comm_engine_CommunicationDisconnected);

        }

        /// <summary>
        /// May be raised off the UI thread, so the close is marshalled with Invoke. The empty
        /// Bundle only fits the SyncGUIBundleReceived delegate signature, and CloseWindow ignores
        /// it.
        /// </summary>
        private void _comm_engine_CommunicationDisconnected(object sender, CommunicationConnectEventHandlerArgs e)
        {
            try
            {
                Bundle item = new Bundle();
                if (InvokeRequired)
                    this.Invoke(new SyncGUIBundleReceived(CloseWindow), new object[] { item });
                else
                    CloseWindow(item);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Same outcome as an engine error: cancel the transfer and return Abort; exceptions are
        /// logged rather than thrown back into the disconnect event.
        /// </summary>
        private void CloseWindow(Bundle bundle)
        {
            try
            {
                _transper_engine.Cancel();
                this.DialogResult = DialogResult.Abort;
                this.Close();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Removes every engine handler so the engine no longer calls into the disposed form.
        /// Removing the disconnect handler again after FormClosing is harmless because removing a
        /// delegate that is not attached does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }


            _transper_engine.Error -= new EventHandler(OnTransperEngineError);
            _transper_engine.Finished -= new EventHandler(OnTransperEngineFinished);
            _transper_engine.TransferProgress -= new TransferProgressEventHandler(OnTransperEngineTransferProgress);
            _transper_engine.Comm_engine.CommunicationDisconnected -= new CommunicationDisconnectedEventHandler(_comm_engine_CommunicationDisconnected);

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two-column list view (screen name, embedded progress), overall progress
        /// bar, elapsed-time label, Cancel button, a 1000 ms clock timer and a 500 ms start timer.
        /// Its 17 empty rows are cleared by PopulateScreens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GLVColumn columnScreen = new GLVColumn();
            GLVColumn columnProgress = new GLVColumn();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MultipleScreensTransferWindow));
            GLVItem glvItem1 = new GLVItem();
            GLVSubItem glvSubItem1 = new GLVSubItem();
            GLVItem glvItem2 = new GLVItem();
            GLVSubItem glvSubItem2 = new GLVSubItem();
            GLVItem glvItem3 = new GLVItem();
            GLVSubItem glvSubItem3 = new GLVSubItem();
            GLVItem glvItem4 = new GLVItem();
            GLVSubItem glvSubItem4 = new GLVSubItem();
            GLVItem glvItem5 = new GLVItem();
            GLVSubItem glvSubItem5 = new GLVSubItem();
            GLVItem glvItem6 = new GLVItem();
            GLVSubItem glvSubItem6 = new GLVSubItem();
            GLVItem glvItem7 = new GLVItem();
            GLVSubItem glvSubItem7 = new GLVSubItem();
            GLVItem glvItem8 = new GLVItem();
            GLVSubItem glvSubItem8 = new GLVSubItem();
            GLVItem glvItem9 = new GLVItem();
            GLVSubItem glvSubItem9 = new GLVSubItem();
            GLVItem glvItem10 = new GLVItem();
            GLVSubItem glvSubItem10 = new GLVSubItem();
            GLVItem glvItem11 = new GLVItem();
            GLVSubItem glvSubItem11 = new GLVSubItem();
            GLVItem glvItem12 = new GLVItem();
            GLVSubItem glvSubItem12 = new GLVSubItem();
            GLVItem glvItem13 = new GLVItem();
            GLVSubItem glvSubItem13 = new GLVSubItem();
            GLVItem glvItem14 = new GLVItem();
            GLVSubItem glvSubItem14 = new GLVSubItem();
            GLVItem glvItem15 = new GLVItem();
            GLVSubItem glvSubItem15 = new GLVSubItem();
            GLVItem glvItem16 = new GLVItem();
            GLVSubItem glvSubItem16 = new GLVSubItem();
            GLVItem glvItem17 = new GLVItem();
            GLVSubItem glvSubItem17 = new GLVSubItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.glacialListViewScreens = new GLListView();
            this.imageListScreens = new System.Windows.Forms.ImageList(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelElapsedTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.gpanel1 = new GPanel();
            this.timerElapsedTime = new System.Windows.Forms.Timer(this.components);
            this.timerStartEngine = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.glacialListViewScreens);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // glacialListViewScreens
            // 
            this.glacialListViewScreens.ActivateRowHeader = false;
            this.glacialListViewScreens.ActiveCellSelection = false;
            this.glacialListViewScreens.AllowColumnResizing = false;
            this.glacialListViewScreens.AllowReadonlyColumnSelection = true;
            this.glacialListViewScreens.AlternateBackground = Color.FromArgb(244, 245, 246);
            this.glacialListViewScreens.AlternatingColors = true;
            this.glacialListViewScreens.AutoHeight = true;
            this.glacialListViewScreens.BackColor = Color.FromArgb(250, 250, 250);
            this.glacialListViewScreens.BorderStyle = BorderStyle.FixedSingle;
            columnScreen.ImageIndex = -1;
            columnScreen.Name = "ColumnScreen";
            columnScreen.Width = 210;
            columnProgress.EmbeddedControlType = (GEmbeddedControlTypes)1;
            columnProgress.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)4;
            columnProgress.ImageIndex = -1;
            columnProgress.Name = "ColumnProgress";
            columnProgress.Width = 173;
            this.glacialListViewScreens.Columns.AddRange(new GLVColumn[] { columnScreen, columnProgress });
            this.glacialListViewScreens.ControlStyle = (GLVControlStyles)1;
            resources.ApplyResources(this.glacialListViewScreens, "glacialListViewScreens");
            this.glacialListViewScreens.DrawSortArrows = false;
            this.glacialListViewScreens.ForeColor = Color.FromArgb(51, 51, 51);
            this.glacialListViewScreens.GridColor = Color.FromArgb(203, 208, 212);
            this.glacialListViewScreens.HeaderHeight = 21;
            this.glacialListViewScreens.HotTrackingColor = Color.FromArgb(173, 213, 235);
            this.glacialListViewScreens.ImageList = this.imageListScreens;
            glvItem1.ItemHeight = 20;
            glvItem1.SubItems.AddRange(new GLVSubItem[] { glvSubItem1 });
            glvItem2.ItemHeight = 20;
            glvItem2.SubItems.AddRange(new GLVSubItem[] { glvSubItem2 });
            glvItem3.ItemHeight = 20;
            glvItem3.SubItems.AddRange(new GLVSubItem[] { glvSubItem3 });
            glvItem4.ItemHeight = 20;
            glvItem4.SubItems.AddRange(new GLVSubItem[] { glvSubItem4 });
            glvItem5.ItemHeight = 20;
            glvItem5.SubItems.AddRange(new GLVSubItem[] { glvSubItem5 });
            glvItem6.ItemHeight = 20;
            glvItem6.SubItems.AddRange(new GLVSubItem[] { glvSubItem6 });
            glvItem7.ItemHeight = 20;
            glvItem7.SubItems.AddRange(new GLVSubItem[] { glvSubItem7 });
            glvItem8.ItemHeight = 20;
            glvItem8.SubItems.AddRange(new GLVSubItem[] { glvSubItem8 });
            glvItem9.ItemHeight = 20;
            glvItem9.SubItems.AddRange(new GLVSubItem[] { glvSubItem9 });
            glvItem10.ItemHeight = 20;
            glvItem10.SubItems.AddRange(new GLVSubItem[] { glvSubItem10 });
            glvItem11.ItemHeight = 20;
            glvItem11.SubItems.AddRange(new GLVSubItem[] { glvSubItem11 });
            glvItem12.ItemHeight = 20;
            glvItem12.SubItems.AddRange(new GLVSubItem[] { glvSubItem12 });
            glvItem13.ItemHeight = 20;
            glvItem13.SubItems.AddRange(new GLVSubItem[] { glvSubItem13 });
            glvItem14.ItemHeight = 20;
            glvItem14.SubItems.AddRange(new GLVSubItem[] { glvSubItem14 });
            glvItem15.ItemHeight = 20;
            glvItem15.SubItems.AddRange(new GLVSubItem[] { glvSubItem15 });
            glvItem16.ItemHeight = 20;
            glvItem16.SubItems.AddRange(new GLVSubItem[] { glvSubItem16 });
            glvItem17.ItemHeight = 20;
            glvItem17.SubItems.AddRange(new GLVSubItem[] { glvSubItem17 });
            this.glacialListViewScreens.Items.AddRange(new GLVItem[] {
                glvItem1, glvItem2, glvItem3, glvItem4, glvItem5, glvItem6,
                glvItem7, glvItem8, glvItem9, glvItem10, glvItem11, glvItem12,
                glvItem13, glvItem14, glvItem15, glvItem16, glvItem17 });
            this.glacialListViewScreens.Name = "glacialListViewScreens";
            this.glacialListViewScreens.ReadOnly = false;
            this.glacialListViewScreens.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            this.glacialListViewScreens.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            this.glacialListViewScreens.SelectedTextColor = Color.FromArgb(250, 250, 250);
            this.glacialListViewScreens.SelectionColor = Color.FromArgb(51, 151, 204);
            this.glacialListViewScreens.ShowFocusRect = false;
            this.glacialListViewScreens.SnapLastColumn = true;
            this.glacialListViewScreens.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            this.glacialListViewScreens.WordWrap = true;
            this.glacialListViewScreens.EmbeddedControlShow += new GLVBeforeEditEventHandlerDelegate(this.glacialListViewScreens_EmbeddedControlShow);
            // 
            // imageListScreens
            // 
            this.imageListScreens.ImageStream = (ImageListStreamer)resources.GetObject("imageListScreens.ImageStream");
            this.imageListScreens.TransparentColor = Color.Transparent;
            this.imageListScreens.Images.SetKeyName(0, "nud_scrren.png");
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.progressBar1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(187, 194, 202);
            this.panel5.Controls.Add(this.labelElapsedTime);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // labelElapsedTime
            // 
            resources.ApplyResources(this.labelElapsedTime, "labelElapsedTime");
            this.labelElapsedTime.ImageKey = Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.labelElapsedTime.Name = "labelElapsedTime";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.label1.Name = "label1";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(187, 194, 202);
            this.panel6.Controls.Add(this.buttonCancel);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonCancel.ImageKey = Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
            this.buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
            this.buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // gpanel1
            // 
            this.gpanel1.BorderStyle = Border3DStyle.Adjust;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            this.gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            this.gpanel1.GradientMode = LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // timerElapsedTime
            // 
            this.timerElapsedTime.Interval = 1000;
            this.timerElapsedTime.Tick += new EventHandler(this.timerElapsedTime_Tick);
            // 
            // timerStartEngine
            // 
            this.timerStartEngine.Interval = 500;
            this.timerStartEngine.Tick += new EventHandler(this.timerStartEngine_Tick);
            // 
            // MultipleScreensTransferWindow
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.gpanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultipleScreensTransferWindow";
            this.ShowIcon = false;
            this.FormClosing += new FormClosingEventHandler(this.MultipleScreensTransferWindow_FormClosing);
            this.Load += new EventHandler(this.MultipleScreensTransferWindow_Load);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
