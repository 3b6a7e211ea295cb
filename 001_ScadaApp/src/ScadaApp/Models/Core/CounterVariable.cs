/*
 * Describes a manually fed counter process variable: how values are entered, how a current value
 * is derived, and how values are formatted and checked. It is filled from a PV_Counter service DTO
 * or copied from another CounterVariable, and each Load first lets the base Variable load its own
 * part. IsPlausibleValue checks a new entry against the last stored value under the configured
 * acquisition mode. Equality and hashing cover every counter setting on top of the base state.
 */
using System;
using System.Collections.Generic;

namespace ScadaApp.Models.Core
{
    using FcWebService;

    public class CounterVariable : Variable
    {
        public CounterVariable(VariableId id)
            : base(id)
        {
            // Display formatting goes through CounterVariableFormater, which reads DecimalPlaces
            // on each call, so a later Load changes the output without resetting the formatter.
            this.ValueFormater = this.CounterVariableFormater;
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public override PVTypes Type => PVTypes.IZ;

        /// <summary>
        /// Decides whether entries are absolute meter readings or amounts; both IsPlausibleValue
        /// and CounterValueDistribution.Resolve branch on it.
        /// </summary>
        private ManualCounterDataAcquisitionModes dataAcquisionMode;

        /// <summary>
        /// The period in seconds that a current value refers to: a distributed amount is divided by
        /// its step length and multiplied by this. Null leaves current values without a number.
        /// </summary>
        private int? currentValueReferenceTimeInSeconds;

        /// <summary>
        /// Null means no upper limit for plausibility checks; Load maps a DTO value of 0 to null.
        /// </summary>
        private double? _currentValueMaximum;

        private int _decimalPlaces;

        private int _defaultValueDistributionInterval;

        private string _currentValueUnit;

        /// <summary>
        /// Starts at 1.0, and the setter turns 0 into 1.0, so TickValue is never zero.
        /// </summary>
        private double _tickValue = 1.0;

        public ManualCounterDataAcquisitionModes DataAcquisionMode
        {
            get { return dataAcquisionMode; }

            set
            {
                SetProperty(ref dataAcquisionMode, value);
            }
        }

        public int? CurrentValueReferenceTimeInSeconds
        {
            get
            {
                return currentValueReferenceTimeInSeconds;
            }

            set
            {
                SetProperty(ref currentValueReferenceTimeInSeconds, value);
            }
        }

        public double? CurrentValueMaximum
        {
            get { return _currentValueMaximum; }

            set
            {
                SetProperty(ref _currentValueMaximum, value);
            }
        }

        /// <summary>
        /// A current value below zero is never plausible.
        /// </summary>
        public double CurrentValueMinimum => 0;

        public string CurrentValueUnit
        {
            get { return this._currentValueUnit; }

            set
            {
                SetProperty(ref _currentValueUnit, value);
            }
        }

        public int DecimalPlaces
        {
            get { return _decimalPlaces; }

            set
            {
                SetProperty(ref _decimalPlaces, value);
            }
        }

        public int DefaultValueDistributionInterval
        {
            get { return _defaultValueDistributionInterval; }

            set
            {
                SetProperty(ref _defaultValueDistributionInterval, value);
            }
        }

        /// <summary>
        /// Gets or sets the tick value.
        /// </summary>
        /// <value>
        /// The tick value.
        /// </value>
        public double TickValue
        {
            get { return _tickValue; }

            set
            {
                if (value == 0)
                {
                    value = 1.0;
                }

                SetProperty(ref _tickValue, value);
            }
        }

        public override Variable Load(PV variableDto)
        {
            var dto = variableDto as PV_Counter;

            if (dto == null)
            {
                throw new ArgumentException("invalid variable type", nameof(variableDto));
            }

            base.Load(variableDto);
            this.DataAcquisionMode = dto.ManualDataAcquisitionMode;
            this.CurrentValueReferenceTimeInSeconds = dto.CurrentValueReferenceTime;
            // The DTO uses 0 for no maximum, and storing null instead turns off the range check in
            // IsPlausibleValue.
            this.CurrentValueMaximum = dto.CurrentValueMaximum == 0 ? default(double?) : dto.CurrentValueMaximum;
            this.DecimalPlaces = dto.DecimalPlaces;
            this.CurrentValueUnit = dto.CurrentValueUnit;
            this.DefaultValueDistributionInterval = dto.DefaultValueDistributionInterval;
            // Goes through the setter, so a DTO tick value of 0 is stored as 1.0.
            TickValue = dto.TickValue;

            return this;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="variable"></param>
        /// <returns></returns>
        public override Variable Load(Variable variable)
        {
            // Only another CounterVariable can be copied; the pattern also binds pvCounter for the
            // copy steps below.
            if (!(variable is CounterVariable pvCounter))
            {
                throw new ArgumentException("invalid variable type", nameof(variable));
            }

            base.Load(variable);

            this.DataAcquisionMode = pvCounter.DataAcquisionMode;
            this.CurrentValueReferenceTimeInSeconds = pvCounter.CurrentValueReferenceTimeInSeconds;
            this.CurrentValueMaximum = pvCounter.CurrentValueMaximum;
            this.DecimalPlaces = pvCounter.DecimalPlaces;
            this.CurrentValueUnit = pvCounter.CurrentValueUnit;
            this.DefaultValueDistributionInterval = pvCounter.DefaultValueDistributionInterval;
            TickValue = (variable as CounterVariable)?.TickValue ?? 1.0;

            return this;
        }

        /// <summary>
        /// Determines whether [is plausible value] [the specified last value].
        /// </summary>
        /// <param name="lastValue">The last value.</param>
        /// <param name="timestamp">The timestamp.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> if [is plausible value] [the specified last value]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPlausibleValue(CounterValue lastValue, DateTime timestamp, double value)
        {
            // A first entry has nothing to compare with and is always accepted.
            if (lastValue == null)
            {
                return true;
            }

            if (this.DataAcquisionMode == ManualCounterDataAcquisitionModes.MeterReading)
            {
                // Meter readings must not go down, and an equal reading is accepted. If the last
                // value has no reading, the lifted comparison is false and the entry is rejected.
                return value >= lastValue.MeterReading;
            }
            else if (this.DataAcquisionMode == ManualCounterDataAcquisitionModes.Amount)
            {
                // Without a positive maximum, Amount entries are not checked and fall through to
                // true.
                if (this.CurrentValueMaximum != null && this.CurrentValueMaximum > 0)
                {
                    var timeDelta = 0D;
                    var ctvValue = 0D;
                    timeDelta = (timestamp - lastValue.Timestamp).TotalSeconds;
                    // The amount becomes a rate per second, scaled to the reference period.
                    // Example: 50 over 1800 s with a reference of 3600 gives 100, which is
                    // accepted against a maximum of 120. Equal timestamps divide by zero and give
                    // infinity or NaN, and both fail the range test.
                    ctvValue = value / timeDelta;
                    var currentValue = this.CurrentValueReferenceTimeInSeconds * ctvValue;
                    // A null reference time makes currentValue null, and every comparison with
                    // null is false, so the entry is rejected.
                    return this.CurrentValueMinimum <= currentValue && currentValue <= this.CurrentValueMaximum;
                }
            }

            // Any other acquisition mode accepts every value.
            return true;
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="lhs">The LHS.</param>
        /// <param name="rhs">The RHS.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(CounterVariable lhs, CounterVariable rhs)
        {
            // Covers both-null and the same instance; past this point, a null left side with a
            // non-null right side is unequal.
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            return !ReferenceEquals(lhs, null) && lhs.Equals(rhs);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="lhs">The LHS.</param>
        /// <param name="rhs">The RHS.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(CounterVariable lhs, CounterVariable rhs)
        {
            return !(lhs == rhs);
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
            var pvCounter = other as CounterVariable;
            // Compares the base state plus every counter setting; CurrentValueMinimum is a
            // constant, so that term always matches.
            return pvCounter != null && base.Equals(other) && this.DataAcquisionMode == pvCounter.DataAcquisionMode
                   && this.CurrentValueReferenceTimeInSeconds == pvCounter.CurrentValueReferenceTimeInSeconds
                   && this.CurrentValueMaximum == pvCounter.CurrentValueMaximum
                   && this.CurrentValueMinimum == pvCounter.CurrentValueMinimum
                   && this.CurrentValueUnit == pvCounter.CurrentValueUnit && this.DecimalPlaces == pvCounter.DecimalPlaces
                   && this.DefaultValueDistributionInterval == pvCounter.DefaultValueDistributionInterval
                   && this.TickValue == pvCounter.TickValue;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same members that Equals compares, so equal counters give equal hash
                // codes; unchecked lets the multiplications wrap around.
                int hashCode = 1645360695;
                hashCode = hashCode * -1521134295 + base.GetHashCode();
                hashCode = hashCode * -1521134295 + this.DataAcquisionMode.GetHashCode();
                hashCode = hashCode * -1521134295 + this.CurrentValueReferenceTimeInSeconds.GetHashCode();
                hashCode = hashCode * -1521134295 + this.CurrentValueMaximum.GetHashCode();
                hashCode = hashCode * -1521134295 + CurrentValueMinimum.GetHashCode();
                hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.CurrentValueUnit);
                hashCode = hashCode * -1521134295 + this.DecimalPlaces.GetHashCode();
                hashCode = hashCode * -1521134295 + this.DefaultValueDistributionInterval.GetHashCode();
                hashCode = hashCode * -1521134295 + TickValue.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Formats the current counter variable value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private string CounterVariableFormater(object value)
        {
            if (value == null)
            {
                return null;
            }

            // The inner Format builds a pattern such as {0:N2} from DecimalPlaces = 2, so 1234.5
            // formats as 1,234.50 under an English culture.
            return string.Format(string.Format("{{0:N{0}}}", this.DecimalPlaces), value) ?? null;
        }
    }
}
