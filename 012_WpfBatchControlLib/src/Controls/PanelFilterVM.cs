/*
 * Owns the rows of the scenario filter panel and the dictionary of filters that all rows share,
 * whose IsAvailable flags mark the names in use. Init rebuilds the rows from a scenario's map of
 * logic filter names to values, converting each name to its UI form with ConvertFilterName.
 * bInitDone stays false while rows are built and is set at the end of Init. Until then, row
 * property changes and DeleteFilterItem skip the call to TabScenarioVM.DoFilterFromDB. Rows call
 * AddPanelFilterItem and DeleteFilterItem when their selection changes, and these methods update
 * availability, the other rows' name lists and the trailing blank row.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using WpfBatchControlLib.Model;
using WpfBatchControlLib.ViewModel;
using BatchOperationsCommon;

namespace WpfBatchControlLib.Controls
{
    public class PanelFilterVM : ViewModelBase
    {
        //------------------------------------------------------------------------------------------
        // Member Variables

        public bool bInitDone = false;

        //------------------------------------------------------------------------------------------
        // Properties
        private Dictionary<string, FilterItem> _availablePanelFilerList;
        /// <summary>
        /// The command can execute only for a non-null row and binds to the private overload, which
        /// deletes by the row's stored names.
        /// </summary>
        public RelayCommand<PanelFilterItem> DeleteItem { get; private set; }
        public ObservableCollection<PanelFilterItem> PanelFilterCollection { get; set; }

        /////////////////////////////////////////////////////////////////////////
        public PanelFilterVM(Dictionary<string, FilterItem> availablePanelFilerList)
        {
            // The same dictionary instance is shared with every PanelFilterItem created here.
            _availablePanelFilerList = availablePanelFilerList;
            PanelFilterCollection = new ObservableCollection<PanelFilterItem>();
            DeleteItem = new RelayCommand<PanelFilterItem>(i => DeleteFilterItem(i), i => i != null);
        }

        //------------------------------------------------------------------------------------------
        /* Initialize according to Scenario selection
         * 1. Each scenario has list of filterName and filterValue in dictionary
         *    e.g> "PANEL_TYPE", "T320XVN06.0"
         * 2. Convert logic filter names to UI filter names
         * 
         */
        public void Init(Dictionary<string, string> initList)
        {

            PanelFilterCollection.Clear();

            //Add a new PanelFilterItem with PanelType
            PanelFilterItem newPanelFilterItem = null;

            // The flag is cleared before any row is built, so selections set during construction
            // and Init do not query the database.
            bInitDone = false;
            foreach (KeyValuePair<string, FilterItem> filterItem in _availablePanelFilerList)
            {
                filterItem.Value.IsAvailable = true;
            }

            if (initList != null && initList.Count > 0)
            {
                foreach (KeyValuePair<string, string> filterItem in initList)
                {
                    string uiFilterName = "";
                    bool bPanelTypeFilter = false;

                    string logicFilterName = filterItem.Key;
                    // A key outside the four known logic names leaves uiFilterName empty. The
                    // row's Init then returns early, and the row keeps its default selection.
                    ConvertFilterName(ref logicFilterName, ref uiFilterName, true);

                    // Only the UI name is written in this direction, so the logic name is still
                    // the scenario's key.
                    if (logicFilterName == "PANEL_TYPE")
                    {
                        bPanelTypeFilter = true;
                    }

                    newPanelFilterItem = new PanelFilterItem(this, _availablePanelFilerList, bPanelTypeFilter);
                    newPanelFilterItem.Init(uiFilterName, filterItem.Value);
                    PanelFilterCollection.Add(newPanelFilterItem);
                    // Marked only after the row is built, so the row's own name is in its list
                    // while later rows are built without it. The panel type stays available, as
                    // on a new scenario, so the blank-row count below matches.
                    if (!bPanelTypeFilter)
                        ChangeAvailabilityInPanelFilerList(uiFilterName, false, "");
                }
                // After the scenario rows, one blank non-panel-type row is added. bInitDone
                // becomes true only once the collection is complete.
                PanelFilterCollection.Add(new PanelFilterItem(this, _availablePanelFilerList, false));    //Add extra option(NOT Panel Type)
                bInitDone = true;

                return;
            }
            else
            {
                // With no scenario data, the panel gets a panel-type row followed by one blank
                // row.
                PanelFilterCollection.Add(new PanelFilterItem(this, _availablePanelFilerList, true));   //Add 1st option(Panel Type)
                PanelFilterCollection.Add(new PanelFilterItem(this, _availablePanelFilerList, false));  //Add 2nd option(NOT Panel Type)
                bInitDone = true;
            }
        }

        public void AddPanelFilterItem(string newSelectedFilterName, string oldSelectedFilterName)
        {
            // The new name is marked taken and the old one freed before counting, so the count
            // reflects the selection just made.
            ChangeAvailabilityInPanelFilerList(newSelectedFilterName, false, oldSelectedFilterName);
            int numAvailFilters = CountAvailableFilters();

            // myIndex stays 0 when no row's _keepSelectedFilterValue equals the new name.
            int myIndex = 0;
            for (int i = 0; i < PanelFilterCollection.Count; i++)
            {
                PanelFilterItem filterItem = PanelFilterCollection[i];
                if (filterItem._keepSelectedFilterValue == newSelectedFilterName)
                {
                    myIndex = i;
                    break;
                }
            }
            if (numAvailFilters > 1 && !string.IsNullOrEmpty(newSelectedFilterName))
            {
                // Rows before the changed row lose the new name from their lists.
                for (int i = 0; i < myIndex; i++)
                {
                    PanelFilterItem precedingItem = PanelFilterCollection[i];
                    precedingItem.UpdateActionParamList(null, newSelectedFilterName);
                }
            }
            if (numAvailFilters > 1 && !string.IsNullOrEmpty(oldSelectedFilterName))
            {
                // Rows after the changed row get the old name back and lose the new one.
                for (int i = myIndex + 1; i < PanelFilterCollection.Count; i++)
                {
                    PanelFilterItem followingItem = PanelFilterCollection[i];
                    followingItem.UpdateActionParamList(oldSelectedFilterName, newSelectedFilterName);
                }
            }

            // The threshold is 2 because the panel-type entry is left available. For example, with
            // the panel type plus three filters, picking one leaves 3 available and adds a blank
            // row, while picking a second leaves 2 and adds none.
            if (numAvailFilters > 2 && PanelFilterCollection[PanelFilterCollection.Count - 1].FilterNames_SelectedVal != PanelFilterCollection[PanelFilterCollection.Count - 1]._firstFilterName)
            {
                PanelFilterCollection.Add(new PanelFilterItem(this, _availablePanelFilerList, false));
            }
        }

        //------------------------------------------------------------------------------------------
        public void DeleteFilterItem(string selectedFilterName, string firstFilterName)
        {
            ChangeAvailabilityInPanelFilerList(selectedFilterName, true, "");
            // Only the first row whose _keepSelectedFilterValue matches is removed.
            for (int i = 0; i < PanelFilterCollection.Count; i++)
            {
                PanelFilterItem filterItem = PanelFilterCollection[i];
                if (filterItem._keepSelectedFilterValue == selectedFilterName)
                {
                    PanelFilterCollection.RemoveAt(i);
                    break;
                }
            }
            // A blank row is appended unless the last row already shows the given placeholder
            // name.
            if (PanelFilterCollection[PanelFilterCollection.Count - 1].FilterNames_SelectedVal != firstFilterName)
            {
                PanelFilterCollection.Add(new PanelFilterItem(this, _availablePanelFilerList, false));
            }
            // Starting at 1 means the first row never gets the freed name back in its list.
            for (int i = 1; i < PanelFilterCollection.Count; i++)
            {
                PanelFilterItem remainingItem = PanelFilterCollection[i];
                remainingItem.UpdateActionParamList(selectedFilterName, null);
            }
            // Removing a filter refilters immediately, but only after Init has completed.
            if (bInitDone)
            {
                TabScenarioVM refTabScenarioVM = (TabScenarioVM)ViewModelLocator.InstanceScenarioVM(null, null);
                refTabScenarioVM.DoFilterFromDB();
            }
        }

        private void DeleteFilterItem(PanelFilterItem item)
        {
            DeleteFilterItem(item._keepSelectedFilterValue, item._firstFilterName);
        }

        //------------------------------------------------------------------------------------------
        public static void ConvertFilterName(ref string logicFilterName, ref string uiFilterName, bool bLogicToUI)
        {
            // Maps the four known names in the chosen direction. An unmatched name leaves the
            // other ref argument unchanged; for example, logic "SERIAL" leaves uiFilterName as
            // passed in.
            if (bLogicToUI)
            {

                switch (logicFilterName)
                {
                    case "PANEL_TYPE":
                        uiFilterName = "Panel Type";
                        break;
                    case "COMMUNICATION_TYPE":
                        uiFilterName = "Communication";
                        break;
                    case "CUSTOMER_ID":
                        uiFilterName = "CustomerID";
                        break;
                    case "FIRMWARE_VERSION":
                        uiFilterName = "Panel Version";
                        break;
                }
            }
            else
            {
                switch (uiFilterName)
                {
                    case "Panel Type":
                        logicFilterName = "PANEL_TYPE";
                        break;
                    case "Communication":
                        logicFilterName = "COMMUNICATION_TYPE";
                        break;
                    case "CustomerID":
                        logicFilterName = "CUSTOMER_ID";
                        break;
                    case "Panel Version":
                        logicFilterName = "FIRMWARE_VERSION";
                        break;
                }
            }
        }

        //------------------------------------------------------------------------------------------
        private int CountAvailableFilters()
        {
            int nCnt = 0;
            foreach (KeyValuePair<string, FilterItem> filterItem in _availablePanelFilerList)
            {
                if (filterItem.Value.IsAvailable)
                {
                    nCnt++;
                }
            }
            return nCnt;
        }

        //------------------------------------------------------------------------------------------
        private void ChangeAvailabilityInPanelFilerList(string selectedStringAction, bool isAvailable, string oldStringAction)
        {
            // When both names are the same key, the second check runs last and leaves that entry
            // at !isAvailable.
            foreach (KeyValuePair<string, FilterItem> actionParamItem in _availablePanelFilerList)
            {
                if (actionParamItem.Key == selectedStringAction)
                {
                    actionParamItem.Value.IsAvailable = isAvailable;
                }
                if (!string.IsNullOrEmpty(oldStringAction) && actionParamItem.Key == oldStringAction)
                {
                    actionParamItem.Value.IsAvailable = !isAvailable;
                }
            }
        }
    }
}
