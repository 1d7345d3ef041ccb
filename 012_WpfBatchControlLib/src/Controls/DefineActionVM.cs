/*
 * Keeps an ordered list of ActionItem rows in which each row picks one action name from a
 * dictionary that every row shares. The dictionary's IsAvailable flags record which actions are
 * already taken. Each ActionItem is built with this view model and the same dictionary. The public
 * AddActionItem and DeleteActionItem(string, string) take action names: they flip the flags, push
 * name changes into the other rows' lists through UpdateActionParamList, and keep a blank row at
 * the end. Init must run first to reset the flags and build the rows for a given set of actions.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using WpfBatchControlLib.Model;


namespace WpfBatchControlLib.Controls
{
    public class DefineActionVM : ViewModelBase
    {
        //------------------------------------------------------------------------------------------
        private Dictionary<string, ActionParamItem> _availableActionParamList;
        /// <summary>
        /// The command can execute only for a non-null row. Its lambda has an ActionItem argument,
        /// so it binds to the private DeleteActionItem overload, which forwards the row's stored
        /// names to the string overload.
        /// </summary>
        public RelayCommand<ActionItem> DeleteItem { get; private set; }
        public ObservableCollection<ActionItem> ActionsCollection { get; set; }

        /////////////////////////////////////////////////////////////////////////
        public DefineActionVM(Dictionary<string, ActionParamItem> availableActionParamList)
        {
            // The dictionary is held by reference and handed to every ActionItem created here, so
            // a flag flipped in this class is seen by all rows.
            _availableActionParamList = availableActionParamList;
            ActionsCollection = new ObservableCollection<ActionItem>();
            DeleteItem = new RelayCommand<ActionItem>(i => DeleteActionItem(i), i => i != null);
        }

        //------------------------------------------------------------------------------------------
        /* Initialize 
         * #1. Set all items available
         * #2. Delete all action lists
         * #3. Create an ActionItem for each entry of initList and add to ActionsCollection
         * #4. Mark each used action as unavailable
         * #5. Add an empty ActionItem at the end
         */
        public void Init(Dictionary<string, List<ActionParam>> initList)
        {
            // Every flag is reset to available before rebuilding, so marks left by an earlier Init
            // or by later selections do not carry over.
            foreach (KeyValuePair<string, ActionParamItem> actionParamItem in _availableActionParamList)
            {
                actionParamItem.Value.IsAvailable = true;
            }
            ActionsCollection.Clear();

            ActionItem newActionItem = null;

            if (initList != null && initList.Count > 0)
            {
                foreach (KeyValuePair<string, List<ActionParam>> actItem in initList)
                {
                    // Entries with an empty key or a null or empty parameter list are skipped.
                    // They get no row and their action stays available.
                    if (actItem.Key != "" && actItem.Value != null && actItem.Value.Count > 0)
                    {
                        newActionItem = new ActionItem(this, _availableActionParamList);
                        newActionItem.Init(actItem.Key, actItem.Value);
                        ActionsCollection.Add(newActionItem);
                        // The action is marked taken only after its row has run Init.
                        ChangeAvailabilityInActionParamList(actItem.Key, false, "");
                    }
                }
                // Both branches end by appending one blank row built with Init(null, null), so the
                // list always ends with a row that has nothing chosen.
                newActionItem = new ActionItem(this, _availableActionParamList);
                newActionItem.Init(null, null);
                ActionsCollection.Add(newActionItem);
            }
            else
            {
                newActionItem = new ActionItem(this, _availableActionParamList);
                newActionItem.Init(null, null);
                ActionsCollection.Add(newActionItem);
            }
        }

        //------------------------------------------------------------------------------------------
        public void DeleteActionItem(string selectedActionName, string firstActionaName)
        {
            ChangeAvailabilityInActionParamList(selectedActionName, true, "");
            for (int i = 0; i < ActionsCollection.Count; i++)
            {
                ActionItem actionItem = ActionsCollection[i];
                // Rows are matched on _keepSelectedActionName, and only the first match is
                // removed. If no row matches, the collection is left unchanged apart from the
                // steps below.
                if (actionItem._keepSelectedActionName == selectedActionName)
                {
                    ActionsCollection.RemoveAt(i);
                    break;
                }
            }
            // A blank row is appended only when the last row's selection differs from the
            // firstActionaName passed in, so two trailing blank rows are not created.
            if (ActionsCollection[ActionsCollection.Count - 1].ActionList_SelectedVal != firstActionaName)
            {
                ActionItem newActionItem = new ActionItem(this, _availableActionParamList);
                newActionItem.Init(null, null);
                ActionsCollection.Add(newActionItem);
            }

            for (int i = 0; i < ActionsCollection.Count; i++)
            {
                ActionItem actionItem = ActionsCollection[i];
                // Every remaining row gets the freed name as the first argument of
                // UpdateActionParamList, with nothing in the second.
                actionItem.UpdateActionParamList(selectedActionName, null);
            }
        }

        private void DeleteActionItem(ActionItem item)
        {
            // _prevelectedActionName is cleared before the row is removed by name.
            item._prevelectedActionName = "";
            DeleteActionItem(item._keepSelectedActionName, item._firstActionaName);
        }

        //------------------------------------------------------------------------------------------
        public void AddActionItem(string newSelectedActionName, string oldSelectedActionName)
        {
            // In a single pass, the new name is marked taken and the old name, if there is one, is
            // marked free again.
            ChangeAvailabilityInActionParamList(newSelectedActionName, false, oldSelectedActionName);
            // The count is taken after the swap. For example, with four actions and two now taken
            // it is 2, so the updates below run.
            int numAvailActions = CountAvailableActions();

            // myIndex stays 0 when no row's _keepSelectedActionName equals the new name.
            int myIndex = 0;
            for (int i = 0; i < ActionsCollection.Count; i++)
            {
                ActionItem actionItem = ActionsCollection[i];
                if (actionItem._keepSelectedActionName == newSelectedActionName)
                {
                    myIndex = i;
                    break;
                }
            }
            if (numAvailActions > 1 && !string.IsNullOrEmpty(newSelectedActionName))
            {
                // Rows before the changed row get only the new name, as the second argument.
                for (int i = 0; i < myIndex; i++)
                {
                    ActionItem precedingItem = ActionsCollection[i];
                    precedingItem.UpdateActionParamList(null, newSelectedActionName);
                }
            }
            if (numAvailActions > 1 && !string.IsNullOrEmpty(oldSelectedActionName))
            {
                // Rows after the changed row get the old name as the first argument and the new
                // name as the second.
                for (int i = myIndex + 1; i < ActionsCollection.Count; i++)
                {
                    ActionItem followingItem = ActionsCollection[i];
                    followingItem.UpdateActionParamList(oldSelectedActionName, newSelectedActionName);
                }
            }

            // A blank row is appended only while more than one action is free and the last row's
            // selection differs from its own _firstActionaName, meaning the last row has just been
            // filled in.
            if (numAvailActions > 1 && ActionsCollection[ActionsCollection.Count - 1].ActionList_SelectedVal != ActionsCollection[ActionsCollection.Count - 1]._firstActionaName)
            {
                ActionItem newActionItem = new ActionItem(this, _availableActionParamList);
                newActionItem.Init(null, null);
                ActionsCollection.Add(newActionItem);
            }
        }

        //------------------------------------------------------------------------------------------
        private int CountAvailableActions()
        {
            int nCnt = 0;
            foreach (KeyValuePair<string, ActionParamItem> actionParamItem in _availableActionParamList)
            {
                if (actionParamItem.Value.IsAvailable)
                {
                    nCnt++;
                }
            }
            return nCnt;
        }

        //------------------------------------------------------------------------------------------
        private void ChangeAvailabilityInActionParamList(string newSelectedStringAction, bool isAvailable, string oldSelectedStringAction)
        {
            // When the new and old names are the same key, the second check runs last, so that
            // entry ends up set to !isAvailable.
            foreach (KeyValuePair<string, ActionParamItem> actionParamItem in _availableActionParamList)
            {
                if (actionParamItem.Key == newSelectedStringAction)
                {
                    actionParamItem.Value.IsAvailable = isAvailable;
                }
                if (!string.IsNullOrEmpty(oldSelectedStringAction) && actionParamItem.Key == oldSelectedStringAction)
                {
                    actionParamItem.Value.IsAvailable = !isAvailable;
                }
            }
        }
    }
}
