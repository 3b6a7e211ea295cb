/*
 * Two-way converter between a DateTime and its general ("G") date-time text: Convert shifts the
 * value to local time before formatting, and ConvertBack parses the text and shifts the result
 * back to universal time.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ScadaApp.Converters
{
    class DateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null shows as empty text; other value types or non-string targets throw.
            if (value == null)
                return string.Empty;
            if (!(value is DateTime date) || targetType != typeof(string))
                throw new NotImplementedException();
            return date.ToLocalTime().ToString("G");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string stringDate) || targetType != typeof(DateTime))
                throw new NotImplementedException();
            return DateTime.Parse(stringDate).ToUniversalTime();
        }
    }
}
