namespace ScadaApp.Models.Core
{
    /// <summary>
    /// A value that stands for an aggregation interval of a variable's archive.
    /// </summary>
    public interface IAggregatedValue : IValue
    {
    }

    /// <summary>
    /// An aggregated counter value: amount and meter reading with the interval's minimum and maximum.
    /// </summary>
    interface IAggregatedCounterValue : IAggregatedAnalogValue, ICounterValue
    {
    }

    /// <summary>
    /// An aggregated value whose reading is text.
    /// </summary>
    public interface IAggregatedStringValue : IAggregatedValue, IStringValue
    {
    }
}
