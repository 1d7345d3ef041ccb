/*
 * Maps a status string to visibility: exactly "Fail" (ordinal, case-sensitive) gives Visible, and
 * any other text or null gives Collapsed. A non-string value makes the cast throw, and ConvertBack
 * returns null.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace WpfBatchControlLib.Converter
{
    [ValueConversion(typeof(string), typeof(Visibility))]
    public class StatusToVisibleConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strVal = (string)value;

            return (strVal == "Fail") ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
