/*
 * Wraps a scenario result record so WPF can bind to it: the constructor copies the source item's
 * fields into a fresh base instance, and several properties raise PropertyChanged or present base
 * values as display text. It also holds a list of report panel rows, built in the constructor,
 * which its command hands to ViewModelLocator when it opens the report panel editor as a modal
 * dialog.
 */
using System;
using System.ComponentModel;

using BatchOperationsCommon.BatchResultsData;
using BatchOperationsCommon;
using System.Collections.Generic;
using WpfBatchControlLib.View;
using GalaSoft.MvvmLight.Messaging;

namespace WpfBatchControlLib.ViewModel
{
    public class BatchScenarioResultsDataItemEx : BatchScenarioResultsDataItem , INotifyPropertyChanged
    {
        private List<ReportPanelVM> listReportPanels;
        private string _Name;
        private string _Description;
        private string _StartDateTime;

        public GalaSoft.MvvmLight.Command.RelayCommand PanelEditor_Command { get; private set; }

        /// <summary>
        /// Copies seven fields from item into this new instance; Description is not among them and
        /// stays null until it is set.
        /// </summary>
        public BatchScenarioResultsDataItemEx(BatchScenarioResultsDataItem item)
            : base()
        {
            Name = item.Name;
            HandlingType = item.HandlingType;
            StatusType = item.StatusType;
            StartTime = item.StartTime;
            TotalDevices = item.TotalDevices;
            TotalExecutedDevices = item.TotalExecutedDevices;
            TotalSucceededDevices = item.TotalSucceededDevices;

            PanelEditor_Command = new GalaSoft.MvvmLight.Command.RelayCommand(() => PanelEditor_CommandExecute());

            listReportPanels = new List<ReportPanelVM>()
            {
                new ReportPanelVM{ID="112", CommType="Agility", CustomerID="1UA", Type="TCP/IP",Version="3.23",Status="Fail",  ScenarioNameCausedError="Update Firewall port", ErrorDescription="Some error description"},
                new ReportPanelVM{ID="114", CommType="LightSys", CustomerID="1RD", Type="GSM", Version="4.23",Status="Success", ScenarioNameCausedError="Update Firewall port", ErrorDescription="Some error description"},
                new ReportPanelVM{ID="112", CommType="Agility", CustomerID="1UA", Type="TCP/IP",Version="3.23",Status="Fail",  ScenarioNameCausedError="Update Firewall port", ErrorDescription="Some error description"},
                new ReportPanelVM{ID="114", CommType="LightSys", CustomerID="1RD", Type="GSM", Version="4.23",Status="Success", ScenarioNameCausedError="Update Firewall port", ErrorDescription="Some error description"},
                new ReportPanelVM{ID="112", CommType="Agility", CustomerID="1UA", Type="TCP/IP",Version="3.23",Status="Fail",  ScenarioNameCausedError="Update Firewall port", ErrorDescription="Some error description"},
                new ReportPanelVM{ID="114", CommType="LightSys", CustomerID="1RD", Type="GSM", Version="4.23",Status="Success", ScenarioNameCausedError="Update Firewall port", ErrorDescription="Some error description"},
            };
        }

        /// <summary>
        /// Each run creates a new window and a new view model over the same listReportPanels
        /// instance; ShowDialog blocks until that window closes.
        /// </summary>
        private void PanelEditor_CommandExecute()
        {
            var view = new ReportPanelEditorView();
            var vm = ViewModelLocator.InstanceReportPanelEditorVM(view, listReportPanels);
            view.DataContext = vm;
            view.ShowDialog();
        }
        
        /// <summary>
        /// Overrides the base Name so that setting it raises PropertyChanged; assigning an equal
        /// value raises nothing.
        /// </summary>
        public override string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public  string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if (_Description != value)
                {
                    _Description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        public  string StartDateTime
        {
            get
            {
                // The getter ignores the stored string and formats base.StartTime as
                // day/month/year with 24-hour time; in .NET the slashes print as the current
                // culture's date separator.
                return base.StartTime.ToString("dd/MM/yyyy HH:mm");
            }
            set
            {
                // Assigning only updates the backing field and raises a notification, after which
                // bindings re-read the text formatted from StartTime.
                if (_StartDateTime != value)
                {
                    _StartDateTime = value;
                    OnPropertyChanged("StartDateTime");
                }
            }
        }
        private string _Statistics = "";
        public string Statistics
        {
            get
            {
                // Succeeded over total devices, for example 7 succeeded of 10 gives "7/10"; as
                // with StartDateTime, the setter only triggers a notification.
                return string.Format("{0}/{1}",base.TotalSucceededDevices, base.TotalDevices);
            }
            set
            {
                if (_Statistics != value)
                {
                    _Statistics = value;
                    OnPropertyChanged("Statistics");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
