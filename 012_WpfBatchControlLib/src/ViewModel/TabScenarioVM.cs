/*
 * Builds a batch scenario (name, description, actions, device filters and selected panels) and
 * saves it to an XML file, either as a new scenario or over an existing ScenarioItem.
 * DoFilterFromDB applies the filters from the shared PanelFilterVM to the panel list given at
 * construction. It fills ResultSelectedPanels and ticks each match through IsPanelSelected. In
 * edit mode GetListFilteredPanels compares that result with the devices stored in the scenario and
 * lets the user choose which list to keep. The panel editor dialog can then refine the ticks. Save
 * gathers actions from the shared DefineActionVM, the active filters and the ticked panels, then
 * switches the parent back to "BatchOperationVM".
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Windows;
using System.Linq;
using BatchOperationsCommon;
using System.IO;
using System;
using WpfBatchControlLib.View;

namespace WpfBatchControlLib.ViewModel
{
    public class TabScenarioVM : ViewModelBase
    {
        #region Public Consts
        public const string NumSelectedPanelsProprtyName = "StrSelectedPanels";
        public const string ScenarioNameProprtyName = "ScenarioName";
        public const string ScenarioDescProprtyName = "ScenarioDesc";
        public const string ParamFilterSelectedIndProprtyName = "ParamFilterSelectedInd";
        #endregion

        #region Private Fields
        private BatchVM _parent;
        private string _StrSelectedPanels = "";
        private string _ScenarioName = "Enter Scenario Name";
        private string _ScenarioDesc = "Enter Scenario Description";
        public const string ScenarioCaptionProprtyName = "ScenarioCaption";

        /// <summary>
        /// Null means a new scenario is being created; non-null means an existing one is being
        /// edited. GetListFilteredPanels and SaveCommandExecute both branch on this field.
        /// </summary>
        private WpfBatchControlLib.Model.ScenarioItem _itemForEdit = null;
        private string _ScenarioCaption = "Create New Scenario";

        /// <summary>
        /// This stays null when the constructor receives null, and the filtering, file and count
        /// code all iterate or count it, so it must be supplied before any of them run.
        /// </summary>
        private List<PanelDeviceVM> _dbListPanels  = null;
        /// <summary>
        /// Holds the panels offered for the scenario. They are the same objects as in
        /// _dbListPanels, so flag changes show in both lists. Only the entries whose
        /// IsPanelSelected is true are saved as devices.
        /// </summary>
        private List<PanelDeviceVM> ResultSelectedPanels; 
        private int _NumSelectedPanels;
        private int _ParamFilterSelectedInd;
        #endregion

        #region Ctor
        /// <summary>
        /// Parent and list are stored only when non-null, so a null argument leaves the field at
        /// its null default.
        /// </summary>
        public TabScenarioVM(BatchVM parent, List<PanelDeviceVM> dbList)
        {
            if (parent != null) _parent = parent;
            if (dbList != null) _dbListPanels = dbList;

            ResultSelectedPanels = new List<PanelDeviceVM>();

             // Subscribe for save changes command
            Save_Command = new RelayCommand(
                () => { SaveCommandExecute(); });

            // Subscribe for cancel click command
            Cancel_Command = new RelayCommand(
                () => { CancelCommandExecute(); });

                        // Subscribe for panel editor command
            PanelEditor_Command = new RelayCommand(
                () => { PanelEditorlCommandExecute(); });
        }
        #endregion

        #region View Logic
        /// <summary>
        /// Filters the database list first. In edit mode it then compares the result with the
        /// stored devices. CheckIfDbListEqualToFileList returns true when the two lists differ, and
        /// only then is the user asked. Cancel keeps the stored list and OK rebuilds the list from
        /// the filter. When the lists match, the stored list is loaded.
        /// </summary>
        public void GetListFilteredPanels()
        {
            DoFilterFromDB();

            if (_itemForEdit != null)
            {
                bool _isEquall = CheckIfDbListEqualToFileList();
                if (_isEquall)
                {
                    MessageBoxResult _mResult = MessageBox.Show("List of panels has been changed since the last time it was created. If you like to create new list matching filter please click on OK button, otherwise it will be loaded from scenario using original list",
                        "Please attention", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);

                    if (_mResult == MessageBoxResult.Cancel)
                        SelectPanelsFromFile();
                    else
                        SelectPanelsFromDB();
                }
                else
                    SelectPanelsFromFile();
            }

            // Recounted here because the file and DB paths change the ticks after DoFilterFromDB
            // has already set the count.
            NumSelectedPanels = ResultSelectedPanels.Count(e => e.IsPanelSelected);
        }

        /// <summary>
        /// Returns true as soon as the counts differ or any filtered panel Id is missing from the
        /// stored devices. For example, filtered ids {1,2,4} against stored ids {1,2,3} give equal
        /// counts, but 4 is not found, so the result is true. It returns false only when the counts
        /// match and every Id is found.
        /// </summary>
        private bool CheckIfDbListEqualToFileList()
        {
            bool res = false;

            List<PanelDeviceVM> listDBPanels = ResultSelectedPanels;
            List<PanelDevice> listFilterPanels = _itemForEdit.refBatchScenario.Devices;

            int filterListItems = listFilterPanels.Count;
            int DBListItems = listDBPanels.Count;

            if (filterListItems != DBListItems)
                return true;
            
            foreach (PanelDeviceVM item in listDBPanels)
            {
                PanelDevice inExisting = listFilterPanels.FirstOrDefault(el => el.Id == item.Id);
                if (inExisting == null)
                {
                    res = true;
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Keeps every panel the filter ticked but leaves ticked only those also stored in the
        /// scenario. With filtered ids {1,2,4} and stored ids {1,2,3}, the list becomes {1,2,4}
        /// with 4 unticked, and 3 is dropped because it no longer passes the filter.
        /// </summary>
        private void SelectPanelsFromDB()
        {
            // This reads the ticks that DoFilterFromDB set on the shared objects. ToList takes a
            // snapshot before ResultSelectedPanels is cleared.
            List<PanelDeviceVM> tmpListPanels = _dbListPanels.Where(el => el.IsPanelSelected).ToList();
            List<PanelDevice> _selectedPanels = _itemForEdit.refBatchScenario.Devices;

            ResultSelectedPanels.Clear();
            foreach (PanelDeviceVM item in tmpListPanels)
            {
                PanelDevice _inExisting = _selectedPanels.FirstOrDefault(el => el.Id == item.Id);
                item.IsPanelSelected = (_inExisting != null);
                ResultSelectedPanels.Add(item);
            }
        }

        /// <summary>
        /// Rebuilds the list in the stored device order, using only stored devices whose Id still
        /// exists in the database list, and ticks each one. Stored devices that are no longer in
        /// the database list are left out.
        /// </summary>
        private void SelectPanelsFromFile()
        {
            List<PanelDevice> _selectedPanels = _itemForEdit.refBatchScenario.Devices;
            ResultSelectedPanels.Clear();
            
            foreach (PanelDevice item in _selectedPanels)
            {
                PanelDeviceVM _inExisting = 
                    (_dbListPanels.Count > 0) ? _dbListPanels.FirstOrDefault(el => el.Id == item.Id): null;
                
                if (_inExisting != null)
                {
                    _inExisting.IsPanelSelected = true;
                    ResultSelectedPanels.Add(_inExisting);
                }
            }
        }

        /// <summary>
        /// Every run starts by clearing the list and unticking all panels, so matches from an
        /// earlier filter do not carry over. A panel is kept only if every active filter accepts
        /// it. Within one filter, the comma-separated values are alternatives. With no active
        /// filters, _setItemProp stays false and no panel is selected.
        /// </summary>
        public void DoFilterFromDB()
        {
            ResultSelectedPanels.Clear();
            foreach (PanelDeviceVM item in _dbListPanels)
            {
                item.IsPanelSelected = false;
            }

            foreach (PanelDeviceVM panel in _dbListPanels)
            {
                bool _setItemProp = false;

                // The filter list is rebuilt from the shared filter view model for each panel.
                List<DeviceFilter> _listFilters = GetListActiveFilters();

                foreach (DeviceFilter _filter in _listFilters)
                {
                    // Values are compared exactly as split, with no trimming, so a space after a
                    // comma stays part of the next value and matches none of the cases.
                    string[] _checkValues = _filter.Value.Split(',');
                    switch (_filter.filterType)
                    {
                        case PanelFilterType.COMMUNICATION_TYPE:
                            // The first matching value ends the loop. For the value "GSM,Cloud", a
                            // panel with only a Cloud connection fails on GSM and then passes on
                            // Cloud. An unrecognized value counts as no match.
                            foreach (string item in _checkValues)
                            {
                                switch (item)
                                {
                                    case "Any":
                                        _setItemProp = true;
                                        break;
                                    case "TCPIP":
                                        _setItemProp = (panel.Connections.IPConnection != null);
                                        break;
                                    case "GSM":
                                        _setItemProp = (panel.Connections.GSMConnection != null);
                                        break;
                                    case "Modem":
                                        _setItemProp = (panel.Connections.ModemConnection != null);
                                        break;
                                    case "GPRS":
                                        _setItemProp = (panel.Connections.GPRSConnection != null);
                                        break;
                                    case "Cloud":
                                        _setItemProp = (panel.Connections.CloudIPConnection != null);
                                        break;
                                    default:
                                        _setItemProp = false;
                                        break;
                                }

                                if (_setItemProp) break;
                            }
                            break;
                        case PanelFilterType.CUSTOMER_ID:
                            foreach (string item in _checkValues)
                            {
                                _setItemProp = (item == "Any" || item == panel.CustomerId) ? true : false;
                                if (_setItemProp) break;
                            }
                            break;
                        case PanelFilterType.PANEL_TYPE:
                            foreach (string item in _checkValues)
                            {
                                // Panel type and firmware version are matched against their
                                // ToString text, so the filter value must equal that text exactly.
                                _setItemProp = (item == "Any" || item == panel.PanelType.ToString()) ? true : false;
                                if (_setItemProp) break;
                            }
                            break;
                        case PanelFilterType.FIRMWARE_VERSION:
                            foreach (string item in _checkValues)
                            {
                                _setItemProp = (item == "Any" || item == panel.PanelVersion.ToString()) ? true : false;
                                if (_setItemProp) break;
                            }
                            break;
                        // An unrecognized filter type leaves _setItemProp as the previous filter
                        // set it. If it is the first filter, the value is false and the panel is
                        // rejected.
                        default:
                            break;
                    }

                    // The first filter that rejects the panel stops the checks for that panel.
                    if (!_setItemProp) break;
                }

                if (_setItemProp)
                {
                    panel.IsPanelSelected = true;
                    ResultSelectedPanels.Add(panel);
                }                
            }

            NumSelectedPanels = ResultSelectedPanels.Count(e => e.IsPanelSelected);
        }
        #endregion

        #region Private
        /// <summary>
        /// Turns the rows of the shared PanelFilterVM into DeviceFilter entries. The condition
        /// keeps a row whose selected name is "Panel Type" or differs from the row's
        /// _firstFilterName. The name that ConvertFilterName writes into _filterNameClear is parsed
        /// case-insensitively into PanelFilterType. Rows whose name does not parse are skipped.
        /// </summary>
        private List<DeviceFilter> GetListActiveFilters()
        {
            List<DeviceFilter> _listFilters = new List<DeviceFilter>();

            // Passing null creates the filter view model with a null initial list if none exists
            // yet; otherwise the existing instance is returned.
            foreach (WpfBatchControlLib.Controls.PanelFilterItem item in ViewModelLocator.InstancePanelFilterVM(null).PanelFilterCollection)
            {
                string _filterNameClear = "";
                string _filterNameWithSpace = item.FilterNames_SelectedVal;

                if ((item.FilterNames_SelectedVal == "Panel Type") ||
                    ((item.FilterNames_SelectedVal != "Panel Type") && (item.FilterNames_SelectedVal != item._firstFilterName)))
                {
                    WpfBatchControlLib.Controls.PanelFilterVM.ConvertFilterName(ref _filterNameClear, ref _filterNameWithSpace, false);
                    PanelFilterType _enumFilterType;
                    try
                    {
                        _enumFilterType = (PanelFilterType)Enum.Parse(typeof(PanelFilterType), _filterNameClear, true);
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    _listFilters.Add(new DeviceFilter
                                        {
                                            filterType = _enumFilterType,
                                            Value = item.FilterValues_SelectedVal
                                        });
                }
            }
            return _listFilters;
        }
        #endregion

        #region Number of selected panels
        ///<summary>
        /// Девайсов выбрано
        ///<summary>
        public int NumSelectedPanels
        {
            get { return _NumSelectedPanels; }
            // Equal values return early. A change rewrites StrSelectedPanels, prefixing "All "
            // when every database panel is selected. With 5 database panels, a count of 5 gives
            // "All 5" and a count of 3 gives "3".
            set
            {
                if (_NumSelectedPanels == value)
                {
                    return;
                }

                _NumSelectedPanels = value;
                StrSelectedPanels = String.Format("{0}{1}"
                    , (_NumSelectedPanels == _dbListPanels.Count) ? "All " : "", _NumSelectedPanels);
            }
        }
        #endregion

        #region ScenarioVM IsEnabled
        /// <summary>
        /// A plain auto-property, so changing it raises no change notification.
        /// </summary>
        public bool IsEnabled { get; set; }
        #endregion

        #region Number of selected panels
        ///<summary>
        /// Девайсов выбрано
        ///<summary>
        public string StrSelectedPanels
        {
            get { return _StrSelectedPanels; }
            set
            {
                if (_StrSelectedPanels == value)
                {
                    return;
                }

                _StrSelectedPanels = value;
                // NumSelectedPanelsProprtyName holds "StrSelectedPanels", so this notifies about
                // the string property. NumSelectedPanels itself raises no notification of its own.
                RaisePropertyChanged(NumSelectedPanelsProprtyName);
            }
        }
        #endregion

        #region Scenario Name
        public string ScenarioName
        {
            get { return _ScenarioName; }
            set
            {
                if (_ScenarioName == value) return;
                _ScenarioName = value;
                RaisePropertyChanged(ScenarioNameProprtyName);
            }
        }
        #endregion

        #region Scenario Description
        public string ScenarioDesc
        {
            get { return _ScenarioDesc; }
            set
            {
                if (_ScenarioDesc == value) return;
                _ScenarioDesc = value;
                RaisePropertyChanged(ScenarioDescProprtyName);
            }
        }
        #endregion

        #region ParamFilterSelectedInd
        ///<summary>
        /// Индекс выбранного параметра
        ///<summary>
        public int ParamFilterSelectedInd
        {
            get { return _ParamFilterSelectedInd; }
            set
            {
                if (_ParamFilterSelectedInd == value)
                {
                    return;
                }
                _ParamFilterSelectedInd = value;
                RaisePropertyChanged(ParamFilterSelectedIndProprtyName);
            }
        }
        #endregion

        #region Commands
       /// <summary>
        /// Gets the Save_Command.
        /// </summary>
        public RelayCommand Save_Command
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the Cancel Command.
        /// </summary>
        public RelayCommand Cancel_Command
        {
            get;
            private set;
        }
                /// <summary>
        /// Gets the PanelEditor_Command.
        /// </summary>
        public RelayCommand PanelEditor_Command
        {
            get;
            private set;
        }
        #endregion

        #region Commands metods
        /// <summary>
        /// Clears current scenario and save information to a xml file
        /// </summary>
        private void SaveCommandExecute()
        {
            BatchScenario _saveScenario = null;
            if (_itemForEdit != null)
            {
                _saveScenario = _itemForEdit.refBatchScenario;
                _saveScenario.Name = ScenarioName;
                _saveScenario.Description = ScenarioDesc;
                // In the custom format, "/" is replaced by the current culture's date separator,
                // and H gives the 24-hour hour without a leading zero.
                _saveScenario.CreationTime = DateTime.Now.ToString("MM/dd/yy H:mm");
                _itemForEdit.Name = ScenarioName;
                _itemForEdit.Description = ScenarioDesc;
                _itemForEdit.CreationTime = _saveScenario.CreationTime;
                // The lists are emptied first because the code below appends to them; otherwise an
                // edited scenario would keep its old entries alongside the new ones.
                _saveScenario.Operations.Clear();
                _saveScenario.FilterList.Clear();
                _saveScenario.Devices.Clear();
            }
            else
            {
                _saveScenario = new BatchScenario
                {
                    Name = ScenarioName,
                    Description = ScenarioDesc,
                    CreationTime = DateTime.Now.ToString("MM/dd/yy H:mm"),
                    Operations = new List<BasicOperation>(),
                    FilterList = new List<DeviceFilter>(),
                    Devices = new List<PanelDevice>()
                };
            }

            #region Create Scenario
            //Actions 
            foreach (WpfBatchControlLib.Controls.ActionItem action in ViewModelLocator.InstanceDefineActionVM(null).ActionsCollection)
            {
                List<OperationParameter> _strActionParams = new List<OperationParameter>();

                // Parameters are collected for every action row, but the row is added as an
                // operation only when its selected action differs from the row's
                // _firstActionaName. The selected value is used as both Id and Name.
                foreach (WpfBatchControlLib.Model.ActionParam currActionParam in action.ActionParamList)
                {
                    _strActionParams.Add(new OperationParameter 
                                        { 
                                            Name = currActionParam.Name,
                                            Command = currActionParam.Cmd,
                                            Value = currActionParam.Val
                                        });
                }

                if (action.ActionList_SelectedVal != action._firstActionaName)
                {
                    _saveScenario.Operations.Add(new BasicOperation
                                        {
                                            Id = action.ActionList_SelectedVal,
                                            Name = action.ActionList_SelectedVal,
                                            IsSetOperation = true,
                                            Parameters = _strActionParams
                                        });
                }
            }

            //Filters
            _saveScenario.FilterList.AddRange(GetListActiveFilters());

            //Panels
            _saveScenario.Devices.AddRange(ResultSelectedPanels.Where(el => el.IsPanelSelected));

            #endregion
            
            if (_itemForEdit != null)
            {
                _saveScenario.SaveToFile();
                _parent.SwitchViewModelTo("BatchOperationVM");
            }
            else
            {

                // The path is relative to the process working directory, and the scenario name is
                // used directly as the file name.
                if (File.Exists(string.Format("{0}{1}.xml", ".\\BatchOperations\\", ScenarioName)))
                {
                    MessageBoxResult res = MessageBox.Show(string.Format("Scenario with \"{0}\" name already exists. Please change scenario name."
                        , ScenarioName), "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    // Returning here leaves the view open, with nothing saved or added, so the
                    // name can be changed.
                    if (res == MessageBoxResult.OK) return;
                }
                else
                {
                    //Save to Active Scenarios
                    _saveScenario.SaveToFile();
                }

                //Save to Collection
                ((TabBatchOperationVM)ViewModelLocator.InstanceBatchOperationVM(null))
                .ActiveScenarioCollection.Add(new WpfBatchControlLib.Model.ScenarioItem()
                {
                    Name = ScenarioName,
                    Description = ScenarioDesc,
                    CreationTime = DateTime.Now.ToString("MM/dd/yy H:mm"),
                    refBatchScenario = _saveScenario
                });

                _parent.SwitchViewModelTo("BatchOperationVM");
            }
        }

        /// <summary>
        /// Clears current scenario and switch page to BatchOperation page
        /// </summary>
        private void CancelCommandExecute()
        {
            _parent.SwitchViewModelTo("BatchOperationVM");
        }


        #region Edit Page
        /// <summary>
        /// Passing a scenario item switches to edit mode and passing null returns to create mode.
        /// This must be called before GetListFilteredPanels and before saving, since both read the
        /// field.
        /// </summary>
        public void SetEditScenarioItem(WpfBatchControlLib.Model.ScenarioItem ItemForEdit)
        {
            _itemForEdit = ItemForEdit;
        }
        #endregion

        public string ScenarioCaption
        {
            get { return _ScenarioCaption; }
            set
            {
                if (_ScenarioCaption == value) return;
                _ScenarioCaption = value;
                RaisePropertyChanged(ScenarioCaptionProprtyName);
            }
        }

        /// <summary>
        /// Opens the panel editor as a modal dialog over the current list. Each panel's tick is
        /// first copied into IsSelected so the dialog starts from the current choice. Changes are
        /// applied only when ShowDialog returns true; any other result leaves the ticks unchanged.
        /// </summary>
        private void PanelEditorlCommandExecute()
        {
            PanelEditorView _view = new PanelEditorView();
            PanelEditorVM _viewModel = ViewModelLocator.InstancePanelEditorVM(_view, ResultSelectedPanels);
            
            foreach (PanelDeviceVM item in ResultSelectedPanels)
            {
                item.IsSelected = item.IsPanelSelected;
            }

            _view.DataContext = _viewModel;
            var Result = _view.ShowDialog();
            if (Result == true)
            {
                // All panels are unticked first, so any panel missing from ListCustomSelect ends
                // up excluded.
                foreach (PanelDeviceVM item in ResultSelectedPanels)
                {
                    item.IsPanelSelected = false;
                }

                foreach (PanelDeviceVM item in _viewModel.ListCustomSelect)
                {
                    // First throws InvalidOperationException if an Id from the dialog is not in
                    // ResultSelectedPanels, so ListCustomSelect must only contain panels from this
                    // list.
                    PanelDeviceVM _panel = ResultSelectedPanels.First(el=>el.Id == item.Id);
                    _panel.IsPanelSelected = item.IsSelected;
                }
            }

            // Recounted after both paths, so the label matches the ticks even after a cancelled
            // dialog.
            NumSelectedPanels = ResultSelectedPanels.Count(e => e.IsPanelSelected);
        }
        #endregion
    }
}
