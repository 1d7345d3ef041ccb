/*
 * Backs a schedule dialog that picks either a specific date and time or a delay in hours. The
 * constructor seeds the day, month, year, hour and minute fields from the current time, and each
 * of those setters rebuilds the readable Description before notifying. On OK the chosen option is
 * turned into ScheduleDateTime and the window closes with DialogResult true; Cancel closes it with
 * false.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight;


namespace WpfBatchControlLib.ViewModel
{
    public class ScheduleVM : INotifyPropertyChanged
    {
        private Window _view;
        public GalaSoft.MvvmLight.Command.RelayCommand Ok_Command { get; private set; }
        public GalaSoft.MvvmLight.Command.RelayCommand Cancel_Command { get; private set; }

        #region Properties
        /// <summary>
        /// A public field, not a property, so it raises no notifications; it holds the construction
        /// time until OK replaces it with the chosen moment.
        /// </summary>
        public DateTime ScheduleDateTime;

        /// <summary>
        /// Declaration order supplies the month names, so January has value 0, matching the
        /// zero-based Month property and the Monthes list.
        /// </summary>
        private enum EnumMonth { January, February, March, April, May, June, July, August, September, October, November, December }
        private int _Day;
        private int _Month;
        private int _Year;
        private int _Hour;
        private int _Min;
        private int _DelayByHour = 1;
        private string _Description = "";
        #endregion

        #region CTOR

        public ScheduleVM(Window view)
        {
            Ok_Command = new GalaSoft.MvvmLight.Command.RelayCommand(() => OkCommandExecute());
            Cancel_Command = new GalaSoft.MvvmLight.Command.RelayCommand(() => CancelCommandExecute());
            _view = view;
            ScheduleDateTime = DateTime.Now;
            Monthes = new ObservableCollection<string>();
            foreach (EnumMonth item in Enum.GetValues(typeof(EnumMonth)))
            {
                Monthes.Add(item.ToString());
            }
            // Each assignment below rebuilds Description, so intermediate texts mix new and
            // default fields; for example, when Day is set Year is still 0, and the weekday guard
            // yields an empty name.
            Day = ScheduleDateTime.Day;
            Month = ScheduleDateTime.Month - 1;// month is 0 based array
            Year = ScheduleDateTime.Year;
            Hour = ScheduleDateTime.Hour;
            Min = ScheduleDateTime.Minute;
            DelayByHour = 1;
            IsExecOnSpecificDateTime = true;

            SetDescription();
        }
        #endregion

        #region Properties
        public int Day
        {
            get
            {
                return _Day;
            }
            set
            {
                if (_Day == value)
                {
                    return;
                }
                _Day = value;
                SetDescription();
                OnPropertyChanged("Day");
            }
        }
        public int Month
        {
            get
            {
                return _Month;
            }
            set
            {
                if (_Month == value)
                {
                    return;
                }
                _Month = value;
                SetDescription();
                OnPropertyChanged("Month");
            }
        }
        public int Year
        {
            get
            {
                return _Year;
            }
            set
            {
                if (_Year == value)
                {
                    return;
                }
                _Year = value;
                SetDescription();
                OnPropertyChanged("Year");
            }
        }

        public int Hour
        {
            get
            {
                return _Hour;
            }
            set
            {
                if (_Hour == value)
                {
                    return;
                }
                _Hour = value;
                SetDescription();
                OnPropertyChanged("Hour");
            }
        }
        public int Min
        {
            get
            {
                return _Min;
            }
            set
            {
                if (_Min == value)
                {
                    return;
                }
                _Min = value;
                SetDescription();
                OnPropertyChanged("Min");
            }
        }
        /// <summary>
        /// Unlike the date fields, changing the delay does not touch Description, which always
        /// describes the specific date and time.
        /// </summary>
        public int DelayByHour
        {
            get
            {
                return _DelayByHour;
            }
            set
            {
                if (_DelayByHour == value)
                {
                    return;
                }
                _DelayByHour = value;
                OnPropertyChanged("DelayByHour");
            }
        }
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if (_Description == value)
                {
                    return;
                }
                _Description = value;
                OnPropertyChanged("Description");
            }
        }
        private void SetDescription()
        {
            // Month is the zero-based index and the numbers are not padded; for example Month 2,
            // Day 5, Hour 9, Min 5 reads "..., March 5, ... at 9:5". An out-of-range Month makes
            // Enum.GetName return null, which prints as nothing.
            Description = string.Format("This batch will be executed on {0}, {1} {2}, {3} at {4}:{5}", GetDayOfWeekName(), Enum.GetName(typeof(EnumMonth), Month), Day, Year, Hour, Min);
        }

        private string GetDayOfWeekName()
        {
            // Guards every argument DateTime would reject, so an impossible combination such as
            // day 31 with Month 3 (April) gives an empty weekday instead of throwing.
            if (Year < 1 || Year > 9999 || Month < 0 || Month > 11 || Day < 1 || Day > DateTime.DaysInMonth(Year, Month + 1))
            {
                return "";
            }
            return new DateTime(Year, Month + 1, Day).DayOfWeek.ToString();
        }

        public ObservableCollection<string> Monthes { get; set; }

        /// <summary>
        /// A plain property without notification, set true in the constructor; it chooses which
        /// branch OK takes.
        /// </summary>
        public bool IsExecOnSpecificDateTime { get; set; }
        #endregion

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

        private void OkCommandExecute()
        {
            if (IsExecOnSpecificDateTime)
            {
                // Seconds are dropped. An impossible date, such as day 31 in a 30-day month, is
                // rejected and the dialog stays open.
                if (Day > DateTime.DaysInMonth(Year, Month + 1))
                {
                    MessageBox.Show("The selected day does not exist in that month.");
                    return;
                }
                // Only the day is checked above; Hour must be 0–23, Min 0–59, and Year and Month
                // acceptable to DaysInMonth, or an ArgumentOutOfRangeException is thrown.
                ScheduleDateTime = new DateTime(Year, Month + 1, Day, Hour, Min, 0);
            }
            else
            {
                // The delay is added to the time captured when the view model was created, not the
                // time OK is pressed; for example, created at 10:00 with DelayByHour 2, the
                // schedule becomes 12:00.
                ScheduleDateTime = ScheduleDateTime.AddHours(DelayByHour);
            }
            // close schedule window
            _view.DialogResult = true;
            _view.Close();

        }

        private void CancelCommandExecute()
        {
            // close schedule window
            _view.DialogResult = false;
            _view.Close();
        }
    }
}
