/*
 * Backs the batch-operation tab with two lists: a library of saved scenarios read from scenario
 * files, and an ordered active list that is reordered and run as one batch. Commands built in the
 * constructor drive every user action. Editing or creating a scenario first primes the shared
 * action and filter view models through the locator, then asks the parent BatchVM to switch to the
 * scenario view. Running or scheduling writes a batch entry to the batch operations data file,
 * then asks a service over a local named pipe to start it by id. Init must run before use to clear
 * both lists and load the library.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WpfBatchControlLib.Model;
using ServiceModel = System.ServiceModel;
using System.Windows;
using System.Xml.Linq;
using System.Xml;
using System.ComponentModel;
using BatchOperationsCommon;
using WpfBatchControlLib.View;
using WpfBatchControlLib.Controls;

namespace WpfBatchControlLib.ViewModel
{
    public class TabBatchOperationVM : ViewModelBase
    {
        public const string BatchNameProprtyName = "BatchName";
        public const string ActiveScenario_SelectedIndProprtyName = "ActiveScenario_SelectedInd";
        public const string IsArrUpnVisibleProprtyName = "IsArrUpVisible";
        public const string _IsArrDownVisibleProprtyName = "IsArrDownVisible";

        private BatchVM _parent;

        public ObservableCollection<ScenarioItem> ActiveScenarioCollection { get; set; }

        public ObservableCollection<ScenarioItem> LibScenariosCollection { get; set; }

        /// <summary>
        /// The client talks to the batch service over a local named pipe. It is replaced after a
        /// failed StartBatch, because an aborted WCF client cannot be reused.
        /// </summary>
        private BatchOperationServiceClient _batchServiceClient = new BatchOperationServiceClient(new ServiceModel.NetNamedPipeBinding(), new ServiceModel.EndpointAddress("net.pipe://localhost/BatchOperationPipe"));
        /// <summary>
        /// Creates only the empty collections and the commands; Init fills the library. The item
        /// commands are disabled for a null item, and RunBatch can always execute.
        /// </summary>
        public TabBatchOperationVM(BatchVM parent)
        {
            _parent = parent;

            LibScenariosCollection = new ObservableCollection<ScenarioItem>();
            ActiveScenarioCollection = new ObservableCollection<ScenarioItem>(); 


            NewScenario_Command = new RelayCommand(() => NewScenarioExecute());
            ArUp_Command = new RelayCommand(() => ArrUpExecute());
            ArDown_Command = new RelayCommand(() => ArrDownExecute());
            RunBatch_Command = new RelayCommand(() => RunBatchExecute(),()=>CanRunBatchExecute());
            Schedule_Command = new RelayCommand(() => ScheduleExecute());
            DeleteActiveScenarioItem = new RelayCommand<ScenarioItem>(i => DeleteItemFromActiveScenario(i), i => i != null);
            DeleteLibScenarioItem = new RelayCommand<ScenarioItem>(i => DeleteItemFromLibScenario(i), i => i != null);
            EditScenarioItem = new RelayCommand<ScenarioItem>(i => EditItem(i), i => i != null);
            
        }

        public void Init()
        {
            LibScenariosCollection.Clear();
            ActiveScenarioCollection.Clear();
            // Default name built from the local time as day_month_year hour_minute with
            // underscores. ExecuteBatch later uses this name as the batch id.
            BatchName = string.Format("Batch {0}", DateTime.Now.ToString("dd_MM_yyyy HH_mm"));


            LoadExistingScenarios();
        }

        public string BatchName
        {
            get
            {
                return _BatchName;
            }

            set
            {
                // Equal values return early, so no change notification is raised.
                if (_BatchName == value)
                {
                    return;
                }

                _BatchName = value;

                // Update bindings, no broadcast
                RaisePropertyChanged(BatchNameProprtyName);
            }
        }


        #region  Load Actions , Load Scenarios
        private void LoadExistingScenarios()
        {
            // A null list leaves the library empty. Each node becomes a BatchScenario, and the
            // ScenarioItem keeps a reference to it so EditItem can rebuild the scenario later.
            List<XmlNode> xScenarioList = BatchScenario.LoadScenarioFiles();

            if (xScenarioList != null)
            {
                BatchScenario oScenario;
                foreach (XmlNode xScenario in xScenarioList)
                {
                    oScenario = new BatchScenario(xScenario);
                    this.LibScenariosCollection.Add(new ScenarioItem()
                    {
                        Name = oScenario.Name,
                        Description = oScenario.Description,
                        CreationTime = oScenario.CreationTime,
                        IsPredefined = oScenario.IsBuiltInScenario,
                        refBatchScenario = oScenario
                    });
                }
            }
        }
        #endregion


        /// <summary>
        /// Turns the scenario into two maps: operation name to parameter list, and filter type name
        /// to value. It feeds them to the shared action and filter view models, then switches the
        /// parent to the scenario view with this item.
        /// </summary>
        private void EditItem(ScenarioItem item)
        {
            DefineActionVM actionsVM = ViewModelLocator.InstanceDefineActionVM(ViewModelLocator.InstanceFilterLoader.BasicOperationList);
            PanelFilterVM filtersVM = ViewModelLocator.InstancePanelFilterVM(ViewModelLocator.InstanceFilterLoader.PanelFilerList);

            Dictionary<string, List<ActionParam>> selected_scenario_ItemList = new Dictionary<string, List<ActionParam>>();
            Dictionary<string, string> selected_scenario_FilterList = new Dictionary<string, string>();


            BatchScenario oBatch = item.refBatchScenario;

            List<ActionParam> cur_aps;
            foreach (BasicOperation bop in oBatch.Operations)
            {
                cur_aps = new List<ActionParam>();
                // An operation without parameters still gets an entry, with an empty list.
                if (bop.Parameters != null)
                {
                    foreach (OperationParameter p in bop.Parameters)
                    {
                        cur_aps.Add(new ActionParam() { Name = p.Name, Cmd = p.Command, Val = p.Value });
                    }
                }
                // Dictionary.Add throws ArgumentException if two operations share a name; the same
                // holds for two filters of one type below.
                selected_scenario_ItemList.Add(bop.Name, cur_aps);
            }

            actionsVM.Init(selected_scenario_ItemList);

            foreach (DeviceFilter df in oBatch.FilterList)
            {
                selected_scenario_FilterList.Add(df.filterType.ToString(), df.Value);
            }

            filtersVM.Init(selected_scenario_FilterList);

            _parent.SwitchViewModelTo("ScenarioVM", item);
        }


        private void DeleteItemFromLibScenario(ScenarioItem item)
        {
            // Only an explicit No cancels the deletion.
            MessageBoxResult sr = MessageBox.Show(string.Format("Are you sure you want to delete scenario \"{0}\" from the library ?", item.Name), "Question", MessageBoxButton.YesNo, MessageBoxImage.Warning);
            if (sr == MessageBoxResult.No)
                return;

            // The item leaves the list before the file is touched, so it is gone from the view
            // even if the delete then throws.
            LibScenariosCollection.Remove(item);

            //
            // delete the scenario file from the batch operation directory
            //

            try
            {
                // The path is relative to the process's current directory; for example, a name of
                // X gives .\BatchOperations\X.xml. File.Delete does nothing when the file is
                // absent, and any other I/O error propagates unchanged.
                System.IO.File.Delete(string.Format("{0}{1}.xml", @".\BatchOperations\", item.Name));
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the item to the library: predefined scenarios go to the top, all others to the
        /// end.
        /// </summary>
        private void DeleteItemFromActiveScenario(ScenarioItem item)
        {
            if (item.IsPredefined)
                LibScenariosCollection.Insert(0, item);
            else
                LibScenariosCollection.Add(item);

            ActiveScenarioCollection.Remove(item);

        }

        private string _BatchName = "";

        private int _ActiveScenario_SelectedInd = -1;

        public int ActiveScenario_SelectedInd
        {
            get
            {
                return _ActiveScenario_SelectedInd;
            }

            set
            {
                if (_ActiveScenario_SelectedInd == value)
                {
                    return;
                }

                _ActiveScenario_SelectedInd = value;

                // The down arrow shows only when a later item exists. For example, with 3 items,
                // index 0 or 1 shows it and index 2 hides it. With no selection (-1), it shows
                // whenever the list holds at least one item.
                if (_ActiveScenario_SelectedInd < ActiveScenarioCollection.Count - 1)
                    IsArrDownVisible = System.Windows.Visibility.Visible;
                else
                    IsArrDownVisible = System.Windows.Visibility.Hidden;

                // The up arrow shows for any index above 0.
                if (_ActiveScenario_SelectedInd > 0)
                {
                    IsArrUpVisible = System.Windows.Visibility.Visible;
                }
                else
                {
                    IsArrUpVisible = System.Windows.Visibility.Hidden;
                }

                // Update bindings, no broadcast
                RaisePropertyChanged(ActiveScenario_SelectedIndProprtyName);
            }
        }



        private System.Windows.Visibility _IsArrUpVisible = System.Windows.Visibility.Hidden;
        public System.Windows.Visibility IsArrUpVisible
        {
            get
            {
                return _IsArrUpVisible;
            }

            set
            {
                if (_IsArrUpVisible == value)
                {
                    return;
                }

                _IsArrUpVisible = value;

                // Update bindings, no broadcast
                RaisePropertyChanged(IsArrUpnVisibleProprtyName);
            }
        }

        private System.Windows.Visibility _IsArrDownVisible = System.Windows.Visibility.Hidden;

        public System.Windows.Visibility IsArrDownVisible
        {
            get
            {
                return _IsArrDownVisible;
            }

            set
            {
                if (_IsArrDownVisible == value)
                {
                    return;
                }

                _IsArrDownVisible = value;
                RaisePropertyChanged(_IsArrDownVisibleProprtyName);
            }
        }


        #region Commands

        public RelayCommand<ScenarioItem> DeleteLibScenarioItem { get; private set; }

        public RelayCommand<ScenarioItem> DeleteActiveScenarioItem { get; private set; }

        public RelayCommand NewScenario_Command { get; private set; }

        public RelayCommand ArUp_Command { get; private set; }

        public RelayCommand ArDown_Command { get; private set; }

        public RelayCommand RunBatch_Command { get; private set; }

        public RelayCommand Schedule_Command { get; private set; }



        public RelayCommand<ScenarioItem> EditScenarioItem { get; private set; }

        /// <summary>
        /// Clearing the shared action and filter view models with null before switching starts the
        /// scenario view empty rather than with the last edited scenario.
        /// </summary>
        private void NewScenarioExecute()
        {
            ViewModelLocator.InstanceDefineActionVM(ViewModelLocator.InstanceFilterLoader.BasicOperationList).Init(null);
            ViewModelLocator.InstancePanelFilterVM(ViewModelLocator.InstanceFilterLoader.PanelFilerList).Init(null);

            _parent.SwitchViewModelTo("ScenarioVM", null);

        }

        /// <summary>
        /// Moves the selected item one place up, then sets the new index so the arrow visibilities
        /// are recalculated. The precondition is index &gt; 0, which is when the up arrow shows;
        /// for example, index 2 becomes 1, while index 0 would make Insert(-1) throw.
        /// </summary>
        private void ArrUpExecute()
        {
            int index = ActiveScenario_SelectedInd;
            if (index != -1)
            {
                ScenarioItem theItem = ActiveScenarioCollection[index];
                ActiveScenarioCollection.RemoveAt(index);
                ActiveScenarioCollection.Insert(index - 1, theItem);
                ActiveScenario_SelectedInd = index - 1;
            }
        }

        /// <summary>
        /// Moves the selected item one place down. The precondition is index &lt; Count - 1; for
        /// example, with 3 items, index 1 becomes 2, while index 2 would make Insert(3) throw.
        /// </summary>
        private void ArrDownExecute()
        {
            int index = ActiveScenario_SelectedInd;
            if (index != -1)
            {
                ScenarioItem theItem = ActiveScenarioCollection[index];
                ActiveScenarioCollection.RemoveAt(index);
                ActiveScenarioCollection.Insert(index + 1, theItem);
                ActiveScenario_SelectedInd = index + 1;
            }
        }

        private void ScheduleExecute()
        {
            // The dialog gets its own view model, which receives the dialog so it can close it and
            // set the result.
            SchedulerWiew dlg = new SchedulerWiew();
            ScheduleVM VM = new ScheduleVM(dlg);

            dlg.DataContext = VM;

            bool? result = dlg.ShowDialog();

            // Only a true result queues the batch as delayed at the chosen time; cancelling or
            // closing (false or null) does nothing.
            if (result == true)
            {
                ExecuteBatch(true, VM.ScheduleDateTime);
            }
        }

        private void RunBatchExecute()
        {
            // An immediate run still passes the current time, which is stored as
            // DelayedExecutionTime with DelayExecution false.
            ExecuteBatch(false, DateTime.Now);
        }

        /// <summary>
        /// The batch name serves as both Name and Id, and the id is the key later sent to the
        /// service. Scenario names are passed as the scenario file list in their active order.
        /// </summary>
        private void ExecuteBatch(bool delayedExecution, DateTime dtWhen)
        {
            //
            // read the scenario name , scenario files and create a BatchOperationDataFile.BatchOperationDataItem and add it to batch operation data file
            //
            string strBatchName = BatchName;
            // Copies the active list so the names come from a fixed snapshot; an empty list
            // returns silently.
            List<ScenarioItem> oActiveScenarios = new List<ScenarioItem>(this.ActiveScenarioCollection);

            if (oActiveScenarios == null || oActiveScenarios.Count == 0)
                return;

            string[] strScenarioFiles = (from i in oActiveScenarios select i.Name).ToArray();

            BatchOperationsCommon.BatchOperationsData.BatchOperationDataItem newBatchOperation = new BatchOperationsCommon.BatchOperationsData.BatchOperationDataItem()
            {
                Name = strBatchName,
                Id = strBatchName,
                DelayExecution = delayedExecution,
                DelayedExecutionTime = dtWhen,
                SaveChangesToDatabase = true

            };

            newBatchOperation.ScenarionFiles = strScenarioFiles.ToList<string>();

            BatchOperationsCommon.BatchOperationsData.BatchOperationsDataFile dataFile = new BatchOperationsCommon.BatchOperationsData.BatchOperationsDataFile();

            // Load, add and save run as one step. Any failure shows a message and returns before
            // the service is contacted, so nothing starts and the active list stays.
            try
            {
                dataFile.Load();
                dataFile.AddBatch(newBatchOperation);
                dataFile.Save();
            }
            catch (Exception)
            {
                MessageBox.Show("Batch Execute Failed to use the batch operation data file", "Batch Execute Failed");
                return;
            }

            try
            {
                // The active list is cleared and a new default name is set only when StartBatch
                // returns normally. The new name uses the pattern dd/MM/yyyy HH:mm:ss, which
                // includes seconds, unlike the name Init builds.
                _batchServiceClient.StartBatch(newBatchOperation.Id);

                ActiveScenarioCollection.Clear();

                BatchName = string.Format("Batch {0}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
            }
            catch (Exception ex)
            {
                // The entry already saved to the data file stays there. The client is aborted and
                // replaced so the next attempt opens a new channel, and the active list and name
                // are kept for a retry.
                _batchServiceClient.Abort();
                _batchServiceClient = new BatchOperationServiceClient(new ServiceModel.NetNamedPipeBinding(), new ServiceModel.EndpointAddress("net.pipe://localhost/BatchOperationPipe"));
                MessageBox.Show(string.Format("Batch Execute Failed. Error while connecting to batch operation service.\n{0}", ex.Message), "Batch Execute Failed");
            }
        }

        /// <summary>
        /// The command is always enabled; ExecuteBatch itself ignores an empty active list.
        /// </summary>
        private bool CanRunBatchExecute()
        {
            return true;
        }
        #endregion
    }
}
