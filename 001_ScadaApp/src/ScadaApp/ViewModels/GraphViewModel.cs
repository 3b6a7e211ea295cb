/*
 * Holds the data for one plotted series: its points, its horizontal and vertical rulers, a colour,
 * a unit and a value formatter. Changes to the points or to the horizontal rulers trigger
 * OnPointsChanged, which recomputes the time span and an automatic value span. The value axis is
 * automatic by default: double.MinValue and double.MaxValue act as sentinels meaning "use the
 * calculated bound", and any other assigned value fixes that bound.
 */
namespace ScadaApp.ViewModels
{
    using System;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Linq;
    using System.Collections.Specialized;

    public class GraphViewModel : ViewModel
    {
        private Func<object, string> _valueFormater;
        private double _calculatedValueMinimum;
        private double _calculatedValueMaximum;
        /// <summary>
        /// The sentinel defaults mark the bounds as automatic; IsAutoMinimum and IsAutoMaximum test
        /// for exactly these values.
        /// </summary>
        private double _valueMinimum = double.MinValue;
        private double _valueMaximum = double.MaxValue;
        private DateTime _timestampMinimum;
        private DateTime _timestampMaximum;
        private Color _color;
        private string _unit;
        private readonly Collection<HorizontalRuler> _horizontalRuler = new Collection<HorizontalRuler>();
        private readonly Collection<VerticalRuler> _verticalRuler = new Collection<VerticalRuler>();
        private readonly Collection<PointViewModel> _points = new Collection<PointViewModel>();

        public GraphViewModel()
        {
            Points = new ObservableCollection<PointViewModel>(_points);
            // Only point and horizontal-ruler changes are observed, so vertical rulers never
            // affect the calculated ranges.
            Points.CollectionChanged += OnPointsChanged;
            HorizontalRuler = new ObservableCollection<HorizontalRuler>(_horizontalRuler);
            HorizontalRuler.CollectionChanged += HorizontalRuler_CollectionChanged;
            VerticalRuler = new ObservableCollection<VerticalRuler>(_verticalRuler);
        }

        public ObservableCollection<PointViewModel> Points { get; }

        public DateTime TimestampMinimum
        {
            get => _timestampMinimum;
            private set => SetProperty(ref _timestampMinimum, value);
        }

        public DateTime TimestampMaximum
        {
            get => _timestampMaximum;
            private set => SetProperty(ref _timestampMaximum, value);
        }

        public double ValueMinimum
        {
            // While automatic, the getter returns the calculated bound. Setting ValueMinimum to 5
            // fixes it at 5, and setting it back to double.MinValue returns it to automatic.
            get => _valueMinimum == double.MinValue ? _calculatedValueMinimum : _valueMinimum;
            set => SetProperty(ref _valueMinimum, value);
        }

        public double ValueMaximum
        {
            get => _valueMaximum == double.MaxValue ? _calculatedValueMaximum : _valueMaximum;
            set => SetProperty(ref _valueMaximum, value);
        }

        public bool IsAutoMinimum => _valueMinimum == double.MinValue;
        public bool IsAutoMaximum => _valueMaximum == double.MaxValue;

        public Color Color
        {
            get => _color;
            set => SetProperty(ref _color, value);
        }

        public string Unit
        {
            get => _unit;
            set => SetProperty(ref _unit, value);
        }

        public Func<object, string> ValueFormater
        {
            get => _valueFormater;
            set => SetProperty(ref _valueFormater, value);
        }

        public ObservableCollection<HorizontalRuler> HorizontalRuler { get; }
        public ObservableCollection<VerticalRuler> VerticalRuler { get; }

        private void HorizontalRuler_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The event arguments are ignored by OnPointsChanged, so null is passed and the ranges
            // are recomputed in full.
            OnPointsChanged(sender, null);
        }

        /// <summary>
        /// Recomputes the timestamp span from all points, and the value span from points that have
        /// a value, widened to include every horizontal ruler.
        /// </summary>
        private void OnPointsChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            if (Points.Count > 0)
            {
                TimestampMinimum = Points.Min(point => point.Timestamp);
                TimestampMaximum = Points.Max(point => point.Timestamp);

                var points = Points.Where(it => it.Value.HasValue);
                // If no point has a value, the calculated bounds keep their previous values before
                // the rulers are applied.
                if (points.Count() > 0)
                {
                    _calculatedValueMinimum = points.Min(point => point.Value.Value);
                    _calculatedValueMaximum = points.Max(point => point.Value.Value);
                }

                // Rulers only widen the range: values from 10 to 20 with a ruler at 50 give a
                // range of 10 to 50.
                if (HorizontalRuler.Count > 0)
                {
                    _calculatedValueMinimum = Math.Min(_calculatedValueMinimum, HorizontalRuler.Min(iterator => iterator.Value));
                    _calculatedValueMaximum = Math.Max(_calculatedValueMaximum, HorizontalRuler.Max(iterator => iterator.Value));
                }
            }
            else
            {
                // With no points, the rulers are ignored and the automatic range falls back to 0
                // through 100.
                TimestampMinimum = DateTime.MinValue;
                TimestampMaximum = DateTime.MinValue;

                _calculatedValueMinimum = 0;
                _calculatedValueMaximum = 100;
            }

            // The calculated fields are written directly, not through SetProperty, so both bounds
            // must be announced here for the view to redraw.
            RaisePropertyChanged(nameof(ValueMinimum));
            RaisePropertyChanged(nameof(ValueMaximum));
        }
    }
}
