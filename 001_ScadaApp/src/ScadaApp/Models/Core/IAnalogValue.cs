/*
 * Numeric value contract that exposes a nullable double current value and raises property-change
 * events.
 */
using System.ComponentModel;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Models.Core
{
    interface IAnalogValue : IValue, INotifyPropertyChanged
    {
        double? CurrentValue { get; }
    }
}
