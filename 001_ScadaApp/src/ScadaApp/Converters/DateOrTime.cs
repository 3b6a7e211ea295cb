/*
 * Binding converter that shows a DateTime in local time, as a short time when its date is today
 * and as a short date otherwise; null becomes an empty string, and ConvertBack returns its input
 * unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ScadaApp.Converters
{
    class DateOrTime : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            // Any non-DateTime value or non-string target throws.
            if (!(value is DateTime date) || targetType != typeof(string))
                throw new NotImplementedException();
            if (date.Date == DateTime.Now.Date)
                return date.ToLocalTime().ToString("t");
            return date.ToLocalTime().ToString("d");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
