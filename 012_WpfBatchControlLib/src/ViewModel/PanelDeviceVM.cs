/*
 * A panel device row for the view. It extends PanelDevice with selection state, a row color and
 * change notifications for data binding. Setting IsSelected recolors the row, asks the shared
 * panel editor to recompute its selected panels, and then notifies listeners.
 */
using BatchOperationsCommon;
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace WpfBatchControlLib.ViewModel
{
    public class PanelDeviceVM : PanelDevice, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Fields
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                if (_IsSelected == value)
                {
                    return;
                }
                _IsSelected = value;
                // Selected rows get the fixed tint and deselected rows get White, so a row that
                // has been deselected once no longer shows the initial WhiteSmoke.
                RowColor = _IsSelected ? (Color)ColorConverter.ConvertFromString("#FFF7F3F7") : Colors.White;
                // This goes through the locator, which also passes the null view and null list
                // into the shared editor's SetView and SetListPanels on every selection change.
                ViewModelLocator.InstancePanelEditorVM(null, null).SetSelectedPanels();
                OnPropertyChanged("IsSelected");
            }
        }
        private bool _IsSelected = false;

        public int Index { get; set; }

        public bool IsPanelSelected { get; set; }

        public string Communication { get; set; }

        public Color RowColor
        {
            get { return _RowColor; }
            set
            {
                if (_RowColor == value) { return; }
                _RowColor = value;
                OnPropertyChanged("RowColor");
            }
        }
        private Color _RowColor = Colors.WhiteSmoke;
        #endregion

        protected void OnPropertyChanged(string name)
        {
            // Copying the handler to a local keeps the null check and the call on the same
            // delegate, even if a listener unsubscribes in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
