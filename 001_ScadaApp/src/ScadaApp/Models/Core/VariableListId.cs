/*
 * Wraps a long variable list id with value equality and hashing, accepting any number. Ids convert
 * explicitly to and from long, and the operators treat two nulls as equal.
 */
namespace ScadaApp.Models.Core
{
    public sealed class VariableListId
    {
        private readonly long _value;

        public VariableListId(long value)
        {
            _value = value;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is VariableListId))
            {
                return false;
            }

            var rhs = (VariableListId)obj;
            return _value == rhs._value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public static explicit operator long(VariableListId id)
        {
            // A null id has no field to read, so this conversion throws on null.
            return id._value;
        }

        public static explicit operator VariableListId(long id)
        {
            return new VariableListId(id);
        }

        public static bool operator ==(VariableListId leftHandSide, VariableListId rightHandSide)
        {
            // Two nulls are equal; otherwise both must be non-null with the same number.
            return (leftHandSide is null && rightHandSide is null) ||
                   (leftHandSide is object && rightHandSide is object && leftHandSide._value == rightHandSide._value);
        }

        public static bool operator !=(VariableListId leftHandSide, VariableListId rightHandSide)
        {
            return !(leftHandSide == rightHandSide);
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
