/*
 * Converts a stored alarm-panel client into a new client of a destination panel type, from either
 * an RP432 or an RP512 source; all windows shown here use the RP432MP signature. Construction
 * drives the whole run. A first dialog collects the bus choice and the new client name, then
 * ConvertClient offers to save pending edits, loads the source bank, adds a new client record,
 * runs the source-specific conversion steps on that bank, fits it to the destination device's
 * commands, saves it under the new id and offers to open it. The conversion steps share
 * per-instance message lists, which feed one messages window before the bank is saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DatabaseInterface;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using DatabaseObjectValue = DatabaseInterface.DatabaseObjectValue;

namespace NUD
{
    public partial class ConvertClientType
    {
        #region Variables
        /// <summary>
        /// Main window that owns the device manager, the open bank and the client list; the
        /// conversion reads devices from it, saves and revalidates its screens, and finally loads
        /// and lists the new client through it.
        /// </summary>
        private readonly UI _parentUi;
        /// <summary>
        /// Static, so every construction replaces the logger used by all instances; when the caller
        /// passes null, it is read from the application domain data slot "LOG4NET".
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private ClientItem _currentClientItem;
        /// <summary>
        /// The source signature selects which conversion path runs and the window title; the
        /// destination signature names the new record's device and the command set the converted
        /// bank is fitted to.
        /// </summary>
        private TagSignature _destinationClientSignature;
        private TagSignature _sourceClientSignature;
        private DeviceItem _deviceItemConvertedClient;
		    /// <summary>
		    /// Bus chosen in the first window; it stays -1 when the user selects nothing, or for an
		    /// RP512 source when the selected entry carries no bus.
		    /// </summary>
		    private int _busId;
        private const int typeNone = 255;
        /// <summary>
        /// Shared message list for the messages windows: it first holds only the bus-choice entry,
        /// is cleared once the user has chosen, then collects the conversion messages that the
        /// second window shows.
        /// </summary>
        private List<ConvertPanelError> _convertPanelError;
        private String _newClientName;
        private readonly Assistant _assistant;
        private const string busDeviceNotExist = "NONE";
        private List<int> _moveBusZonefromBus4To3;
        /// <summary>
        /// Per device type message lists filled during the RP512 conversion; they are emptied at
        /// its start and handed in pairs (removed from bus, unsupported logical position) to
        /// UpdateConvertUserMessages before the second window opens.
        /// </summary>
        private List<PanelMessage> _removeKeypadFromBusMessageList;
        private List<PanelMessage> _unsupportedKeypadLogicalPositionMessageList;
        private List<PanelMessage> _removeKeyfobFromBusMessageList;
        private List<PanelMessage> _removePowerSupplyFromBusMessageList;
        private List<PanelMessage> _removePkrFromBusMessageList;
        private List<PanelMessage> _unsupportedPkrLogicalPositionMessageList;
        private List<PanelMessage> _removeSirenFromBusMessageList;
        private List<PanelMessage> _removeBzeFromBusMessageList;
        private List<PanelMessage> _unsupportedBzeLogicalPositionMessageList;
        private List<PanelMessage> _removeZoneExpanderFromBusMessageList;
        private List<PanelMessage> _removeWirelessModuleFromBusMessageList;
        private List<PanelMessage> _removeOutputExpanderFromBusMessageList;
        private List<PanelMessage> _unsupportedOutputExpanderLogicalPositionMessageList;
        private List<PanelMessage> _removeOutputFromBusMessageList;
        private List<PanelMessage> _unsupportedOutputLogicalPositionMessageList;
        private List<PanelMessage> _removeDetectorFromBusMessageList;

        /// <summary>
        /// Destination-side limits passed to the bus conversions: 48 proximity readers, 32 keypads,
        /// 24 bus zone expanders, 63 zone expanders and 196 outputs; the 32 and 24 values are also
        /// reused as the version-dependent output expander count.
        /// </summary>
        private const int maxPkrLightsysPlus = 48;
        private const int maxKeypadLightsysPlus = 32;
        private const int maxBzeLightsysPlus = 24;
        private const int maxZeLightsysPlus = 63;
        private const int OutputQuantitiesLightsysPlus = 196;

        #endregion Variables

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentUi">parent form</param>
        /// <param name="currentClientItem">Client Item</param>
        /// <param name="sourceClientSignature">Tag Signature</param>
        /// <param name="destinationClientSignature">Tag Signature</param>
        /// <param name="rlc">Ralnotix logging object (if null use the one from AppDomain)</param>
        public ConvertClientType(UI parentUi, ClientItem currentClientItem, TagSignature sourceClientSignature, TagSignature destinationClientSignature, RalnotixLoggingClass rlc)
        {
            // A caller-supplied logger wins; otherwise the shared one is taken from the
            // application domain and tagged with this class name for its log lines.
            _ralnotixLoggingClass = rlc;
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            }
            _busId = -1;
            _assistant = new Assistant();
            _parentUi = parentUi;

            _currentClientItem = currentClientItem;
            _destinationClientSignature = destinationClientSignature;
            _sourceClientSignature = sourceClientSignature;
            // Looked up by the destination signature's string form; ConvertClient repeats the same
            // DeviceManager lookup when it fits the new bank.
            _deviceItemConvertedClient = _parentUi.DeviceManager.GetDevice(destinationClientSignature.ToString());
            _convertPanelError = new List<ConvertPanelError>();
            _moveBusZonefromBus4To3 = new List<int>();
            _removeKeypadFromBusMessageList = new List<PanelMessage>();
            _unsupportedKeypadLogicalPositionMessageList = new List<PanelMessage>();
            _removeKeyfobFromBusMessageList = new List<PanelMessage>();
            _removePowerSupplyFromBusMessageList = new List<PanelMessage>();
            _removePkrFromBusMessageList = new List<PanelMessage>();
            _unsupportedPkrLogicalPositionMessageList = new List<PanelMessage>();
            _removeSirenFromBusMessageList = new List<PanelMessage>();
            _removeBzeFromBusMessageList = new List<PanelMessage>();
            _unsupportedBzeLogicalPositionMessageList = new List<PanelMessage>();
            _removeZoneExpanderFromBusMessageList = new List<PanelMessage>();
            _removeWirelessModuleFromBusMessageList = new List<PanelMessage>();
            _removeOutputExpanderFromBusMessageList = new List<PanelMessage>();
            _unsupportedOutputExpanderLogicalPositionMessageList = new List<PanelMessage>();
            _removeOutputFromBusMessageList = new List<PanelMessage>();
            _unsupportedOutputLogicalPositionMessageList = new List<PanelMessage>();
            _removeDetectorFromBusMessageList = new List<PanelMessage>();

            // The first window shows the bus choice message and returns the user's bus choice and the
            // new client name. Its entries are cleared afterwards so later conversion messages
            // start from an empty list.
            _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.SelectBusId, null, null, null, null, null, null, Properties.Resources.SELECT_BUS_ID_TEXT, true));
            // The window gets this instance and the RP432MP signature. Only RP432 and RP512
            // sources set a title; any other source keeps the window's default text.
            ConvertClientTypeMessagesWindow cctmw = new ConvertClientTypeMessagesWindow(TagSignature.RP432MP, _convertPanelError, true, true, false, parentUi, this);
            if (sourceClientSignature == TagSignature.RP432)
            {
                cctmw.Text = Properties.Resources.CONVERT_LIGHTSYS_TO_LIGHTSYS_PLUS_TEXT;
            }
            else if (sourceClientSignature == TagSignature.RP512)
            {
                cctmw.Text = Properties.Resources.CONVERT_PROSYSPLUS_TO_LIGHTSYS_PLUS_TEXT;
            }
            cctmw.ShowDialog();

            // Any result other than Cancel continues, even with nothing selected; in that case
            // _newClientName stays null, _busId stays -1 and _convertPanelError keeps the
            // bus-choice entry.
            if (cctmw.DialogResult != DialogResult.Cancel)
            {
                if (cctmw.convertPanelErrorUserActionSelected.Count > 0)
                {
                    if (sourceClientSignature == TagSignature.RP432)
                    {
                        // For an RP432 source, the first selected entry must carry a bus value,
                        // since .Value is read directly; an RP512 source accepts an entry without
                        // one and keeps -1.
                        _busId = cctmw.convertPanelErrorUserActionSelected[0].BusId.Value;
                    }
                    else if (sourceClientSignature == TagSignature.RP512)
                    {
                        if (cctmw.convertPanelErrorUserActionSelected[0].BusId != null)
                        {
                            _busId = cctmw.convertPanelErrorUserActionSelected[0].BusId.Value;
                        }
                    }
                    _newClientName = cctmw.newClientName;
                    _convertPanelError.Clear();
                }
                // The whole conversion, with its own dialogs, runs inside the constructor; the
                // first window is disposed only after it returns.
                ConvertClient();
            }
            cctmw.Dispose();
        }

        public void ConvertClient()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The source device item supplies the command set used to load the source bank,
                // and it is passed to every conversion step.
                DeviceItem di = _parentUi.GetDevice(_currentClientItem.DeviceSignature);
                // Clearing CPID changes the current client's own Parameters object, and that same
                // object is then passed to cd.Add, so the new record is created with an empty
                // CPID.
                _currentClientItem.Parameters.CPID = string.Empty;
                BankStorage newBank = new BankStorage();

                // Unsaved work is detected three ways: screens that report needing a save, bank
                // data flagged as changed, or the main window's NeedSave flag. Answering No skips
                // saving and converts the bank as stored.
                if (_parentUi.GetNeedSaveScreens().Count > 0 || _parentUi._bank.DataChanged || _parentUi.NeedSave)
                {
                    DialogResult dr = ExMessageBox.Show(Properties.Resources.DATA_NEED_SAVE_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    GUI.WaitProcess();
                    // Cancel stops the conversion before the new client record is created.
                    if (dr == DialogResult.Cancel)
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                    if (dr == DialogResult.Yes)
                    {
                        // Yes saves the open bank under the current client id. Only when that save
                        // succeeds are the screens still needing a save offered in a validation
                        // window.
                        if (SaveBank(_currentClientItem.Id, _parentUi._bank))
                        {
                            List<IScreen> screenValidationResult = _parentUi.GetNeedSaveScreens();
                            List<IScreen> _validClientScreens = new List<IScreen>();
                            bool showFixScreen = false;
                            ScreensValidationWindow sv = new ScreensValidationWindow(screenValidationResult);
                            if (sv.ShowDialog() == DialogResult.OK)
                            {
                                showFixScreen = true;
                            }
                            else
                            {
                                showFixScreen = ExMessageBox.Show(Properties.Resources.SCREEN_INVALID_DATA_FOUND_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                            }

                            // The validated screens are taken when the validation window returns
                            // OK, or when the user then answers Yes. Otherwise the list stays
                            // empty and no screen is repopulated or reset.
                            if (showFixScreen)
                            {
                                GUI.WaitProcess();
                                _validClientScreens.AddRange(sv.ValidatedScreens);
                            }

                            foreach (IScreen sc in _validClientScreens)
                            {
                                _parentUi.PopulateScreenOriginBank(sc);
                                sc.ResetSave();
                            }
                            GUI.WaitProcess();
                        }
                    }
                }

                // first: load the bank from file                
                if (!newBank.Load(_currentClientItem.Id, di.Device, _currentClientItem.Installed))
                {
                    // failed to load from file and to load from device
                    ExMessageBox.Show(Properties.Resources.FAILED_TO_GENERATE_CLIENT_ID_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The failure is shown and logged, and the method returns before any database
                    // record is added, so no orphan client is created.
                    _ralnotixLoggingClass.ApplLog.Error("failed to generate client id", System.Reflection.MethodBase.GetCurrentMethod().Name);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // no failure: second: add the client as a record to the database file
                Client cd = DatabaseEngineProvider.ClientInstance;
                // The new record copies every field of the current client except two: the name,
                // which comes from the first window, and the device signature, which is the
                // destination's. The returned id is the key the converted bank is saved under.
                string destinationDeviceSignature = _destinationClientSignature.ToString();
                int clientId = cd.Add(_currentClientItem.CustomerId,
                                                        _newClientName,
                                                        _currentClientItem.Account,
                                                        _currentClientItem.Address1,
                                                        _currentClientItem.Address2,
                                                        _currentClientItem.Phone1,
                                                        _currentClientItem.Phone2,
                                                        _currentClientItem.Installed,
                                                        destinationDeviceSignature,
                                                        _currentClientItem.Connectivity,
                                                        _currentClientItem.Parameters,
                                                        _currentClientItem.Comments);

                // A non-positive id means the record was not added; the else branch reports that
                // and returns without refreshing the client table.
                if (clientId > 0)
                {
                    bool success = false;
                    // Only RP432 and RP512 sources have conversion steps. Any other source is
                    // logged and success stays false, yet the bank is still fitted and saved
                    // below, without the success prompt.
                    if (_sourceClientSignature == TagSignature.RP432)
                    {
                        success = ConvertLightsysToLightsysPlusUpdateCommands(di.Device, newBank);
                    }
                    else if (_sourceClientSignature == TagSignature.RP512)
                    {
                        success = ConvertProsysPlusToLightsysPlusUpdateCommands(di.Device, newBank);

                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("The {0} panel is not supported in client conversion", _sourceClientSignature.ToString()), System.Reflection.MethodBase.GetCurrentMethod().Name);
                    }

                    if (success)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                    }

                    // remove all un-compatibale missing commands from the new installed bank
                    Device commands = _parentUi.DeviceManager.GetDevice(_destinationClientSignature.ToString()).Device;
                    // Fitting to the destination command set runs whether or not the conversion
                    // reported success, and it must precede SaveBank so the saved file holds only
                    // destination commands.
                    newBank.SetDevice(commands);

                    // save the new client DB file; a failed save is reported, and the client is
                    // then neither announced as converted nor opened.
                    if (!SaveBank(clientId, newBank))
                    {
                        ExMessageBox.Show(Properties.Resources.SAVE_FAILED_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        success = false;
                    }

                    if (success)
                    {
                        // The success prompt doubles as the open question: only Yes loads the new
                        // client, while No leaves it saved and listed.
                        success = ExMessageBox.Show(string.Format(Properties.Resources.CONVERT_PANEL_SUCCESS_TEXT, _newClientName), Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    }

                    if (success)
                    {
                        // The new client is found again by id in the full enumeration, so the
                        // loaded item carries the values the database stored, such as its
                        // timestamps.
                        List<DatabaseObjectValue.ClientDatabaseValue> clientList = cd.Enumeration();
                        if ((clientList != null) && (clientList.Count > 0))
                        {
                            DatabaseObjectValue.ClientDatabaseValue newClient = clientList.Find(delegate (DatabaseObjectValue.ClientDatabaseValue i) { return (i.Id == clientId); });

                            // The item's device signature is fixed to RP432MP, and the stored date
                            // strings are parsed back to DateTime values through the configuration
                            // parser.
                            ClientItem ci = new ClientItem()
                            {
                                Id = newClient.Id,
                                Name = newClient.Name,
                                Account = newClient.Account,
                                Address1 = newClient.Address1,
                                Address2 = newClient.Address2,
                                Phone1 = newClient.Phone1,
                                Phone2 = newClient.Phone2,
                                DeviceSignature = TagSignature.RP432MP.ToString(),
                                TimeStamp = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(newClient.TimeStamp),
                                Connectivity = (tagConnectionType)newClient.Connectivity,
                                Parameters = (Parameters)(object)newClient.Parameters,
                                LastExported = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(newClient.LastExported),
                                Installed = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(newClient.Installed),
                                Updated = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(newClient.Updated),
                                Comments = newClient.Comments,
                                CustomerId = newClient.CustomerId
                            };

                            // LoadClient opens the new client in the main window; the client table
                            // is refreshed here and again after the branch.
                            _parentUi.LoadClient(ci, clientId);
                            _parentUi.PopulateClients();
                        }
                    }
                }
                else
                {
                    // save to DB file failed
                    ExMessageBox.Show(Properties.Resources.FAILED_TO_GENERATE_CLIENT_ID_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _ralnotixLoggingClass.ApplLog.Error("failed to generate client id", System.Reflection.MethodBase.GetCurrentMethod().Name);
                    return;
                }

                // refresh clients table (gui)
                _parentUi.PopulateClients();
            }
            catch (Exception ex)
            {
                // Any exception, including one from a dialog or the database, is only logged and
                // the user sees no message. The finally block restores the default cursor on every
                // exit, including the early returns.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Used both for the open bank under the current client id and for the converted bank under
        /// the new id; each caller decides what to show on false.
        /// </summary>
        private bool SaveBank(int clientId, BankStorage bank)
        {
            // A false return from SaveClient, or an exception from it, reports failure.
            bool result = true;
            try
            {
                if (!bank.SaveClient(clientId))
                {
                    _ralnotixLoggingClass.ApplLog.Error("Save Client FAIL", System.Reflection.MethodBase.GetCurrentMethod().Name);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                result = false;
            }
            return result;
        }

        private bool ConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // The result is true only when every step below ran without throwing; the first
            // exception skips the remaining steps and the messages window.
            bool result = false;
            try
            {
                // coversion
#region Lightsys to LightSys Plus
                KeypadConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                // Each per-area step edits the same bank in turn using the source device's
                // commands, so a later step sees the changes made by earlier ones.
                DetectorConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                KeyfobConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                PowerSupplyConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                ProximitykeyReaderConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                ZoneExpanderConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                OutputExpanderConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                OutputConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                SirenConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                WirelessModuleConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                BusZoneExpanderConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                VoiceModuleConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                GsmConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                LrtConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                CobConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                DataModemConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                MsConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                CodeConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                SystemConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                PstnConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                TcpIpConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                ConfigurationSoftwareConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                CloudConvertLightsysToLightsysPlusUpdateCommands(device, bank);
                FmConvertLightsysToLightsysPlusUpdateCommands(device, bank);
				SchedulerConvertLightsysToLightsysPlusUpdateCommands(device, bank);

                // Defaults are applied after all per-area steps and before RemoveCommands and
                // UpdateCommands, the same order the RP512 path uses.
                SetClientCommandToDefaultValue(bank);

                // remove and update commands
                RemoveCommands(bank);
                UpdateCommands(device, bank);

                // The second window gets no conversion object and all three flags false; the
                // user's selections are read before it is disposed and are then passed on.
                if (_convertPanelError.Count > 0)
                {
                    ConvertClientTypeMessagesWindow cctmw = new ConvertClientTypeMessagesWindow(TagSignature.RP432MP, _convertPanelError, false, false, false, _parentUi, null);
                    cctmw.Text = Properties.Resources.CONVERT_LIGHTSYS_TO_LIGHTSYS_PLUS_TEXT;
                    cctmw.ShowDialog();

                    List<ConvertPanelError> userSelected = cctmw.convertPanelErrorUserActionSelected;
                    cctmw.Dispose();

                    updateUserMessagesErrorsAction(bank, userSelected);
                }
                result = true;
#endregion
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return result;
        }

        private bool ConvertProsysPlusToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            bool result = false;
            try
            {
                // The bus-zone list and all message lists are instance state, so they are emptied
                // before this run fills them again.
                _moveBusZonefromBus4To3.Clear();
                _removeKeypadFromBusMessageList.Clear();
                _unsupportedKeypadLogicalPositionMessageList.Clear();
                _removeKeyfobFromBusMessageList.Clear();
                _removePowerSupplyFromBusMessageList.Clear();
                _removePkrFromBusMessageList.Clear();
                _unsupportedPkrLogicalPositionMessageList.Clear();
                _removeSirenFromBusMessageList.Clear();
                _unsupportedBzeLogicalPositionMessageList.Clear();
                _removeBzeFromBusMessageList.Clear();
                _removeZoneExpanderFromBusMessageList.Clear();
                _removeWirelessModuleFromBusMessageList.Clear();
                _removeOutputExpanderFromBusMessageList.Clear();
                _unsupportedOutputExpanderLogicalPositionMessageList.Clear();
                _removeOutputFromBusMessageList.Clear();
                _unsupportedOutputLogicalPositionMessageList.Clear();
                _removeDetectorFromBusMessageList.Clear();

                // Each bus device type gets an existence command, a count, an allocation command
                // and a second count. Keypads are capped by 32 and proximity readers by 48, while
                // keyfobs and power supplies pass the panel's own quantity for both counts.
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsKeypads, device.Panel.Quantities.KeyPads, CommandsText.KeypadAllocation, maxKeypadLightsysPlus);
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsRemoteControl, device.Panel.Quantities.KeyFOBs, CommandsText.KeyfobGetChannel(), device.Panel.Quantities.KeyFOBs);
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsPowerSupply, device.Panel.Quantities.PowerSupply, CommandsText.PowerSupplyAllocation, device.Panel.Quantities.PowerSupply);
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsKeyReader, device.Panel.Quantities.ProximityReader, CommandsText.KeyReaderAllocation, maxPkrLightsysPlus);

                decimal fv = GetFileSystemVersion(bank);
                // The decimal constructor with scale 6 gives 1.040402. A bank whose file-system
                // version is at least that passes 63 as the zone expander count, and an older one
                // passes 35; for example, version 1.04 gives 35.
                int maxZeLightsysPlusOld = (fv >= new decimal(1040402, 0, 0, false, 6))? maxZeLightsysPlus: 35;
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsZoneExpander, maxZeLightsysPlusOld, CommandsText.ZoneExpanderAllocation, maxZeLightsysPlus);

                // Here the threshold is 3.000021. From that version on, the output expander count
                // is the keypad constant 32, and before it the bus zone expander constant 24; for
                // example, version 3.0 gives 24.
                int maxOutputLightsysPlusOld = (fv >= new decimal(3000021, 0, 0, false, 6)) ? maxKeypadLightsysPlus : maxBzeLightsysPlus;
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsOutputExpander, device.Panel.Quantities.OutputExpanders, CommandsText.OutputExpanderAllocation, maxOutputLightsysPlusOld);
                // Outputs are capped by 196, while sirens and wireless modules pass the panel
                // quantity twice. Bus detectors pass BusDetectorsAllocation in place of an
                // existence command and use the zone count twice.
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsUO, device.Panel.Quantities.Outputs, CommandsText.OutputGetChannel(), OutputQuantitiesLightsysPlus);
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsSirens, device.Panel.Quantities.Sirens, CommandsText.SirenAllocation, device.Panel.Quantities.Sirens);
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsWirelessModules, device.Panel.Quantities.WirelessModule, CommandsText.WirelessModuleAllocation, device.Panel.Quantities.WirelessModule);
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CommandExistsBusZoneExpanders, device.Panel.Quantities.BusZoneExpanders, CommandsText.BusExpanderAllocation, maxBzeLightsysPlus);
                BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.BusDetectorsAllocation, device.Panel.Quantities.Zones, CommandsText.BusDetectorAllocationProsysPlus, device.Panel.Quantities.Zones);

		    		// Each single module is identified only by its allocation command, and all of
		    		// them are converted after every bus device.
		    		SingleDeviceConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.VoiceModuleAllocation);
                SingleDeviceConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.MatCardAllocation);
                SingleDeviceConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.CobModuleAllocation);
                SingleDeviceConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.IpCardAllocation);
                SingleDeviceConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.GsmModuleAllocation);
                SingleDeviceConvertProsysPlusToLightsysPlusUpdateCommands(device, bank, CommandsText.DataModemAllocation);

                // Bus 3 speed is set after all device conversions and before the defaults and the
                // command removal and update.
                UpdateLightsysPlusBus3Speed(bank);

                // set default values of some commands
                SetClientCommandToDefaultValue(bank);

                // remove and update commands
                RemoveCommands(bank);
                UpdateCommands(device, bank);

                // Messages are handed over after the bank updates, each as a removed-from-bus list
                // with an optional unsupported-position list. Keyfob, power supply, siren, zone
                // expander, detector and wireless module pass null for the second list; power
                // supply uses accessory type None, and wireless module shares IO with bus zone
                // expanders.
                UpdateConvertUserMessages(tagAccessoryType.Keypad, _removeKeypadFromBusMessageList, _unsupportedKeypadLogicalPositionMessageList);
                UpdateConvertUserMessages(tagAccessoryType.KeyFob, _removeKeyfobFromBusMessageList, null);
                UpdateConvertUserMessages(tagAccessoryType.None, _removePowerSupplyFromBusMessageList, null);
                UpdateConvertUserMessages(tagAccessoryType.ProxReader, _removePkrFromBusMessageList, _unsupportedPkrLogicalPositionMessageList);
                UpdateConvertUserMessages(tagAccessoryType.Siren, _removeSirenFromBusMessageList, null);
                UpdateConvertUserMessages(tagAccessoryType.IO, _removeBzeFromBusMessageList, _unsupportedBzeLogicalPositionMessageList);
                UpdateConvertUserMessages(tagAccessoryType.ZoneExpander, _removeZoneExpanderFromBusMessageList, null);
                UpdateConvertUserMessages(tagAccessoryType.Detector, _removeDetectorFromBusMessageList, null);
                UpdateConvertUserMessages(tagAccessoryType.IO, _removeWirelessModuleFromBusMessageList, null);
                UpdateConvertUserMessages(tagAccessoryType.Output, _removeOutputExpanderFromBusMessageList, _unsupportedOutputExpanderLogicalPositionMessageList);

                // This general on-board output message is added after the output expander messages
                // and just before the output messages, so it appears at that point in the shared
                // list.
                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.GeneralMessage, CommandsText.CommandExistsUO, null, null, null, null, null, Properties.Resources.CONVERT_PANEL_LSP_SUPPORT_MAX_4_OUTPUT_ON_BOARD_TEXT, false));

                UpdateConvertUserMessages(tagAccessoryType.Output, _removeOutputFromBusMessageList, _unsupportedOutputLogicalPositionMessageList);

                // If the run produced no messages, the window is skipped and no user selections
                // are applied.
                if (_convertPanelError.Count > 0)
                {
                    ConvertClientTypeMessagesWindow cctmw = new ConvertClientTypeMessagesWindow(TagSignature.RP432MP, _convertPanelError, false, false, false, _parentUi, null);
                    cctmw.Text = Properties.Resources.CONVERT_PROSYSPLUS_TO_LIGHTSYS_PLUS_TEXT;
                    cctmw.ShowDialog();

                    List<ConvertPanelError> userSelected = cctmw.convertPanelErrorUserActionSelected;
                    cctmw.Dispose();

                    updateUserMessagesErrorsAction(bank, userSelected);
                }

                result = true;
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return result;
        }

        /// <summary>
        /// Receives the entries selected in the messages window of either conversion path; an
        /// exception is logged and not rethrown, so it cannot turn a finished conversion into a
        /// failure.
        /// </summary>
        private void updateUserMessagesErrorsAction(BankStorage bank, List<ConvertPanelError> convertPanelErrorUserActionSelected)
        {
            try
            {
                foreach (ConvertPanelError error in convertPanelErrorUserActionSelected)
                {
                    // not implimenting, there are no red errors for Lightsys to LightsysPlus (replace commands will be omitted)
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
