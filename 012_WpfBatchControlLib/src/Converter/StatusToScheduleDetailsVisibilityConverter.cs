/*
 * Two one-way WPF value converters for batch displays: one shows schedule details only while a
 * batch is pending, the other turns an integer progress value into percent text.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using BatchOperationsCommon;
using WpfBatchControlLib.ViewModel;

namespace WpfBatchControlLib.Converter
{   
    [ValueConversion(typeof(BatchStatus), typeof(Visibility))]
    public class StatusToScheduleDetailsVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast needs a boxed BatchStatus: null throws NullReferenceException and
            // any other type throws InvalidCastException.
            BatchStatus batchStatus = (BatchStatus)value;
            
            Visibility visibility = Visibility.Collapsed;

            // Only Pending maps to Visible; every other status keeps the Collapsed default, which
            // also frees the layout space.
            switch (batchStatus)
            {
                case BatchStatus.Pending:
                    visibility = Visibility.Visible;
                    break;
            }

            return visibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    [ValueConversion(typeof(int), typeof(string))]
    public class ProgressValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // For example 45 becomes "45%"; the value must be a boxed int, as with the cast above.
            return ((int)value).ToString() + "%";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
