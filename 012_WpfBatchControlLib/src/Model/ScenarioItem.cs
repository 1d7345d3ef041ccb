/*
 * Represents a scenario in a list for binding. Setting IsPredefined switches the border background
 * to a fixed colour and hides the delete button, while the four descriptive properties are plain
 * values that raise no change notification.
 */
using BatchOperationsCommon;
using GalaSoft.MvvmLight;
using System.Windows;
using System.Windows.Media;

namespace WpfBatchControlLib.Model
{
    public class ScenarioItem : ViewModelBase
    {
        public const string BorderBkgrProprtyName = "BorderBkgr";
        public const string IsDeleteBtnVisibleProprtyName = "IsDeleteBtnVisible";

        /// <summary>
        /// These auto-properties raise no PropertyChanged, so changes made after binding are not
        /// shown in the view.
        /// </summary>
        public string Name { get; set; }
        public string Description { get; set; }
        public string CreationTime { get; set; }
        public string CompletedStatus { get; set; }

        //for pre-defined Scenario
        public BatchScenario refBatchScenario = null;

        //predefined
        private bool _IsPredefined = false;
        /// <summary>
        /// The setter returns early when the value is unchanged, so setting false on a new item
        /// keeps the defaults, Transparent and Visible, which already match the non-predefined
        /// look.
        /// </summary>
        public bool IsPredefined
        {
            get { return _IsPredefined; }
            set
            {
                if (_IsPredefined == value)
                    return;
                _IsPredefined = value;
                // IsPredefined itself raises no notification; only BorderBkgr and
                // IsDeleteBtnVisible notify the view.
                BorderBkgr = (_IsPredefined ? (SolidColorBrush)(new BrushConverter().ConvertFromString("#FFDEE3E7")) : Brushes.Transparent);
                IsDeleteBtnVisible = (_IsPredefined ? Visibility.Hidden : Visibility.Visible);
            }
        }

        //BorderBkgr
        private Brush _BorderBkgr = Brushes.Transparent;
        public Brush BorderBkgr
        {
            get { return _BorderBkgr; }
            set
            {
                if (_BorderBkgr == value)
                    return;
                _BorderBkgr = value;
                RaisePropertyChanged(BorderBkgrProprtyName);
            }
        }

        //IsDeleteBtnVisible
        private Visibility _IsDeleteBtnVisible = Visibility.Visible;
        public Visibility IsDeleteBtnVisible
        {
            get { return _IsDeleteBtnVisible; }
            set
            {
                if (_IsDeleteBtnVisible == value)
                    return;
                _IsDeleteBtnVisible = value;
                RaisePropertyChanged(IsDeleteBtnVisibleProprtyName);
            }
        }
    }
}
