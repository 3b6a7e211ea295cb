/*
 * Holds an aggregated analog reading for one variable: a current value with its minimum and
 * maximum, each nullable, on top of the fields AggregatedValue keeps. An instance is built either
 * from a service PVValue, after which its synchronization state is reset, or from explicit values
 * together with a given SynchronizationState. Load copies another analog value into this one, base
 * fields first. Equality and the hash code extend the base comparison with the three doubles. The
 * == and != operators go through the typed Equals, which AggregatedCounterValue in turn extends.
 */
using FcWebService;
using System;

namespace ScadaApp.Models.Core
{
    class AggregatedAnalogValue : AggregatedValue, IAggregatedAnalogValue, IEquatable<AggregatedAnalogValue>
    {
        // Fields
        double? _currentValue;

        double? _currentValueMinimum;

        double? _currentValueMaximum;

        #region Properties
        /// <summary>
        /// The setter is protected so that AggregatedCounterValue can assign CurrentValue again
        /// after this constructor has run.
        /// </summary>
        public double? CurrentValue
        {
            get => _currentValue;
            protected set => SetProperty(ref _currentValue, value);
        }

        /// <summary>
        /// Minimum and maximum change only through the constructors and Load.
        /// </summary>
        public double? CurrentValueMinimum
        {
            get => _currentValueMinimum;
            private set => SetProperty(ref _currentValueMinimum, value);
        }

        public double? CurrentValueMaximum
        {
            get => _currentValueMaximum;
            private set => SetProperty(ref _currentValueMaximum, value);
        }
        #endregion

        public AggregatedAnalogValue(VariableId variableId, ValueResolution resolution, PVValue valueDto) : base(variableId, resolution, valueDto)
        {
            CurrentValue = (double?)valueDto.Value;
            CurrentValueMinimum = valueDto.Minimum;
            CurrentValueMaximum = valueDto.Maximum;
            // Setting the values above marks the value as changed locally; a value built from the
            // service starts in sync, as the other value types reset it.
            SynchronizationState.Reset();
        }

        public AggregatedAnalogValue(VariableId variableId, SynchronizationState syncState, DateTime timestamp, ValueResolution resolution,
            double? currentValue, double? currentValueMinimum, double? currentValueMaximum) : base(variableId, timestamp, resolution)
        {
            CurrentValue = currentValue;
            CurrentValueMinimum = currentValueMinimum;
            CurrentValueMaximum = currentValueMaximum;
            // syncState is assigned after the three values, so it is the state the object ends
            // with. A null syncState throws only after the values have already been set.
            SynchronizationState = syncState ?? throw new ArgumentNullException(nameof(syncState));
        }

        /// <summary>
        /// Only accepts another AggregatedAnalogValue. After the base fields, CurrentValue,
        /// minimum and maximum are copied.
        /// </summary>
        public override void Load(IValue value)
        {
            // The type check runs before base.Load, so a wrong argument throws without touching
            // the base fields. An AggregatedCounterValue passes this check because it derives from
            // this type, and then only its analog part is copied here.
            var other = value as AggregatedAnalogValue;
            if (other == null)
                throw new ArgumentException("Invalid type", nameof(value));

            base.Load(value);

            CurrentValue = other.CurrentValue;
            CurrentValueMinimum = other.CurrentValueMinimum;
            CurrentValueMaximum = other.CurrentValueMaximum;
        }

        public override bool Equals(object other)
        {
            return Equals(other as AggregatedAnalogValue);
        }

        public override int GetHashCode()
        {
            var hashCode = -579555095;
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            // A null double? adds 0 here, because Nullable<T>.GetHashCode returns 0 when there is
            // no value. The fields match those in Equals, so equal values hash alike.
            hashCode = hashCode * -1521134295 + _currentValue.GetHashCode();
            hashCode = hashCode * -1521134295 + _currentValueMinimum.GetHashCode();
            hashCode = hashCode * -1521134295 + _currentValueMaximum.GetHashCode();
            return hashCode;
        }

        public bool Equals(AggregatedAnalogValue other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Nullable equality: two nulls compare equal, but a null and 0.0 do not.
            return base.Equals(other)
                && _currentValue.Equals(other._currentValue)
                && _currentValueMinimum.Equals(other._currentValueMinimum)
                && _currentValueMaximum.Equals(other._currentValueMaximum);
        }

        public static bool operator ==(AggregatedAnalogValue left, AggregatedAnalogValue right)
        {
            // A null left side equals only a null right side. Otherwise the typed Equals returns
            // false for a null right side.
            if (ReferenceEquals(left, null))
                return ReferenceEquals(right, null);

            return left.Equals(right);
        }

        public static bool operator !=(AggregatedAnalogValue left, AggregatedAnalogValue right)
        {
            return !(left == right);
        }
    }
}
