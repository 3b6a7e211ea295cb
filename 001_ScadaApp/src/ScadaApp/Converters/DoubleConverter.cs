/*
 * Two-way converter between a number and its text: Convert calls ToString on any non-null value,
 * and ConvertBack parses the text as a double.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ScadaApp.Converters
{
    class DoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType != typeof(string) || value == null)
                throw new NotImplementedException();
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType != typeof(double) || !(value is string stringValue))
                throw new NotImplementedException();
            // Empty text maps to 0.0, so a cleared entry field yields zero instead of a parse
            // exception.
            if (stringValue == string.Empty)
            {
                return 0.0;
            }
            return double.Parse(stringValue);
        }
    }
}
