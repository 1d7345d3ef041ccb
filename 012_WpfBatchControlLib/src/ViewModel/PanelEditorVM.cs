/*
 * Drives the panel editor dialog: the caller passes the window through SetView and the panels
 * through SetListPanels, which numbers them and refreshes the selected and total counts. The OK
 * and Cancel commands set the window's DialogResult to true or false and close it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight;

namespace WpfBatchControlLib.ViewModel
{
    public class PanelEditorVM : ViewModelBase
    {
        private Window _view;
       
        public ObservableCollection<PanelDeviceVM> ListCustomSelect { get; set;}

        #region CTOR

        public PanelEditorVM()
        {
            ListCustomSelect = new ObservableCollection<PanelDeviceVM>();
            Ok_Command = new GalaSoft.MvvmLight.Command.RelayCommand(() => OkCommandExecute());
            Cancel_Command = new GalaSoft.MvvmLight.Command.RelayCommand(() => CancelCommandExecute());          

        }
        #endregion
        #region Commands

        /// <summary>
        /// A null view is ignored and any window set earlier is kept; a view must be set before
        /// either command runs, since both dereference _view.
        /// </summary>
        public void SetView(Window view)
        {
            if (view != null)
            {
                _view = view;
            }
        }

        /// <summary>
        /// A null list leaves the current contents untouched; otherwise the collection is cleared
        /// and refilled, numbering items from 1, so three panels get Index 1, 2 and 3. The
        /// PanelDeviceVM objects themselves are added, so their Index is changed in place.
        /// </summary>
        public void SetListPanels(List<PanelDeviceVM> listPanels)
        {
            if (listPanels == null)
            {
                return;
            }

            ListCustomSelect.Clear();
            int i = 1;
            foreach (var item in listPanels)
            {
                item.Index = i++;
                ListCustomSelect.Add(item);
            }

            SetSelectedPanels();
        }

        public GalaSoft.MvvmLight.Command.RelayCommand Ok_Command { get; private set; }

        public GalaSoft.MvvmLight.Command.RelayCommand Cancel_Command { get; private set; }

        /// <summary>
        /// Call again after any IsSelected change to keep NumSelectedPanels current; TotalPanels is
        /// a plain property that raises no change notification.
        /// </summary>
        public void SetSelectedPanels()
        {
            if (ListCustomSelect != null)
            {
                this.NumSelectedPanels = ListCustomSelect.Count(e => e.IsSelected);
                this.TotalPanels = ListCustomSelect.Count;
            }
        }

        #endregion

        #region Properties

        #region NumSelectedPanels

        public const string NumSelectedPanelsProprtyName = "NumSelectedPanels";

        private int _NumSelectedPanels = 0;
        public int NumSelectedPanels
        {
            get
            {
                return _NumSelectedPanels;
            }
            set
            {
                if (_NumSelectedPanels == value)
                {
                    return;
                }

                _NumSelectedPanels = value;
                RaisePropertyChanged(NumSelectedPanelsProprtyName);
            }
        }
        #endregion

        public int TotalPanels { get; set; }


        #endregion

        #region Commands
        /// <summary>
        /// Setting DialogResult requires the window to have been opened with ShowDialog, otherwise
        /// WPF throws InvalidOperationException.
        /// </summary>
        private void OkCommandExecute()
        {
            // close panel editor window
            _view.DialogResult = true;
           _view.Close();

        }

        private void CancelCommandExecute()
        {
            // close panel editor window
            _view.DialogResult = false;
           _view.Close();
        }
        #endregion
    }
}
