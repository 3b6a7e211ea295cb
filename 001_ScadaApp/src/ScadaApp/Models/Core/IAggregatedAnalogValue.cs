/*
 * Joins the aggregated and analog value contracts and adds a nullable minimum and maximum.
 */
namespace ScadaApp.Models.Core
{
    interface IAggregatedAnalogValue : IAggregatedValue, IAnalogValue
    {
        double? CurrentValueMinimum { get; }
        double? CurrentValueMaximum { get; }
    }
}
