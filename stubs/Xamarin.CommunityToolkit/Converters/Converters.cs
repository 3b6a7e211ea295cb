// Stands in for the three converters of the Xamarin.CommunityToolkit package (namespace
// Xamarin.CommunityToolkit.Converters) that the app declares in App.xaml.
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>Turns a bool into its opposite, both ways.</summary>
    public class InvertedBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

        static object Invert(object value) => value is bool b
            ? !b
            : throw new ArgumentException("Value is not a valid boolean", nameof(value));
    }

    /// <summary>True for null or an enumerable without items.</summary>
    public class ListIsNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return true;
            if (value is IEnumerable list)
                return !list.GetEnumerator().MoveNext();
            throw new ArgumentException("Value is not a valid IEnumerable or null", nameof(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>Gives the tapped item of a ListView's ItemTapped event args.</summary>
    public class ItemTappedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            return value is ItemTappedEventArgs args
                ? args.Item
                : throw new ArgumentException("Expected value to be of type ItemTappedEventArgs", nameof(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
