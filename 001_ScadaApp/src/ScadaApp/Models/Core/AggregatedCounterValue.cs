/*
 * Extends the aggregated analog value with an amount and a meter reading, mostly by reinterpreting
 * DTO fields the analog constructor has already read. From a PVValue, the DTO's Value becomes
 * Amount and CurrentValue is taken from the DTO's CurrentValue instead. Minimum and maximum stay
 * as the base set them. Load, Equals and the hash code each run the analog version first and then
 * handle the two counter fields.
 */
using FcWebService;
using System;

namespace ScadaApp.Models.Core
{
    class AggregatedCounterValue : AggregatedAnalogValue, IAggregatedCounterValue, IEquatable<AggregatedCounterValue>
    {
        // Fields
        double? _amount;

        double? _meterReading;

        #region Properties
        public double? Amount
        {
            get => _amount;
            private set => SetProperty(ref _amount, value);
        }

        public double? MeterReading
        {
            get => _meterReading;
            private set => SetProperty(ref _meterReading, value);
        }
        #endregion

        public AggregatedCounterValue(VariableId variableId, ValueResolution resolution, PVValue valueDto) : base(variableId, resolution, valueDto)
        {
            // The base constructor put valueDto.Value into CurrentValue. Here that value moves to
            // Amount, and CurrentValue is replaced by the DTO's own CurrentValue.
            Amount = (double?)valueDto.Value;
            MeterReading = valueDto.MeterReading;
            CurrentValue = valueDto.CurrentValue;

            // Reset again, because these setters ran after the base constructor's reset.
            SynchronizationState.Reset();
        }

        /// <summary>
        /// The base gets a fresh SynchronizationState only to pass its null check. The caller's
        /// syncState replaces it on the last line.
        /// </summary>
        public AggregatedCounterValue(VariableId variableId, SynchronizationState syncState, DateTime timestamp, ValueResolution resolution,
            double? meterReading, double? amount, double? currentValue, double? currentValueMinimum, double? currentValueMaximum) : base(variableId, new SynchronizationState(), timestamp, resolution, currentValue, currentValueMinimum, currentValueMaximum)
        {
            Amount = amount;
            MeterReading = meterReading;
            SynchronizationState = syncState ?? throw new ArgumentNullException(nameof(syncState));
        }

        public override void Load(IValue value)
        {
            // base.Load repeats its own AggregatedAnalogValue check, which a counter passes, and
            // copies the analog fields before Amount and MeterReading are copied here.
            var other = value as AggregatedCounterValue;
            if (other == null)
                throw new ArgumentException("Invalid type", nameof(value));

            base.Load(value);

            Amount = other.Amount;
            MeterReading = other.MeterReading;
        }

        public override bool Equals(object other)
        {
            return Equals(other as AggregatedCounterValue);
        }

        public override int GetHashCode()
        {
            var hashCode = -1565317107;
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            hashCode = hashCode * -1521134295 + _amount.GetHashCode();
            hashCode = hashCode * -1521134295 + _meterReading.GetHashCode();
            return hashCode;
        }

        public bool Equals(AggregatedCounterValue other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Counter values are equal only when the analog part and both counter fields match.
            return base.Equals(other)
                && _amount.Equals(other._amount)
                && _meterReading.Equals(other._meterReading);
        }

        public static bool operator ==(AggregatedCounterValue left, AggregatedCounterValue right)
        {
            if (ReferenceEquals(left, null))
                return ReferenceEquals(right, null);

            return left.Equals(right);
        }

        public static bool operator !=(AggregatedCounterValue left, AggregatedCounterValue right)
        {
            return !(left == right);
        }
    }
}
