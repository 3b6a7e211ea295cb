/*
 * Wraps the numeric id of a supported attribute value in a sealed reference type with value
 * semantics. Equals, ==, != and GetHashCode all go by the number. Explicit conversions move it to
 * and from long, with a nullable conversion that maps a null id to null. It is a separate type
 * from AttributeId, so ids of the two kinds never compare equal even with the same number.
 */
namespace ScadaApp.Models.Core
{
	public sealed class AttributeSupportedValueId
	{
		private readonly long _value;
		public AttributeSupportedValueId(long value)
		{
			_value = value;
		}

		public override bool Equals(object obj)
		{
			// The is-test rejects null and any other type, so Equals never throws on foreign
			// input.
			if (!(obj is AttributeSupportedValueId))
				return false;
			var id = obj as AttributeSupportedValueId;
			return _value == id._value;
		}

		public override int GetHashCode()
		{
			return _value.GetHashCode();
		}

		public static explicit operator long(AttributeSupportedValueId id)
		{
			// On a null id this throws NullReferenceException; use the long? conversion when the
			// id may be null.
			return id._value;
		}

		public static explicit operator long?(AttributeSupportedValueId id)
		{
			if (ReferenceEquals(id, null))
			{
				return null;
			}
			return id._value;
		}

		public static explicit operator AttributeSupportedValueId(long id)
		{
			return new AttributeSupportedValueId(id);
		}

		/// <summary>
		/// Two nulls are equal and one null is unequal; otherwise the numbers decide, so
		/// (AttributeSupportedValueId)7 == (AttributeSupportedValueId)7 is true for separate
		/// instances.
		/// </summary>
		public static bool operator ==(AttributeSupportedValueId leftHandSide, AttributeSupportedValueId rightHandSide)
		{
			var leftIsNull = ReferenceEquals(leftHandSide, null);
			var rightIsNull = ReferenceEquals(rightHandSide, null);

			var leftAssigned = !leftIsNull;
			var rightAssigned = !rightIsNull;

			if (leftIsNull && rightIsNull)
			{
				return true;
			}

			return (leftAssigned && rightAssigned) && leftHandSide._value == rightHandSide._value;
		}

		public static bool operator !=(AttributeSupportedValueId leftHandSide, AttributeSupportedValueId rightHandSide)
		{
			return !(leftHandSide == rightHandSide);
		}

		public override string ToString()
		{
			// Returns the bare number, for example "7", with no type name.
			return _value.ToString();
		}
	}
}
