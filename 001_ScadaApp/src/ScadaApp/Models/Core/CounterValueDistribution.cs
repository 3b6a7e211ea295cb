/*
 * Holds one manually entered counter reading or amount for a variable and spreads it over evenly
 * spaced points that lead back to the previous stored value. Resolve turns this entry plus the
 * previous CounterValue into the CounterValue points to store, and writes each step's distributed
 * amount and current value onto the point that opens that step. The SynchronizationState object is
 * watched, so flag changes inside it surface as a change of this object's SynchronizationState
 * property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace ScadaApp.Models.Core
{
    public class CounterValueDistribution : BaseModel

    {
        private int _distributionInterval;

        private double? _meterReading;

        private double? _amount;

        /// <summary>
        /// Defaults to the earliest DateTime, marked as UTC.
        /// </summary>
        private DateTime _timestamp = new DateTime(0, DateTimeKind.Utc);

        private SynchronizationState _synchronizationState = new SynchronizationState();

        /// <summary>
        /// Initializes a new instance of the <see cref="CounterValueDistribution"/> class.
        /// </summary>
        public CounterValueDistribution()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CounterValueDistribution"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="distributionInterval">The distribution interval.</param>
        public CounterValueDistribution(CounterValue value, int distributionInterval)
        {
            this.VariableId = value.VariableId;
            this.Timestamp = value.Timestamp;
            // A distribution built from a value counts as a new local change and is never marked
            // deleted.
            this.SynchronizationState = new SynchronizationState()
                                            {
                                                CreatedLocaly = true,
                                                ChangedLocaly = true,
                                                DeletedLocaly = false,
                                            };

            this.DistributionInterval = distributionInterval;
            this.Amount = value.Amount;
            this.MeterReading = value.MeterReading;
        }

        /// <summary>
        /// Gets or sets the variable identifier.
        /// </summary>
        /// <value>
        /// The variable identifier.
        /// </value>
        public VariableId VariableId { get; set; }

        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { SetProperty(ref _timestamp, value); }
        }

        public SynchronizationState SynchronizationState
        {
            get { return _synchronizationState; }

            set
            {
                // The old state is unsubscribed before it is replaced, so it no longer raises
                // events for this object; assigning the same instance changes nothing.
                if (value != _synchronizationState && _synchronizationState != null)
                {
                    _synchronizationState.PropertyChanged -= SynchronizationState_PropertyChanged;
                }

                // The handler is subscribed only when the value actually changed, so it is never
                // attached twice to the same state.
                if (SetProperty(ref _synchronizationState, value))
                {
                    if (_synchronizationState != null)
                    {
                        _synchronizationState.PropertyChanged += SynchronizationState_PropertyChanged;
                    }
                }
            }
        }

        public int DistributionInterval
        {
            get { return _distributionInterval; }

            set { SetProperty(ref _distributionInterval, value); }
        }

        public double? MeterReading
        {
            get { return this._meterReading; }

            set
            {
                SetProperty(ref _meterReading, value);
            }
        }

        public double? Amount
        {
            get { return this._amount; }

            set
            {
                SetProperty(ref _amount, value);
            }
        }

        private void SynchronizationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change to any flag inside the state is reported as a change of the whole
            // SynchronizationState property.
            RaisePropertyChanged(nameof(SynchronizationState));
        }

        internal ICollection<Value> Resolve(CounterVariable pvCounter, CounterValue previousValue)
        {
            var currentDelta = Amount;
            var absolutValue = MeterReading;

            // Without a previous value nothing is spread: the entry becomes one point carrying
            // this entry's own SynchronizationState object, reading and amount.
            if (previousValue == null)
            {
                return new Collection<Value>()
                            {
                                new CounterValue(
                                    VariableId,
                                    SynchronizationState,
                                    Timestamp,
                                    MeterReading,
                                    Amount,
                                    currentValue: null),
                            };
            }
            else
            {
                // In MeterReading mode the delta is the difference between the two readings. If
                // the previous reading is null, the entered amount is used as the delta.
                if (pvCounter.DataAcquisionMode == FcWebService.ManualCounterDataAcquisitionModes.MeterReading && MeterReading != null && previousValue.MeterReading != null)
                {
                    // In Amount mode, or when either reading is null, the entered Amount stays the
                    // delta, and a null delta makes every distributed value null.
                    currentDelta = MeterReading - previousValue.MeterReading;
                }
                else if (previousValue.MeterReading == null && Amount != null)
                {
                    currentDelta = Amount;
                }
            }

            var previousValueTime = previousValue.Timestamp;
            var distributionValueTime = Timestamp.ToUniversalTime();
            var timeSeriePointTime = previousValueTime;
            // This is the total span the delta is spread over. The entry must be later than
            // previousValue, otherwise the loop never runs and Last() below throws
            // InvalidOperationException.
            var timeSpanBetweenValues = (distributionValueTime - previousValueTime).TotalSeconds;
            var intermediateValues = new Collection<CounterValue>();


            // The loop steps DistributionInterval seconds at a time, so the interval must be
            // positive for it to end; the final step is shortened to land exactly on the entry
            // time. Example: previous value at 00:00 with reading 100, entry at 01:00 with reading
            // 160, interval 1800 s and reference time 3600 s give a delta of 60 and points at
            // 00:30 and 01:00.
            while (timeSeriePointTime < distributionValueTime)
            {
                timeSeriePointTime += TimeSpan.FromSeconds(DistributionInterval);
                if (timeSeriePointTime > distributionValueTime)
                {
                    timeSeriePointTime = distributionValueTime;
                }

                // Calculate the distributed increment for the actual point in time
                var incrementDistributionTime = (timeSeriePointTime - previousValue.Timestamp).TotalSeconds;
                // previousValue moves to the newest point on each pass, so
                // incrementDistributionTime is the length of this step and the result is the
                // step's share of the delta: 60 / 3600 * 1800 = 30 in the example.
                var distributedDelta = ((currentDelta / timeSpanBetweenValues) * incrementDistributionTime);
                // The step's share becomes a rate per reference period: 30 / 1800 * 3600 = 60. A
                // null reference time makes it null.
                var distributedAmount = ((distributedDelta / incrementDistributionTime) * pvCounter.CurrentValueReferenceTimeInSeconds);

                // Results go onto the point that opens the step, so on the first pass the caller's
                // previousValue object itself is changed.
                previousValue.Amount = distributedDelta;
                previousValue.CurrentValue = distributedAmount;

                // New points use the counter's Id and are flagged as created locally. Only the
                // point at the entry time gets the reading, and the last point's own Amount and
                // CurrentValue stay null.
                var nextTimeSeriePoint = new CounterValue(
                                             pvCounter.Id,
                                             new SynchronizationState()
                                                 {
                                                     CreatedLocaly = true,
                                                     ChangedLocaly = true,
                                                     DeletedLocaly = false,
                                                 },
                                             timeSeriePointTime,
                                             timeSeriePointTime == distributionValueTime
                                                 ? MeterReading
                                                 : null,
                                             null,
                                             null);

                intermediateValues.Add(nextTimeSeriePoint);

                previousValue = nextTimeSeriePoint;
            }

            intermediateValues.Last().MeterReading = MeterReading;

            // The returned points never include previousValue; in the example they are 00:30 with
            // Amount 30 and 01:00 with reading 160.
            return intermediateValues.Cast<Value>().ToArray();
        }
    }
}
