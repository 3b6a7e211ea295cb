/*
 * Wraps a long process variable id with value equality and hashing. Unlike PlantTreeNodeId, every
 * long, including -1, is accepted. Ids convert explicitly to and from long.
 */
namespace ScadaApp.Models.Core
{
    public sealed class VariableId
    {
        private readonly long _value;
        public VariableId(long value)
        {
            _value = value;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is VariableId))
            {
                return false;
            }

            var rhs = (VariableId)obj;
            return _value == rhs._value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        /// <summary>
        /// A null id has no field to read, so this conversion throws on null.
        /// </summary>
        public static explicit operator long(VariableId id)
        {
            return id._value;
        }

        public static explicit operator VariableId(long id)
        {
            return new VariableId(id);
        }

        public static bool operator ==(VariableId leftHandSide, VariableId rightHandSide)
        {
            // Two nulls are equal; otherwise both must be non-null with the same number.
            return (leftHandSide is null && rightHandSide is null) ||
                   (leftHandSide is object && rightHandSide is object && leftHandSide._value == rightHandSide._value);
        }

        public static bool operator !=(VariableId leftHandSide, VariableId rightHandSide)
        {
            return !(leftHandSide == rightHandSide);
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
