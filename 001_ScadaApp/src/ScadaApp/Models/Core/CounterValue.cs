namespace ScadaApp.Models.Core
{
    using System;


    /// <summary>
    /// counter value
    /// </summary>
    public class CounterValue : AnalogValue, ICounterValue, IEquatable<CounterValue>
    {
        private double? _meterReading;

        private double? _amount;

        #region ctor

        /// <summary>
        /// Used for readings created locally. The given SynchronizationState is used as it is, not
        /// copied.
        /// </summary>
        public CounterValue(VariableId processVariableId, SynchronizationState syncState, DateTime timestamp, double? meterReading, double? amount, double? currentValue)
            : base(processVariableId, timestamp, currentValue)
        {
            this.MeterReading = meterReading;
            this.Amount = amount;
            this.SynchronizationState = syncState;
        }

        public CounterValue(VariableId id, FcWebService.PVValue value)
            : base(id, value)
        {
            this.CurrentValue = value.CurrentValue;
            this.Amount = (double?)value.Value;
            this.MeterReading = value.MeterReading;

            // A reading loaded from the service starts with its sync flags reset.
            this.SynchronizationState.Reset();
        }

        public CounterValue(CounterValueDistribution distribution)
            : base(distribution.VariableId, distribution.Timestamp, null)
        {
            this.MeterReading = distribution.MeterReading;
            this.Amount = distribution.Amount;
            // The flags are copied into a new state object, so later changes to the distribution
            // do not reach this value.
            this.SynchronizationState = new SynchronizationState()
                                            {
                                                CreatedLocaly = distribution.SynchronizationState.CreatedLocaly,
                                                ChangedLocaly = distribution.SynchronizationState.ChangedLocaly,
                                                DeletedLocaly = distribution.SynchronizationState.DeletedLocaly,
                                            };
        }

        #endregion ctor

        #region public .ctor

        /// <summary>
        /// save
        /// </summary>
        /// <returns></returns>
        public override FcWebService.PVValue Save()
        {
            // The cast to DateTimeOffset reads the DateTime's Kind; a Local or Unspecified
            // timestamp is taken as local time.
            return new FcWebService.PVValue()
                       {
                           PEID = (long)VariableId,
                           Value = this.Amount,
                           MeterReading = this.MeterReading,
                           CurrentValue = this.CurrentValue,
                           Timestamp = (DateTimeOffset)this.Timestamp
                       };
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="value"></param>
        public override void Load(IValue value)
        {
            // Only a reading of the same variable and the same timestamp can be merged. Anything
            // else throws ArgumentException.
            CounterValue counterValue = value as CounterValue;
            if (counterValue == null)
            {
                throw new ArgumentException("invalid type", nameof(value));
            }

            if (this.VariableId != value.VariableId)
            {
                throw new ArgumentException(string.Empty, nameof(value));
            }

            if (this.Timestamp != value.Timestamp)
            {
                throw new ArgumentException(string.Empty, nameof(value));
            }

            this.CurrentValue = counterValue.CurrentValue;
            this.Amount = counterValue.Amount;
            this.MeterReading = counterValue.MeterReading;

            base.Load(value);
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object other)
        {
            return this.Equals(other as CounterValue);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(CounterValue left, CounterValue right)
        {
            if (ReferenceEquals(left, null))
            {
                return ReferenceEquals(right, null);
            }

            return left.Equals(right);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(CounterValue left, CounterValue right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Determines whether the specified <see cref="CounterValue" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="CounterValue" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="CounterValue" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(CounterValue other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (ReferenceEquals(other, null))
            {
                return false;
            }

            // Equality includes SynchronizationState, so two readings with the same numbers but
            // different sync flags are not equal.
            return this.VariableId == other.VariableId && this.Timestamp == other.Timestamp
                   && this.SynchronizationState == other.SynchronizationState
                   && this.MeterReading == other.MeterReading && this.Amount == other.Amount
                   && this.CurrentValue == other.CurrentValue;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-add chain wrap around on overflow instead of throwing.
            unchecked
            {
                int hashCode = -1127420433;
                hashCode = hashCode * -1521134295 + base.GetHashCode();
                hashCode = hashCode * -1521134295 + this.CurrentValue.GetHashCode();
                hashCode = hashCode * -1521134295 + this.MeterReading.GetHashCode();
                hashCode = hashCode * -1521134295 + this.Amount.GetHashCode();
                return hashCode;
            }
        }

        #endregion public .ctor

        #region public properties

        /// <summary>
        /// Gets the meter reading.
        /// </summary>
        /// <value>
        /// The meter reading.
        /// </value>
        public double? MeterReading
        {
            get { return _meterReading; }

            set
            {
                SetProperty(ref _meterReading, value);
            }
        }

        /// <summary>
        /// Gets the amount in counter value unit
        /// </summary>
        public double? Amount
        {
            get { return this._amount; }

            set
            {
                SetProperty(ref _amount, value);
            }
        }

        #endregion public properties
    }
}
