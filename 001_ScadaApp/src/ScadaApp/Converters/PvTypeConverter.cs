/*
 * Maps a process variable, or a value view model wrapping one, to a localized type label from
 * StringResources; other values fall back to their ToString text, and null stays null.
 */
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.Resources;
using ScadaApp.ViewModels;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ScadaApp.Converters
{
    class PvTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unwrapping first lets one converter bind to either the view model or the variable
            // itself.
            if (value is ProcessVariableValueViewModel pvmodel)
            {
                value = pvmodel.ProcessVariable;
            }
            // Patterns are tried top to bottom, so a value matching several of these types gets
            // the first matching label.
            switch (value)
            {
                case AnalogVariable _:
                    return StringResources.Core_ProcessVariableType_HW;
                case MeteringPointVariable _:
                    return StringResources.Core_ProcessVariableType_MP;
                case CounterVariable _:
                    return StringResources.Core_ProcessVariableType_IZ;
                case StringVariable _:
                    return StringResources.Core_ProcessVariableType_MS;
            }
            if (value == null)
                return null;
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
