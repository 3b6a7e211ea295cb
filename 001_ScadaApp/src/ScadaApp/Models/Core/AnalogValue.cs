/*
 * Holds one nullable numeric sample of a process variable. It can be created from a service DTO,
 * from a timestamp and number, or with an explicit synchronization state. Save turns it back into
 * a PVValue that carries the variable id, the timestamp and the number in both Value and
 * CurrentValue. Load accepts only another AnalogValue with the same variable id and timestamp,
 * then copies the number.
 */
using System;

using FcWebService;

namespace ScadaApp.Models.Core
{
	public class AnalogValue : Value, IAnalogValue, IEquatable<AnalogValue>
	{
		private double? _currentValue;

		public AnalogValue(VariableId variableId, SynchronizationState syncState, DateTime timestamp, double? value)
			: base(variableId, timestamp)
		{
			CurrentValue = value;
			SynchronizationState = syncState;
		}

		public AnalogValue(VariableId variableId, PVValue valueDto)
			: base(variableId, valueDto)
		{
			// Unboxing to double? works only for a boxed double or null; a boxed int or float
			// throws InvalidCastException.
			CurrentValue = (double?)valueDto.Value;
			SynchronizationState.Reset();
		}

		public AnalogValue(VariableId variableId, DateTime timestamp, double? value)
			: base(variableId, timestamp)
		{
			CurrentValue = value;
		}

		public override PVValue Save()
		{
			return new PVValue
			{
				PEID = (long)VariableId,
				Value = CurrentValue,
				CurrentValue = CurrentValue,
				Timestamp = Timestamp
			};
		}

		public override void Load(IValue value)
		{
			var analogValue = value as AnalogValue;
			if (analogValue == null)
			{
				throw new ArgumentException("Invalid type", "value");
			}
			// Variable id and timestamp together identify a sample, so a sample of the same
			// variable taken at another time is rejected.
			if (VariableId != value.VariableId || Timestamp != value.Timestamp)
			{
				throw new ArgumentException("Not the same entity.", "value");
			}

			// IAnalogValue
			CurrentValue = analogValue.CurrentValue;

			base.Load(value);
		}

		#region IEquatable
		public override bool Equals(object other)
		{
			return Equals(other as AnalogValue);
		}

		public static bool operator ==(AnalogValue left, AnalogValue right)
		{
			if (ReferenceEquals(left, null))
			{
				return ReferenceEquals(right, null);
			}
			return left.Equals(right);
		}

		public static bool operator !=(AnalogValue left, AnalogValue right)
		{
			return !(left == right);
		}

		public bool Equals(AnalogValue other)
		{
			if (ReferenceEquals(other, null)) return false;
			if (ReferenceEquals(this, other)) return true;
			if (!base.Equals(other)) return false;
			// Nullable equality treats two nulls as equal and a null and a number as unequal;
			// double.Equals also treats NaN as equal to NaN.
			return CurrentValue.Equals(other.CurrentValue);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hash = -2014269853;
				hash = hash * -1521134295 + base.GetHashCode();
				// A null CurrentValue hashes to 0.
				hash = hash * -1521134295 + CurrentValue.GetHashCode();
				return hash;
			}
		}
		#endregion

		#region IAnalogValue
		public double? CurrentValue
		{
			get { return _currentValue; }
			set { SetProperty(ref _currentValue, value); }
		}
		#endregion
	}
}
