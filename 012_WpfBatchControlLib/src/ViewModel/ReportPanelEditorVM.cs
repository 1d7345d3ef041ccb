/*
 * Acts as a dialog view model that lists report panels, numbered from 1 and held in an observable
 * collection. The OK and Cancel commands set the window's DialogResult and close it, so SetView
 * must be given the window before either command runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

using BatchOperationsCommon;
using WpfBatchControlLib.Converter;

namespace WpfBatchControlLib.ViewModel
{
    public class ReportPanelEditorVM : ViewModelBase
    {
        //------------------------------------------------------------------------------------------
        // Member Variables

        private Window _view = null;

        //------------------------------------------------------------------------------------------
        // Properties
        public ObservableCollection<ReportPanelVM> ListReportPanels { get; set; }

        //------------------------------------------------------------------------------------------
        // Commands
        public RelayCommand Ok_Command { get; private set; }
        public RelayCommand Cancel_Command { get; private set; }

        /////////////////////////////////////////////////////////////////////////
        public ReportPanelEditorVM(List<ReportPanelVM> listReportPanels)
        {
            ListReportPanels = new ObservableCollection<ReportPanelVM>();

            int cnt = 1;
            foreach (ReportPanelVM rpVM in listReportPanels)
            {
                // Index is written onto the passed objects themselves, replacing any earlier
                // value. For example, three panels get 1, 2 and 3 in list order.
                rpVM.Index = cnt++;
                ListReportPanels.Add(rpVM);
            }

            Ok_Command = new RelayCommand(() => OkCommandExecute());
            Cancel_Command = new RelayCommand(() => CancelCommandExecute());
        }

        //------------------------------------------------------------------------------------------
        public void SetView(Window view)
        {
            // A null view is ignored and the earlier window, if any, is kept.
            if (view != null)
            {
                _view = view;
            }
        }

        #region Ok_Command
        private void OkCommandExecute()
        {
            // In WPF, DialogResult can be set only on a window opened with ShowDialog; otherwise
            // it throws.
            _view.DialogResult = true;
            _view.Close();
        }

        #endregion

        #region Cancel_Command
        private void CancelCommandExecute()
        {
            _view.DialogResult = false;
            _view.Close();
        }
        #endregion
    }


    /// <summary>
    /// A plain data row for the editor's list. Its properties raise no change notification, and
    /// Index is assigned by ReportPanelEditorVM.
    /// </summary>
    public class ReportPanelVM
    {
        public int Index { get; set; }
        public string ID { get; set; }
        public string Type { get; set; }
        public string CustomerID { get; set; }
        public string CommType { get; set; }
        public string Version { get; set; }
        public string Status { get; set; }
        public string ScenarioNameCausedError { get; set; }
        public string ErrorDescription { get; set; }
    }
}
