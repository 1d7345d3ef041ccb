/*
 * Represents one row of the scenario filter panel: a list of filter names, the values for the
 * selected name, and visibility and brush state for the view. The constructor fills the name list
 * from the dictionary it shares with its parent PanelFilterVM. A panel-type row takes only the
 * first entry that enumeration yields, while any other row lists the remaining available entries.
 * Changing the selected name runs ItemsManager, which calls the parent's AddPanelFilterItem or
 * DeleteFilterItem. Once the parent's bInitDone is set, a change to either selection also asks the
 * TabScenarioVM from ViewModelLocator to run DoFilterFromDB. Init writes the backing field
 * directly, so loading a scenario does not trigger those side effects.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using WpfBatchControlLib.Model;
using WpfBatchControlLib.ViewModel;
using BatchOperationsCommon;

using System;

using System.Xml.Linq;

namespace WpfBatchControlLib.Controls
{
    public class PanelFilterItem : ViewModelBase
    {
        /// <summary>
        /// These strings are passed to RaisePropertyChanged, so each one must match its property's
        /// name for bindings to refresh.
        /// </summary>
        public const string FilterNames_SelectedValProprtyName = "FilterNames_SelectedVal";
        public const string FilterValues_SelectedValProprtyName = "FilterValues_SelectedVal";
        public const string IsFilterValuesVisibleProprtyName = "IsFilterValuesVisible";
        public const string IsRemoveBtnVisibleProprtyName = "IsRemoveBtnVisible";
        public const string FilterOptionsBgrColorProprtyName = "FilterOptionsBgrColor";

        private PanelFilterVM _parent = null;
        private Dictionary<string, FilterItem> _availablePanelFilerList;
        public ObservableCollection<string> FilterNames { get; set; }
        public ObservableCollection<string> FilterValues { get; set; }

        /// <summary>
        /// Holds the first name the constructor adds to FilterNames. Selecting this name sends
        /// ItemsManager down the delete path, and Init hides the remove button while it is
        /// selected.
        /// </summary>
        public string _firstFilterName = string.Empty;

        //------------------------------------------------------------------------------------------
        //
        public string _keepSelectedFilterValue;
        /// <summary>
        /// Holds a filter name. It is passed to the parent's AddPanelFilterItem as the old
        /// selection and is then replaced by _keepSelectedFilterValue. The parent finds this row by
        /// matching _keepSelectedFilterValue.
        /// </summary>
        public string _prevSelectedFilterValue;

        //------------------------------------------------------------------------------------------
        /////////////////////////////////////////////////////////////////////////
        public PanelFilterItem(PanelFilterVM parent, Dictionary<string, FilterItem> availablePanelFilerList, bool isPanelTypeFilter)
        {
            _parent = parent;
            _availablePanelFilerList = availablePanelFilerList;
            // A panel-type row starts with its values shown on a black brush. Any other row starts
            // hidden on gray.
            IsFilterValuesVisible = isPanelTypeFilter ? Visibility.Visible : Visibility.Hidden;
            IsRemoveBtnVisible = Visibility.Hidden;
            FilterOptionsBgrColor = isPanelTypeFilter ? Brushes.Black : Brushes.Gray;
            FilterNames = new ObservableCollection<string>();
            FilterValues = new ObservableCollection<string>();

            bool bFirstFound = false;

            foreach (KeyValuePair<string, FilterItem> availablePanelFilerItem in _availablePanelFilerList)
            {
                if (isPanelTypeFilter)
                {
                    // In the panel-type branch the loop stops at the second entry, so the row
                    // lists exactly one name, the first one enumerated.
                    if (bFirstFound)
                        break;
                    bFirstFound = true;
                    FilterNames.Add(availablePanelFilerItem.Key);
                    if (_firstFilterName == string.Empty)
                    {
                        _firstFilterName = availablePanelFilerItem.Key;
                    }

                    foreach (string actionParam in availablePanelFilerItem.Value.ValList)
                    {
                        FilterValues.Add(actionParam);
                    }

                    string strVal = "";
                    bool isFirstVal = true;
                    foreach (string actionParam in FilterValues)
                    {
                        // All values are joined with commas. For example, values T1, T2, T3 give
                        // "T1,T2,T3".
                        strVal += string.Format("{0}{1}", isFirstVal ? "" : ",", actionParam);
                        if (isFirstVal)
                            isFirstVal = false;
                    }
                    // Panel-type rows are built only inside PanelFilterVM.Init, after bInitDone
                    // has been cleared, so this assignment does not start a database filter.
                    FilterValues_SelectedVal = strVal;
                }
                else
                {
                    // Other rows skip the first enumerated entry, which the panel-type row uses,
                    // and also skip entries already marked taken.
                    if (bFirstFound == false)
                    {
                        bFirstFound = true;
                        continue;
                    }
                    if (!availablePanelFilerItem.Value.IsAvailable)
                        continue;

                    if (_firstFilterName == string.Empty)
                    {
                        _firstFilterName = availablePanelFilerItem.Key;
                    }
                    FilterNames.Add(availablePanelFilerItem.Key);
                    IsFilterValuesVisible = Visibility.Hidden;
                    FilterOptionsBgrColor = Brushes.Gray;
                }
            }

            //Put the Pre-defined properties
            _FilterNames_SelectedVal = _firstFilterName;
        }

        //------------------------------------------------------------------------------------------
        /* Initialize according to Scenario selection for each filter
         * 1. Each scenario has list of filterName and filterValue in dictionary
         *    e.g> "PANEL_TYPE", "T320XVN06.0"
         */
        public void Init(string selectedFilterName, string selectedFilterVal)
        {
            // If either argument is null or empty, the row keeps the state the constructor gave
            // it. A name that PanelFilterVM.ConvertFilterName could not map arrives here as empty.
            if (string.IsNullOrEmpty(selectedFilterName) || string.IsNullOrEmpty(selectedFilterVal))
                return;

            // When the name is not in this row's list, the selection is left unchanged, but the
            // values below are still reloaded for that name.
            if (FilterNames.Contains(selectedFilterName))
            {
                _FilterNames_SelectedVal = selectedFilterName;
                _keepSelectedFilterValue = selectedFilterName;
                _prevSelectedFilterValue = selectedFilterName;
            }

            FilterValues.Clear();
            if (_availablePanelFilerList.ContainsKey(selectedFilterName))
            {
                foreach (string actionParam in _availablePanelFilerList[selectedFilterName].ValList)
                {
                    FilterValues.Add(actionParam);
                }
            }

            string valResult = "";
            bool isFirstVal = true;
            // Only the comma-separated parts found in FilterValues are kept, in their input order.
            // For example, "A,X,B" with values A, B, C gives "A,B".
            string[] selectedFilterValList = selectedFilterVal.Split(',');
            foreach (string filterVal in selectedFilterValList)
            {
                if (FilterValues.Contains(filterVal))
                {
                    valResult += string.Format("{0}{1}", isFirstVal ? "" : ",", filterVal);
                    if (isFirstVal)
                        isFirstVal = false;
                }
            }
            FilterValues_SelectedVal = valResult;

            FilterOptionsBgrColor = Brushes.Black;
            IsFilterValuesVisible = Visibility.Visible;
            // The remove button is shown only when the selection differs from the placeholder
            // name.
            IsRemoveBtnVisible = (_FilterNames_SelectedVal == _firstFilterName ? Visibility.Hidden : Visibility.Visible);
        }

        //------------------------------------------------------------------------------------------
        //FilterNames_SelectedVal
        public string FilterNames_SelectedVal
        {
            get { return _FilterNames_SelectedVal; }
            set
            {
                if (_FilterNames_SelectedVal == value)
                    return;

                _FilterNames_SelectedVal = value;
                // ItemsManager runs before the change is announced, and it may add rows to the
                // parent collection or remove them from it.
                ItemsManager(_FilterNames_SelectedVal);
                RaisePropertyChanged(FilterNames_SelectedValProprtyName);

                // Refiltering happens only after the parent has finished Init. Selecting a name
                // can refilter twice, because ItemsManager also sets FilterValues_SelectedVal.
                if (_parent.bInitDone)
                {
                    TabScenarioVM refTabScenarioVM = (TabScenarioVM)ViewModelLocator.InstanceScenarioVM(null, null);
                    refTabScenarioVM.DoFilterFromDB();
                }
            }
        }

        //FilterValues_SelectedVal
        public string FilterValues_SelectedVal
        {
            get { return _FilterValues_SelectedVal; }
            set
            {
                if (_FilterValues_SelectedVal == value)
                    return;

                _FilterValues_SelectedVal = value;
                RaisePropertyChanged(FilterValues_SelectedValProprtyName);

                // A change of value also refilters, but only once the parent's Init is done.
                if (_parent.bInitDone)
                {
                    TabScenarioVM refTabScenarioVM = (TabScenarioVM)ViewModelLocator.InstanceScenarioVM(null, null);
                    refTabScenarioVM.DoFilterFromDB();
                }
            }
        }

        //IsFilterValuesVisible
        public Visibility IsFilterValuesVisible
        {
            get { return _IsFilterValuesVisible; }
            set
            {
                if (_IsFilterValuesVisible == value)
                    return;
                _IsFilterValuesVisible = value;
                RaisePropertyChanged(IsFilterValuesVisibleProprtyName);
            }
        }

        public Visibility IsRemoveBtnVisible
        {
            get { return _IsRemoveBtnVisible; }
            set
            {
                if (_IsRemoveBtnVisible == value)
                    return;
                _IsRemoveBtnVisible = value;
                RaisePropertyChanged(IsRemoveBtnVisibleProprtyName);
            }
        }


        public SolidColorBrush FilterOptionsBgrColor
        {
            get { return _FilterOptionsBgrColor; }
            set
            {
                if (_FilterOptionsBgrColor == value)
                    return;
                _FilterOptionsBgrColor = value;
                RaisePropertyChanged(FilterOptionsBgrColorProprtyName);
            }
        }

        private string _FilterNames_SelectedVal = "";
        private string _FilterValues_SelectedVal = "";
        private Visibility _IsFilterValuesVisible;
        private Visibility _IsRemoveBtnVisible;
        private SolidColorBrush _FilterOptionsBgrColor = Brushes.Black;



        //------------------------------------------------------------------------------------------
        //
        public void UpdateActionParamList(string newFilterName, string oldFilterName)
        {
            // The first argument is a name to add back, appended at the end if absent. The second
            // is a name to remove. For example, ("Communication", "CustomerID") drops CustomerID
            // and appends Communication. Null or empty arguments are ignored.
            if (oldFilterName != null && oldFilterName != string.Empty && FilterNames.Contains(oldFilterName))
            {
                FilterNames.Remove(oldFilterName);
            }
            if (!string.IsNullOrEmpty(newFilterName) && FilterNames.Contains(newFilterName) == false)
            {
                FilterNames.Add(newFilterName);
            }
        }

        //------------------------------------------------------------------------------------------
        //
        private void ItemsManager(string selectedFilterName)
        {
            // The indexer requires selectedFilterName to be a key of the shared dictionary and
            // throws KeyNotFoundException otherwise.
            FilterItem filterItem = _availablePanelFilerList[selectedFilterName];
            if (FilterNames_SelectedVal == _firstFilterName)
            {
                FilterOptionsBgrColor = Brushes.Gray;

                IsFilterValuesVisible = Visibility.Hidden;
                IsRemoveBtnVisible = Visibility.Hidden;
                // Choosing the placeholder collapses the row and asks the parent to free the name
                // and remove the matching row.
                _parent.DeleteFilterItem(selectedFilterName, _firstFilterName);
            }
            else
            {
                _keepSelectedFilterValue = selectedFilterName;
                FilterValues.Clear();
                foreach (string actionParam in _availablePanelFilerList[selectedFilterName].ValList)
                {
                    FilterValues.Add(actionParam);
                }
                // The first value becomes the selection, so the chosen entry's ValList must not be
                // empty.
                FilterValues_SelectedVal = FilterValues[0];

                FilterOptionsBgrColor = Brushes.Black;
                IsFilterValuesVisible = Visibility.Visible;
                IsRemoveBtnVisible = Visibility.Visible;
                // The parent marks the new name taken and the previous one free. Only afterwards
                // is _prevSelectedFilterValue moved forward, so the next change reports this
                // selection as the old one.
                _parent.AddPanelFilterItem(selectedFilterName, _prevSelectedFilterValue);

                _prevSelectedFilterValue = _keepSelectedFilterValue;
            }
        }
    }
}
