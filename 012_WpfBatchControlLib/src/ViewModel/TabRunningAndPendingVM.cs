/*
 * Supplies the running-and-pending tab with a fixed list of seven sample batches, each holding
 * three identical scenario entries, built once when the view model is constructed. The batches are
 * RunningAndPendingItem objects, a nested notifying type whose setters raise PropertyChanged only
 * when a value changes. Every name, status, schedule text and progress value is a literal in Init.
 */
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using WpfBatchControlLib.Model;









namespace WpfBatchControlLib.ViewModel
{
    /// <summary>
    /// Derives from the MVVM Light base, but RunningAndPendingCollection raises no notification;
    /// views see batches come and go only through the collection's own change events.
    /// </summary>
    public class TabRunningAndPendingVM : ViewModelBase
    {
        public ObservableCollection<RunningAndPendingItem> RunningAndPendingCollection { get; set; }

        /// <summary>
        /// Filling happens here, so the list is complete before any view reads the property.
        /// </summary>
        public TabRunningAndPendingVM()
        {
            Init();
        }


        /// <summary>
        /// Each call assigns a new collection instead of clearing the old one; because the property
        /// does not notify, only bindings that read it after the call see the new list.
        /// </summary>
        public void Init()
        {
            RunningAndPendingCollection = new ObservableCollection<RunningAndPendingItem>();
            // Each batch is added with an empty Children collection so the next three lines can
            // fill it, and Count - 1 addresses the batch just added. Across the seven batches the
            // statuses are Running, Rollback, Pending, Running, Pending, None and Running, and
            // ProgressVal is 50, 10, 70, 20, 90, 90 and 90.
            RunningAndPendingCollection.Add(new RunningAndPendingItem() { Name = "Batch number 1", Status = BatchStatus.Running, ScheduleDetails = "Scheduled for: \nThursday Februar 29 at 08:00", ProgressVal=50,Children = new ObservableCollection<ScenarioItem>() });
            // The three children are separate objects with equal values, so they cannot be told
            // apart by Name or any other field.
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            // ScheduleDetails holds a literal newline, so the label and the schedule text appear
            // on separate lines in a multi-line text element.
            RunningAndPendingCollection.Add(new RunningAndPendingItem() { Name = "Batch number 2", Status = BatchStatus.Rollback, ScheduleDetails = "Scheduled for: \nThursday Februar 29 at 08:00", ProgressVal=10, Children = new ObservableCollection<ScenarioItem>() });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection.Add(new RunningAndPendingItem() { Name = "Batch number 3", Status = BatchStatus.Pending, ScheduleDetails = "Scheduled for: \nThursday Februar 29 at 08:00", ProgressVal=70, Children = new ObservableCollection<ScenarioItem>() });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection.Add(new RunningAndPendingItem() { Name = "Batch number 4", Status = BatchStatus.Running, ScheduleDetails = "Scheduled for: \nThursday Februar 29 at 08:00", ProgressVal=20, Children = new ObservableCollection<ScenarioItem>() });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection.Add(new RunningAndPendingItem() { Name = "Batch number 5", Status = BatchStatus.Pending, ScheduleDetails = "Scheduled for: \nThursday Februar 29 at 08:00", ProgressVal=90, Children = new ObservableCollection<ScenarioItem>() });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            // BatchStatus.None gives the views a batch with no active state among the samples.
            RunningAndPendingCollection.Add(new RunningAndPendingItem() { Name = "Batch number 6", Status = BatchStatus.None, ScheduleDetails = "Scheduled for: \nThursday Februar 29 at 08:00", ProgressVal = 90, Children = new ObservableCollection<ScenarioItem>() });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            // After this last batch is added, Count - 1 refers to it for the final three children,
            // which leaves seven batches and twenty-one scenario items.
            RunningAndPendingCollection.Add(new RunningAndPendingItem() { Name = "Batch number 7", Status = BatchStatus.Running, ScheduleDetails = "Scheduled for: \nThursday Februar 29 at 08:00", ProgressVal=90, Children = new ObservableCollection<ScenarioItem>() });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });
            RunningAndPendingCollection[RunningAndPendingCollection.Count - 1].Children.Add(new ScenarioItem() { Name = "Scenario5", Description = "Update the IP to all panels", CreationTime = "10/2/2014 14:32", CompletedStatus = "Completed 48/12" });

        }

        /// <summary>
        /// Nested in the view model, so outside code names it
        /// TabRunningAndPendingVM.RunningAndPendingItem; it implements INotifyPropertyChanged
        /// itself rather than using the MVVM Light base.
        /// </summary>
        public class RunningAndPendingItem : INotifyPropertyChanged
        {
            private string _Name;
            private BatchStatus _Status;
            private string _ScheduleDetails;
            private int _ProgressVal;
            

            /// <summary>
            /// Each setter compares against the stored value and notifies only on a real change, so
            /// assigning the same Name twice raises one event.
            /// </summary>
            public string Name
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

            public BatchStatus Status
            {
                get { return this._Status; }
                set
                {
                    if (this._Status != value)
                    {
                        this._Status = value;
                        this.OnPropertyChanged("Status");
                    }
                }
            }

            public string ScheduleDetails
            {
                get { return this._ScheduleDetails; }
                set
                {
                    if (this._ScheduleDetails != value)
                    {
                        this._ScheduleDetails = value;
                        this.OnPropertyChanged("ScheduleDetails");
                    }
                }
            }

            /// <summary>
            /// A plain auto-property: replacing the collection raises nothing, while adds and
            /// removes inside it notify through ObservableCollection.
            /// </summary>
            public ObservableCollection<ScenarioItem> Children { get; set; }

            /// <summary>
            /// Assigning 50 and then 50 again raises one notification; assigning 50 and then 60
            /// raises two.
            /// </summary>
            public int ProgressVal
            {
                get { return this._ProgressVal; }
                set
                {
                    if (this._ProgressVal != value)
                    {
                        this._ProgressVal = value;
                        this.OnPropertyChanged("ProgressVal");
                    }
                }
            }




            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Copies the delegate to a local before the null check, so a handler removed between
            /// the check and the call cannot cause a null invocation.
            /// </summary>
            protected void OnPropertyChanged(string name)
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }

        }

    }
}
