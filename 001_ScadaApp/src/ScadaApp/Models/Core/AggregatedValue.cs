/*
 * Abstract base for aggregated values that adds a resolution to the Value base. Load accepts only
 * an aggregate of the same resolution and then defers to the base. Save returns null, so
 * aggregates are never turned into a DTO. Equality and hash combine the base result with the
 * resolution.
 */
using System;
using FcWebService;

namespace ScadaApp.Models.Core
{
	public abstract class AggregatedValue : Value, IAggregatedValue, IEquatable<AggregatedValue>
	{
		public AggregatedValue(VariableId variableId, ValueResolution resolution, PVValue valueDto)
			: base(variableId, valueDto)
		{
			Resolution = resolution;
		}

		public AggregatedValue(VariableId variableId, DateTime timestamp, ValueResolution resolution)
			: base(variableId, timestamp)
		{
			Resolution = resolution;
		}

		public override void Load(IValue value)
		{
			var aggregatedValue = value as AggregatedValue;
			if (!(value is AggregatedValue))
			{
				throw new ArgumentException("Invalid type", "value");
			}
			// Two aggregates of the same variable but different resolutions are treated as
			// different entities and rejected.
			if (aggregatedValue.Resolution != Resolution)
			{
				throw new ArgumentException("Not the same entity", "value");
			}

			base.Load(value);
		}

		public override PVValue Save()
		{
			// Callers of Save on any aggregate that does not override it must expect a null
			// result.
			return null; // value can not be saved.
		}

		#region IEquatable
		public override bool Equals(object other)
		{
			return Equals(other as AggregatedValue);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 1908781474;
				// Each part is folded in as hash * -1521134295 + part inside unchecked, so
				// overflow wraps instead of throwing, and the order of parts affects the result.
				hash = hash * -1521134295 + base.GetHashCode();
				hash = hash * -1521134295 + Resolution.GetHashCode();
				return hash;
			}
		}

		public bool Equals(AggregatedValue other)
		{
			if (ReferenceEquals(other, null)) return false;
			if (ReferenceEquals(this, other)) return true;
			if (!base.Equals(other)) return false;
			return Resolution.Equals(other.Resolution);
		}

		public static bool operator ==(AggregatedValue left, AggregatedValue right)
		{
			if (ReferenceEquals(left, null))
			{
				return ReferenceEquals(right, null);
			}
			return left.Equals(right);
		}

		public static bool operator !=(AggregatedValue left, AggregatedValue right)
		{
			return !(left == right);
		}
		#endregion
	}
}
