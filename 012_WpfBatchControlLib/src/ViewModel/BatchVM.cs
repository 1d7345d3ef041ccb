/*
 * Top-level batch view model that holds the report and running-and-pending tabs and swaps the
 * first tab between the batch-operation and scenario view models. Init(DeviceManager) starts a
 * BackgroundWorker that reads client database records into _dbDeviceList as PanelDeviceVM items,
 * then blocks on a modal WaitWin until the completion handler closes it. For each record the
 * worker derives panel type and version from the signature and bank parameters, takes remote ID
 * and access code, and builds a communication summary. Distinct types, versions and customer IDs
 * go to the filter loader, and the list is later handed to the scenario view model.
 */
using BatchOperationsCommon;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using WpfBatchControlLib.Model;

namespace WpfBatchControlLib.ViewModel
{
    public class BatchVM : ViewModelBase
    {
        /// <summary>
        /// Name passed to RaisePropertyChanged by the FirstTabViewModel setter; it must match that
        /// property's name for bindings to refresh.
        /// </summary>
        public const string FirstTabViewModelProprtyName = "FirstTabViewModel";
        /// <summary>
        /// Panel list rebuilt by worker_DoWork on a background thread and passed to
        /// InstanceScenarioVM in SwitchViewModelTo.
        /// </summary>
        public List<PanelDeviceVM> _dbDeviceList;
        BackgroundWorker worker;
        private Controls.WaitWin waitWin;
        /// <summary>
        /// Stays null unless Init(DeviceManager) receives a non-null manager; worker_DoWork calls
        /// GetDevice on it for every record.
        /// </summary>
        DeviceManager _device_manager = null;


        /// <summary>
        /// The first tab stays null until an Init overload switches to the batch-operation view.
        /// </summary>
        public BatchVM()
        {
            ReportViewModel = new TabReportVM();         
            RunningAndPendingViewModel = new TabRunningAndPendingVM();
            _dbDeviceList = new List<PanelDeviceVM>();

        }
        /// <summary>
        /// Switches to the batch-operation tab without loading panels, so _dbDeviceList is left as
        /// it was.
        /// </summary>
        public void Init()
        {
            SwitchViewModelTo("BatchOperationVM", null);
        }
        /// <summary>
        /// A null manager keeps whatever manager was set before.
        /// </summary>
        public void Init(DeviceManager device_manager)
        {
            if (device_manager != null)
            {
                _device_manager = device_manager;
            }

            SwitchViewModelTo("BatchOperationVM", null);

            // A new worker is made on each call, and DoWork clears _dbDeviceList first, so
            // repeated calls reload the panels rather than append them.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();

            // ShowDialog blocks this call until worker_RunWorkerCompleted closes the window. When
            // Init runs on the WPF UI thread, the completion event is posted to that thread's
            // dispatcher and runs only while the dialog pumps messages, after waitWin has been
            // assigned.
            waitWin = new WpfBatchControlLib.Controls.WaitWin();
            waitWin.ShowDialog();
        }


        //from DB fill 'PanelDeviceVM' (list of devices)
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Clearing first keeps a second load from duplicating panels; the three lists below
            // gather each distinct type, version and customer ID once, in first-seen order.
            _dbDeviceList.Clear();
            List<string> panelTypeList = new List<string>();
            List<string> panelVerList = new List<string>();
            List<string> customerIDList = new List<string>();
            // Any exception, such as an unknown signature in Enum.Parse or a null _device_manager,
            // ends the load through the empty catch: panels added so far stay in _dbDeviceList and
            // the filter loader is not updated.
            try
            {
                Client clientDB = DatabaseEngineProvider.ClientInstance;

                foreach(DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue record in clientDB.Enumeration())
                {
                    ClientItem panelDB = new ClientItem();
                    panelDB.Id = record.Id;
                    panelDB.Account = record.Account;
                    panelDB.Address1 = record.Address1;
                    panelDB.Address2 = record.Address2;
                    panelDB.Comments = record.Comments;
                    panelDB.Connectivity = (tagConnectionType)record.Connectivity;
                    panelDB.CurrentClientOwner = record.OwnerMachineId;
                    panelDB.CurrentClientOwnerExtra = record.OwnerMachineExtra;
                    panelDB.CustomerId = record.CustomerId;
                    panelDB.DeviceSignature = record.DeviceSignature;
                    panelDB.Installed = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(record.Installed);
                    panelDB.LastExported = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(record.LastExported);
                    panelDB.Name = record.Name;
                    panelDB.Parameters = (Parameters)record.Parameters;

                    panelDB.Phone1 = record.Phone1;
                    panelDB.Phone2 = record.Phone2;
                    panelDB.TimeStamp = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(record.TimeStamp);
                    panelDB.Updated = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(record.Updated);


                    // If GetDevice returns null, the ?. passes a null device on rather than
                    // throwing here.
                    DeviceItem deviceItem = _device_manager.GetDevice(panelDB.DeviceSignature);
                    TeldaNix.Configuration.Data.BankStorage device_bank_db = new BankStorage();
                    List<KeyValuePair<string, string>> listParam = device_bank_db.GetParametersForBatchOperation(panelDB.Id, deviceItem?.Device);

                    string strRemoteID = "";
                    // FirstOrDefault on key-value pairs yields a pair with a null Value when the
                    // key is absent, so a missing UDRMTID gives an empty remote ID; a present
                    // value is trimmed.
                    KeyValuePair<string, string> kvp = listParam.FirstOrDefault(x => x.Key == "UDRMTID");
                    strRemoteID = kvp.Value != null ? kvp.Value.Trim() : "";

                    string strAccessCode = "";
                    // Unlike the remote ID, a missing UDACCID leaves AccessCode null, and a
                    // present value is not trimmed.
                    kvp = listParam.FirstOrDefault(x => x.Key == "UDACCID");
                    strAccessCode = kvp.Value;
                    
                    PanelDeviceVM panelVM = new PanelDeviceVM()
                    {
                        Id = panelDB.Id,
                        Name = panelDB.Name ,
                        DeviceSignature = panelDB.DeviceSignature,
                        PanelType = ConvertSignatureToPanelType(panelDB.DeviceSignature),
                        PanelVersion = GetPanelVersion(panelDB.DeviceSignature, listParam),
                        CustomerId = panelDB.CustomerId,
                        AccessCode = strAccessCode,
                        DefaultConnection = panelDB.Connectivity,
                        RemoteId = strRemoteID,
                        IsPanelSelected = false,
                    };
                    // Supported connections must be set up before SetConnectionField, which reads
                    // panelVM.Connections.
                    panelVM.InitSupportedConnections(panelDB);
                    
                    SetConnectionField(panelVM);

                    _dbDeviceList.Add(panelVM);

                    // The Contains checks keep each string once; for example RW232 and RW332
                    // panels both map to the same panel type and add a single entry.
                    if(!panelTypeList.Contains((panelVM.PanelType).ToString()))
                        panelTypeList.Add((panelVM.PanelType).ToString());
                    if (!panelVerList.Contains((panelVM.PanelVersion).ToString()))
                        panelVerList.Add((panelVM.PanelVersion).ToString());
                    if (!customerIDList.Contains((panelVM.CustomerId).ToString()))
                        customerIDList.Add((panelVM.CustomerId).ToString());

                }
                //save meta data for futher filtering
                ViewModelLocator.InstanceFilterLoader.SetPanelFilter_PanelTypes(panelTypeList);
                ViewModelLocator.InstanceFilterLoader.SetPanelFilter_PanelVers(panelVerList);
                ViewModelLocator.InstanceFilterLoader.SetPanelFilter_CustomerID(customerIDList);


            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds a comma-separated list of available links: with only Cloud and GSM present the
        /// string becomes ", Cloud, GSM", and TrimStart turns it into "Cloud, GSM"; with none it
        /// stays empty.
        /// </summary>
        private void SetConnectionField(PanelDeviceVM panelDevice)
        {
            panelDevice.Communication = "";
            if (panelDevice.Connections.IPConnection != null)
                panelDevice.Communication += "TCP/IP";
            if (panelDevice.Connections.CloudIPConnection != null)
                panelDevice.Communication += ", Cloud";
            if (panelDevice.Connections.GPRSConnection != null)
                panelDevice.Communication += ", GPRS";
            if (panelDevice.Connections.GSMConnection != null)
                panelDevice.Communication += ", GSM";
            if (panelDevice.Connections.ModemConnection != null)
                panelDevice.Communication += ", Modem";
            panelDevice.Communication = panelDevice.Communication.TrimStart(',', ' ');
        }


        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the modal WaitWin returns control from the ShowDialog call in
            // Init(DeviceManager); this runs whether or not the load succeeded, since DoWork
            // swallows its exceptions.
            waitWin.Close();
        }

        /// <summary>
        /// The Agility-family signatures RW132, RW232 and RW332 use PNLVER with the Agility converter, RP432 (Lightsys) uses FSVER,
        /// and every other signature returns 0. Enum.Parse throws if the signature is not a
        /// TagSignature name.
        /// </summary>
        decimal GetPanelVersion(string sign, List<KeyValuePair<string, string>> listParam)
            {
            decimal Ver = 0;

            CommandVersionValidation panelVerValidation = new CommandVersionValidation();
            // Enum.Parse here is case-sensitive and throws for a null or unknown signature. A
            // missing PNLVER or FSVER key makes Find return a default pair, so a null Value
            // reaches the converter.
            TagSignature panelSign = (TagSignature)System.Enum.Parse(typeof(TagSignature), sign);
            switch (panelSign)
            {
                case TagSignature.RW132:
                case TagSignature.RW232:
                case TagSignature.RW332:
                    Ver = panelVerValidation.ConvertAgilityVersionText2decimal(listParam.Find(p => p.Key == "PNLVER").Value);
                    break;
                case TagSignature.RP432:
                    Ver = panelVerValidation.ConvertLighsysVersionText2decimal(listParam.Find(p => p.Key == "FSVER").Value);
                    break;
            }
            return Ver;
        }

        /// <summary>
        /// RW132 is reported as Agility3, RW232 and RW332 as Agility4. Any other signature falls back to Lightsys.
        /// </summary>
        DevicePanelType ConvertSignatureToPanelType(string sign)
        {
            DevicePanelType panelType = DevicePanelType.Lightsys;
            // Same parse as in GetPanelVersion; in the object initializer this call runs first, so
            // a signature that cannot be parsed fails here.
            TagSignature panelSign = (TagSignature)System.Enum.Parse(typeof(TagSignature), sign);
            switch (panelSign)
            {
                case TagSignature.RW132:
                    panelType = DevicePanelType.Agility3;
                    break;
                case TagSignature.RP432:
                    panelType = DevicePanelType.Lightsys;
                    break;
                case TagSignature.RW232:
                case TagSignature.RW332:
                    panelType = DevicePanelType.Agility4;
                    break;
            }
            return panelType;
        }



        /// <summary>
        /// Gets or sets the FirstTabModel property.
        /// </summary>
        public ViewModelBase FirstTabViewModel
        {
            get
            {
                return _FirstTabModel;
            }
            set
            {
                // Assigning the same instance returns early, so no change notification is raised.
                if (_FirstTabModel == value)
                    return;
                _FirstTabModel = value;
                RaisePropertyChanged(FirstTabViewModelProprtyName);
            }
        }
        ViewModelBase _FirstTabModel;


        public TabReportVM ReportViewModel
        {
            get; set;
        }

        public TabRunningAndPendingVM RunningAndPendingViewModel
        {
            get; set;
        }

        /// <summary>
        /// Key of the view currently in the first tab; it is set only after the new view model has
        /// been prepared.
        /// </summary>
        string _strViewKey;
        /// <summary>
        /// A request for the view already shown returns early, so while on ScenarioVM a call with a
        /// different editScenarioItem changes nothing; an unrecognised key is ignored.
        /// </summary>
        public void SwitchViewModelTo(string strViewKey, ScenarioItem editScenarioItem = null)
        {
            switch (strViewKey)
            {
                case "BatchOperationVM":
                    if (strViewKey == _strViewKey)
                        return;
                    // Init runs again each time the first tab switches back to this view.
                    FirstTabViewModel = ViewModelLocator.InstanceBatchOperationVM(this);
                    ((TabBatchOperationVM)FirstTabViewModel).Init();
                    _strViewKey = strViewKey;
                    break;
                case "ScenarioVM":
                    if (strViewKey == _strViewKey)
                        return;
                    FirstTabViewModel = ViewModelLocator.InstanceScenarioVM(this, _dbDeviceList);
                    // Predefined scenarios open with IsEnabled false; a null item means a new
                    // scenario, which is enabled.
                    if(editScenarioItem != null)
                        ((TabScenarioVM)FirstTabViewModel).IsEnabled = !editScenarioItem.IsPredefined;
                    else
                        ((TabScenarioVM)FirstTabViewModel).IsEnabled = true;
                    ((TabScenarioVM)FirstTabViewModel).SetEditScenarioItem(editScenarioItem);
                    ((TabScenarioVM)FirstTabViewModel).GetListFilteredPanels();
                    ((TabScenarioVM)FirstTabViewModel).ScenarioName = editScenarioItem != null ? editScenarioItem.Name : "Enter Scenario Name";
                    ((TabScenarioVM)FirstTabViewModel).ScenarioDesc = editScenarioItem != null ? editScenarioItem.Description : "Enter Scenario Description";
                    ((TabScenarioVM)FirstTabViewModel).ScenarioCaption = editScenarioItem != null ? ResourceLoader.GetResString("str_BatchView_EditScenario") : "Create New Scenario";
                    _strViewKey = strViewKey;
                    break;
            }
        }

    }
}
