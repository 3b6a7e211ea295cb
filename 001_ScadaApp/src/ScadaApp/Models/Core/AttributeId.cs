/*
 * Wraps a numeric attribute id in a sealed reference type with value semantics. Equals, ==, != and
 * GetHashCode all go by the number, so two instances built from the same long compare equal and
 * hash alike. Explicit conversions turn it into and out of long, and the nullable conversion maps
 * a null id to null.
 */
namespace ScadaApp.Models.Core
{
	public sealed class AttributeId
	{
		private readonly long _value;
		public AttributeId(long value)
		{
			_value = value;
		}

		public override bool Equals(object obj)
		{
			// The is-test rejects null and any other type, including an AttributeSupportedValueId
			// with the same number.
			if (!(obj is AttributeId))
				return false;
			var id = obj as AttributeId;
			return _value == id._value;
		}

		public override int GetHashCode()
		{
			return _value.GetHashCode();
		}

		public static explicit operator long(AttributeId id)
		{
			// On a null id this throws NullReferenceException; the long? conversion below returns
			// null instead.
			return id._value;
		}

		public static explicit operator long?(AttributeId id)
		{
			if (ReferenceEquals(id, null))
			{
				return null;
			}
			return id._value;
		}

		public static explicit operator AttributeId(long id)
		{
			return new AttributeId(id);
		}

		/// <summary>
		/// Two nulls are equal and one null is unequal; otherwise the numbers decide, so two
		/// separate instances of 5 compare equal.
		/// </summary>
		public static bool operator ==(AttributeId leftHandSide, AttributeId rightHandSide)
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

		public static bool operator !=(AttributeId leftHandSide, AttributeId rightHandSide)
		{
			return !(leftHandSide == rightHandSide);
		}

		public override string ToString()
		{
			return _value.ToString();
		}
	}
}
