/*
 * Maps a batch status to the visibility of a progress indicator: Rollback and Running give
 * Visible, and every other status gives Collapsed. The conversion works one way only, and
 * ConvertBack returns null.
 */
using System;
using System.Windows.Data;
using System.Windows;
using WpfBatchControlLib.ViewModel;

namespace WpfBatchControlLib.Converter
{
    [ValueConversion(typeof(BatchStatus), typeof(Visibility))]
    public class StatusToProgressVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value must be a boxed BatchStatus; unboxing null or another type throws.
            BatchStatus val = (BatchStatus)value;

            Visibility visibility = Visibility.Collapsed;
            switch (val)
            {
                case BatchStatus.Rollback:
                case BatchStatus.Running:
                    visibility = Visibility.Visible;
                    break;
            }

            return visibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
