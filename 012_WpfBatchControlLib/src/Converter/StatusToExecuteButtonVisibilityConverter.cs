/*
 * Converts a BatchStatus into the visibility of the execute button, for one-way bindings: Pending
 * shows it, and every other status collapses it.
 */
using System;
using System.Windows;
using System.Windows.Data;
using WpfBatchControlLib.ViewModel;

namespace WpfBatchControlLib.Converter
{
    [ValueConversion(typeof(BatchStatus), typeof(Visibility))]
    public class StatusToExecuteButtonVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           
            // The unboxing cast throws if the bound value is not a BatchStatus, including when it
            // is null.
            BatchStatus batchStatus = (BatchStatus)value;

            Visibility visibilityONpgrBar = Visibility.Collapsed;

            switch (batchStatus)
            {
                case BatchStatus.Pending:
                        visibilityONpgrBar = Visibility.Visible;
                        break;
                
                default:
                        break;
            }

            return visibilityONpgrBar;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way use is supported, so ConvertBack returns null.
            return null;
        }
    }
}
