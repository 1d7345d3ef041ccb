/*
 * Models an operation's parameter list for editing: each ActionParam is a bindable name, command
 * and value record, and ActionParamItem decides for each parameter whether the UI shows a free
 * text box or a combo box of allowed values.
 */
using System.Collections.Generic;
using System.Windows;

namespace WpfBatchControlLib.Model
{
    public class ActionParamItem
    {     
        public List<ActionParam> ActionParamList { get; set; }
        public bool IsAvailable = true;

        /// <summary>
        /// Parameters without a value list get the text box; those with one get the combo box,
        /// preselected to its first value. A non-null ValList must therefore hold at least one
        /// entry, or indexing [0] throws ArgumentOutOfRangeException.
        /// </summary>
        public void IsVisbleTextBoxComboBox(List<ActionParam> item)
        {
            foreach (ActionParam h in item)
            {
                h.IsVisibleTextBox = h.ValList == null ? Visibility.Visible : Visibility.Collapsed;
                h.IsVisibleComboBox = h.ValList != null ? Visibility.Visible : Visibility.Collapsed;

                if (h.ValList != null)
                {
                    h.ValList_SelectedVal = h.ValList[0];
                }
            }            
        }

        public void IsVisbleTextBoxComboBox(ActionParamItem item)
        {
            // Delegates to the list overload, so item and its ActionParamList must both be
            // non-null.
            IsVisbleTextBoxComboBox(item.ActionParamList);
        }
    }

    public class ActionParam : GalaSoft.MvvmLight.ViewModelBase
    {
        public string Name { get; set; }
        public string Cmd { get; set; }
        public string Val { get; set; }

        /// <summary>
        /// Null means free-text entry; a list means a fixed choice, as IsVisbleTextBoxComboBox
        /// decides.
        /// </summary>
        public List<string> ValList { get; set; }

        /// <summary>
        /// Both visibility flags start Hidden, so neither editor shows until
        /// IsVisbleTextBoxComboBox assigns them.
        /// </summary>
        private Visibility _IsVisibleTextBox = Visibility.Hidden;
        public const string IsVisibleTextBoxProprtyName = "IsVisibleTextBox";
        public Visibility IsVisibleTextBox
        {
            get
            {
                return _IsVisibleTextBox;
            }
            set
            {
                // Setters return early on an unchanged value, so bindings are notified only on
                // real changes.
                if (_IsVisibleTextBox == value)
                {
                    return;
                }

                _IsVisibleTextBox = value;
                RaisePropertyChanged(IsVisibleTextBoxProprtyName);
            }
        }
        
        private Visibility _IsVisibleComboBox = Visibility.Hidden;
        public const string IsVisibleComboBoxProprtyName = "IsVisibleComboBox";
        public Visibility IsVisibleComboBox
        {
            get
            {
                return _IsVisibleComboBox;
            }
            set
            {
                if (_IsVisibleComboBox == value)
                {
                    return;
                }

                _IsVisibleComboBox = value;
                RaisePropertyChanged(IsVisibleComboBoxProprtyName);
            }
        }
        
        private string _ValList_SelectedVal = "";
        public const string ValList_SelectedValProprtyName = "ValList_SelectedVal";
        public string ValList_SelectedVal
        {
            get
            {
                return _ValList_SelectedVal;
            }
            set
            {
                if (_ValList_SelectedVal == value)
                {
                    return;
                }

                _ValList_SelectedVal = value;
                RaisePropertyChanged(ValList_SelectedValProprtyName);
            }
        }
    }
}
