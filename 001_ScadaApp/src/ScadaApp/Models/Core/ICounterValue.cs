/*
 * Counter value contract that adds a nullable amount and a nullable meter reading to the analog
 * current value.
 */
using System.ComponentModel;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Models.Core
{
    interface ICounterValue : IValue, INotifyPropertyChanged, IAnalogValue
    {
        double? Amount { get; }
        double? MeterReading { get; }
    }
}
