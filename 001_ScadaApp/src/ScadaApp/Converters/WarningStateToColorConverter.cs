/*
 * Looks up an application-resource colour for each WarningState; the three keys must exist in
 * Application.Current.Resources when a binding converts.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ScadaApp.Converters
{
    public class WarningStateToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws for a value of another type, and any state other than the three
            // listed throws ArgumentException.
            switch ((WarningState)value)
            {
                case WarningState.Ok:
                    return Application.Current.Resources["WarningStateOkColor"];
                case WarningState.Warning:
                    return Application.Current.Resources["WarningStateWarningColor"];
                case WarningState.Error:
                    return Application.Current.Resources["WarningStateErrorColor"];
                default:
                    throw new ArgumentException(nameof(value));
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
