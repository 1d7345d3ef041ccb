/*
 * Keeps an observable list of batch result entries in step with the .dat files in a results
 * folder. Init loads every matching file and only then enables watcher events. Each load parses a
 * file into a BatchResultsDataItemEx and replaces any entry with the same Name. Watcher callbacks
 * are queued onto the dispatcher captured at construction before they touch the collection.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using System.IO;
using BatchOperationsCommon.BatchResultsData;
using WpfBatchControlLib.Model;
using System.ComponentModel;

namespace WpfBatchControlLib.ViewModel
{
    public class TabReportVM
    {
        /// <summary>
        /// Relative to the process's current directory; Init throws if the folder is absent,
        /// because both the watcher path and Directory.GetFiles require it.
        /// </summary>
        private static readonly string sPath = ".\\BatchOperationsResults\\";
        private static readonly string sFilter = "*.dat";
        private  FileSystemWatcher watcher;
        /// <summary>
        /// Captured from the constructing thread, so queued reloads run on whichever thread created
        /// this view model.
        /// </summary>
        private readonly System.Windows.Threading.Dispatcher dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
 
        public ObservableCollection<BatchResultsDataItemEx> ReportCollection { get; set; }

        public TabReportVM()
        {

            ReportCollection = new ObservableCollection<BatchResultsDataItemEx>();
            watcher = new FileSystemWatcher();
 
            Init();
 


        }

        public void Init()
        {
            watcher.Path = sPath;
            // Changed is raised for writes and for access-time updates to matching files.
            watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.LastAccess;
            watcher.Filter = sFilter;
            watcher.Changed += new FileSystemEventHandler(OnChanged);

            // Existing files are read before events are enabled, so the watcher does not double
            // these startup loads.
            string[] filePaths = Directory.GetFiles(sPath, sFilter);
            foreach (var path in filePaths)
            {
                LoadDataFromFile(path);
            }

            watcher.EnableRaisingEvents = true;

        }


        private  void LoadDataFromFile(string filePath)
        {
            try
            {
                // If this read throws, the old entry is kept and nothing is
                // added.
                XElement xelement = BatchResultsDataFile.Read(filePath);
                var brdr = new BatchResultsDataItemEx(xelement);

                // create the whole view and then remove and insert it once in collection
                if (ReportCollection.Count > 0)
                {
                    // An entry is replaced when its Name equals the Name read from the file, so
                    // reloading "Batch10" does not replace "Batch1".
                    var itemToRemove = ReportCollection.FirstOrDefault(el => el.Name == brdr.Name);
                    if (itemToRemove != null)
                    {
                        ReportCollection.Remove(itemToRemove);
                    }
                }

                // New or reloaded entries are appended, so a reloaded batch moves to the end of
                // the list.
                ReportCollection.Add(brdr);
            }
            catch (Exception)
            {
 
            }

        }

        // Define the event handlers.
        private  void OnChanged(object source, FileSystemEventArgs e)
        {
            // The watcher raises events on a worker thread, and can raise several per write; each
            // one is queued, and each reload replaces the same entry by Name.
            dispatcher.BeginInvoke(new Action(() => LoadDataFromFile(e.FullPath)));
        }

    }


    /// <summary>
    /// Display form of a parsed result, adding notifying properties and child items on top of the
    /// base data.
    /// </summary>
    public class BatchResultsDataItemEx : BatchResultsDataItem, INotifyPropertyChanged
    {
        private string _Name;
        private string _StartDateTime;
        private string _Status = "";
        private int totalDevices;
        private int succDevices;
        private System.Windows.Visibility _IsErrorOccured;
        

        public BatchResultsDataItemEx(System.Xml.Linq.XElement xelement)
            : base(xelement)
        {
            this.Children = new ObservableCollection<BatchScenarioResultsDataItemEx>();
            try
            {
                // Two scenarios with 10 total / 8 succeeded and 5 / 5 give totalDevices 15 and
                // succDevices 13, which Status shows as "Completed 13/15".
                totalDevices = ScenariosResults.Sum(el => el.Value.TotalDevices);
                succDevices = ScenariosResults.Sum(el => el.Value.TotalSucceededDevices);

                // If an earlier sum throws, this field keeps the enum default, Visible, and
                // Children stays empty.
                IsErrorOccured = ScenariosResults.Any(el => el.Value.StatusType == BatchRunStatusType.Failed) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

                foreach (var bsrdi in ScenariosResults)
                {
                    this.Children.Add(new BatchScenarioResultsDataItemEx(bsrdi.Value));
                }

            }
            catch (Exception)
            {
            }
        }

        public override string Name
        {
            get { return this._Name; }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public string StartDateTime
        {
            // The getter always formats the base StartTime as day/month/year with 24-hour time;
            // the setter only stores the value and notifies, and never changes what is read.
            get { return StartTime.ToString("dd/MM/yyyy HH:mm"); }
            set
            {
                if (this._StartDateTime != value)
                {
                    this._StartDateTime = value;
                    this.OnPropertyChanged("StartDateTime");
                }
            }
        }

        public string Status
        {
            // Derived from the counts on each read; assigning Status stores and notifies, but does
            // not alter this text.
            get { return "Completed " + succDevices + "/" + totalDevices; }
            set
            {
                if (this._Status != value)
                {
                    this._Status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }

        public System.Windows.Visibility IsErrorOccured
        {
            get { return this._IsErrorOccured; }
            set
            {
                if (this._IsErrorOccured != value)
                {
                    this._IsErrorOccured = value;
                    this.OnPropertyChanged("IsErrorOccured");
                }
            }
        }
        // Children collection for nested expandable item(views)

        public ObservableCollection<BatchScenarioResultsDataItemEx> Children { get; set; }

        #region INotifyPropertyChanged Interface Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // INotifyPropertyChanged Interface Members

    }
}
