/*
 * Holds a text-valued aggregate of a process variable at a given resolution, built either from a
 * service value DTO or from explicit parts. Equality and hashing extend the AggregatedValue rules
 * with the text. Load lets the base check type and resolution before it copies the text across.
 */
using System;
using System.Collections.Generic;
using FcWebService;

namespace ScadaApp.Models.Core
{
	public class AggregatedStringValue : AggregatedValue, IAggregatedStringValue, IEquatable<AggregatedStringValue>
	{
		private string _text;

		public AggregatedStringValue(VariableId variableId, ValueResolution resolution, PVValue valueDto)
			: base(variableId, resolution, valueDto)
		{
			// The DTO payload is cast straight to string, so a non-string payload throws
			// InvalidCastException, while a null payload leaves Text null.
			Text = (string)valueDto.Value;
			SynchronizationState.Reset();
		}

		public AggregatedStringValue(VariableId variableId, SynchronizationState syncState, DateTime timestamp, ValueResolution resolution, string text)
			: base(variableId, timestamp, resolution)
		{
			Text = text;
			// Unlike the DTO constructor, this one takes the synchronization state from the caller
			// and rejects null.
			SynchronizationState = syncState ?? throw new ArgumentNullException("syncState");
		}

		public override void Load(IValue value)
		{
			// The subclass check comes first so that aggregatedValue is known to be non-null when
			// Text is read below.
			var aggregatedValue = value as AggregatedStringValue;
			if (aggregatedValue == null)
			{
				throw new ArgumentException("invalid type", "value");
			}

			base.Load(value);
			// IAggregatedStringValue
			Text = aggregatedValue.Text;
		}

		#region IEquatable
		public override bool Equals(object other)
		{
			return Equals(other as AggregatedStringValue);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 1665531892;
				hash = hash * -1521134295 + base.GetHashCode();
				// The default string comparer returns 0 for a null Text, so a null text still
				// hashes without throwing.
				hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Text);
				return hash;
			}
		}

		public bool Equals(AggregatedStringValue other)
		{
			if (ReferenceEquals(other, null)) return false;
			if (ReferenceEquals(this, other)) return true;
			// Text may be null on either side; two null texts are equal.
			return base.Equals(other)
				   && EqualityComparer<string>.Default.Equals(Text, other.Text);
		}

		public static bool operator ==(AggregatedStringValue left, AggregatedStringValue right)
		{
			if (ReferenceEquals(left, null))
			{
				return ReferenceEquals(right, null);
			}
			return left.Equals(right);
		}

		public static bool operator !=(AggregatedStringValue left, AggregatedStringValue right)
		{
			return !(left == right);
		}
		#endregion

		// IStringValue
		public string Text
		{
			get { return _text; }
			// The setter is private, so Text changes only through the constructors and Load.
			private set { SetProperty(ref _text, value); }
		}
	}
}
