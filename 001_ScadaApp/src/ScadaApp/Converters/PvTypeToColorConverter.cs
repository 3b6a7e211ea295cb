/*
 * Picks a colour for a process variable, or a view model wrapping one, by its runtime type; analog
 * and string variables share one colour.
 */
using ScadaApp.Models.Core;
using ScadaApp.ViewModels;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ScadaApp.Converters
{
    class PvTypeToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ProcessVariableValueViewModel pvmodel)
            {
                value = pvmodel.ProcessVariable;
            }
            // Fallback colour for null and for any value that matches none of the cases below.
            Color res = Color.FromHex("#ff0000");

            // Cases are tried in order, so a value matching several patterns takes the first one's
            // colour.
            switch (value)
            {
                case MeteringPointVariable s:
                    res = Color.FromHex("#FF4221");
                    break;
                case CounterVariable c:
                    res = Color.FromHex("#facf98");
                    break;
                case AnalogVariable v:
                    res = Color.FromHex("#edc2c2");
                    break;
                case StringVariable p:
                    res = Color.FromHex("#edc2c2");
                    break;

            }
            return res;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
