#region Title
//
//    ActionItem:画面部品
//    作成：'11.12.20
// 
#endregion
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using WpfBatchControlLib.Model;

namespace WpfBatchControlLib.Controls {

    /// <summary>
    /// View model for one row that picks an action name from a dropdown and shows that action's
    /// parameters. The constructor fills the dropdown from the available-action dictionary and
    /// remembers the first key, which acts as the selection that clears the row. Init restores a
    /// saved selection by writing backing fields directly, so no parent callbacks run. Choosing a
    /// new value in ActionList_SelectedVal runs ItemsManager, which either asks the parent to
    /// delete the row or loads the action's parameters and asks the parent to add it. The parent
    /// can then add or remove names from this row's dropdown through UpdateActionParamList.
    /// </summary>
    public class ActionItem : ViewModelBase {
        private Dictionary<string, ActionParamItem> _availableActionParamList;
        private DefineActionVM _parent;

        #region プロパティ
        public ObservableCollection<string> ActionList { get; set; }
        public ObservableCollection<ActionParam> ActionParamList { get; set; }
        /// <summary>
        /// Set to the first key in dictionary enumeration order, even if that action is not
        /// available.
        /// </summary>
        public string _firstActionaName = string.Empty;
        public string _keepSelectedActionName;
        /// <summary>
        /// Previous non-first selection, handed to the parent as the old name; empty while the
        /// first action is selected.
        /// </summary>
        public string _prevelectedActionName;

        #region ActionList_SelectedVal

        public const string ActionList_SelectedValProprtyName = "ActionListSelectedVal";

        private string _ActionList_SelectedVal = "";
        #endregion //ActionList_SelectedVal

        #region IsVisibleActionParamList

        public const string IsVisibleActionParamListProprtyName = "IsVisibleActionParamList";

        private Visibility _IsVisibleActionParamList = Visibility.Hidden;
        #endregion //IsVisibleActionParamList

        #region HightListBox

        public const string HightListBoxProprtyName = "HightListBox";

        private int _HightListBox = 50;
        #endregion //HightListBox
        #endregion //プロパティ

        // コンストラクタ
        public ActionItem(DefineActionVM parent, Dictionary<string, ActionParamItem> availableActionParamList) {
            _availableActionParamList = availableActionParamList;
            _parent = parent;
            ActionList = new ObservableCollection<string>();
            ActionParamList = new ObservableCollection<ActionParam>();
            foreach (var item in availableActionParamList) {
                if (string.IsNullOrEmpty(_firstActionaName)) {
                    _firstActionaName = item.Key;
                }
                // Unavailable actions are kept out of the dropdown, although the first key is
                // still recorded above.
                if (item.Value.IsAvailable) {
                    ActionList.Add(item.Key);
                }

            }

        }
        /// <summary>
        /// 初期化
        /// </summary>
        public void Init(string selectedAction, List<ActionParam> paramList) {
            ActionParamList.Clear();
            if (!string.IsNullOrEmpty(selectedAction)) {
                // Writing the field instead of the property skips ItemsManager, so restoring does
                // not call the parent. An unknown name falls back to the first action.
                _ActionList_SelectedVal = _availableActionParamList.ContainsKey(selectedAction) ? selectedAction : _firstActionaName;
                _keepSelectedActionName = _ActionList_SelectedVal;
                // For example, restoring "Copy" (not first) sets the previous name to "Copy",
                // while restoring the first action sets it to "".
                _prevelectedActionName = _ActionList_SelectedVal == _firstActionaName ? "" : _ActionList_SelectedVal;
                if (paramList != null) {
                    foreach (ActionParam param in paramList) {
                        ActionParamList.Add(param);
                    }
                }
                IsVisibleActionParamList = (paramList != null && paramList.Count > 0) ? Visibility.Visible : Visibility.Hidden;
                // The key was checked or replaced by the fallback above before this lookup.
                var Item = _availableActionParamList[_ActionList_SelectedVal];
                Item.IsVisbleTextBoxComboBox(paramList);
                // Two or more parameters give a height of 120; zero or one give 40.
                HightListBox = this.ActionParamList.Count > 1 ? 120 : 40;
            }
            else {
                // With no saved action, only the field is set: the parameter list stays cleared,
                // and visibility and height keep their current values.
                _ActionList_SelectedVal = _firstActionaName;
            }
        }

        /// <summary>
        /// ドロップダウンリストを更新
        /// </summary>
        public void UpdateActionParamList(string newActionName,string oldActionName) {
            // Removes the old name before adding the new one, so swapping names keeps each name at
            // most once; added names go to the end.
            if (!string.IsNullOrEmpty(oldActionName)) {
                if (ActionList.Contains(oldActionName)) {
                    ActionList.Remove(oldActionName);
                }
            }
            if (!string.IsNullOrEmpty(newActionName)) {
                if (!ActionList.Contains(newActionName)) {
                    ActionList.Add(newActionName);
                }
            }
        }

        #region プロパティ
        public string ActionList_SelectedVal {
            get {
                return _ActionList_SelectedVal;
            }

            set {
                // Re-selecting the same value does nothing, so ItemsManager and the parent
                // callbacks do not run twice.
                if (_ActionList_SelectedVal == value) {
                    return;
                }
                _ActionList_SelectedVal = value;
                // A null value is stored but raises no notification and runs no ItemsManager.
                if (_ActionList_SelectedVal != null) {
                    ItemsManager(_ActionList_SelectedVal);
                    RaisePropertyChanged(ActionList_SelectedValProprtyName);
                }
            }
        }

        public Visibility IsVisibleActionParamList {
            get {
                return _IsVisibleActionParamList;
            }

            set {
                if (_IsVisibleActionParamList == value) {
                    return;
                }

                _IsVisibleActionParamList = value;
                RaisePropertyChanged(IsVisibleActionParamListProprtyName);
            }
        }
      
        #endregion //プロパティ
        /// <summary>
        /// 処理名ドロップダウンリストの選択項目が変更された時
        /// </summary>
        /// <param name="selectedActionName"></param>
        private void ItemsManager(string selectedActionName) {
            // The indexer throws for a name that is not a key of the dictionary.
            var Item = _availableActionParamList[selectedActionName];
            // TextBoxかComboBoXの排他property
            Item.IsVisbleTextBoxComboBox(Item);
            if (selectedActionName == _firstActionaName) {
                // The parent gets the last real selection to delete; the parameter list and its
                // visibility are left as they were.
                _parent.DeleteActionItem(_keepSelectedActionName, _firstActionaName);
            }
            else {
                _keepSelectedActionName = selectedActionName;
                ActionParamList.Clear();
                foreach (var action in _availableActionParamList[selectedActionName].ActionParamList) {
                    ActionParamList.Add(action);
                }
                IsVisibleActionParamList = Visibility.Visible;
                HightListBox = Item.ActionParamList.Count > 1 ? 120 : 40;
                // The previous name is sent before it is updated. For example, selecting A sends
                // (A, ""), then selecting B sends (B, A).
                _parent.AddActionItem(selectedActionName, _prevelectedActionName);
                _prevelectedActionName = _keepSelectedActionName;
            }
            
        }

        public int HightListBox {
            get {
                return _HightListBox;
            }

            set {
                if (_HightListBox == value) {
                    return;
                }

                _HightListBox = value;
                RaisePropertyChanged(HightListBoxProprtyName);
            }
        }

    }
}
