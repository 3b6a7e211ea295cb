/*
 * One sample of a graph: a timestamp and a nullable value. GraphViewModel uses every point's
 * timestamp for its time span, but only points with a value for its value span.
 */
namespace ScadaApp.ViewModels
{
    using System;

    public class PointViewModel : ViewModel
    {
        private DateTime _timestamp;
        private double? _value;

        public PointViewModel(DateTime timestamp, double? value)
        {
            Timestamp = timestamp;
            Value = value;
        }

        public DateTime Timestamp
        {
            get => _timestamp;
            set => SetProperty(ref _timestamp, value);
        }

        public double? Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
    }
}
