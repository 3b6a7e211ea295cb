/*
 * Wraps a long identifier for a plant tree node and reserves -1 as the "no node" marker. The
 * constructor rejects -1, and the explicit conversions map -1 to and from a null reference.
 * Equality and hashing go by the wrapped number, so separate instances holding the same value
 * compare equal.
 */
using System;

namespace ScadaApp.Models.Core
{
    public sealed class PlantTreeNodeId
    {
        private readonly long _value;

        public PlantTreeNodeId(long value)
        {
            // -1 is reserved for "no node" and is only reachable through the null conversions,
            // never as a real id.
            if (value == -1)
            {
                throw new ArgumentException($"{nameof(value)} must not be -1", nameof(value));
            }

            _value = value;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is PlantTreeNodeId))
            {
                return false;
            }

            var rhs = (PlantTreeNodeId)obj;
            return _value == rhs._value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public static explicit operator long? (PlantTreeNodeId id)
        {
            return id is null ? (long?)null : id._value;
        }

        /// <summary>
        /// A null id becomes -1, the inverse of the long-to-id conversion below.
        /// </summary>
        public static explicit operator long(PlantTreeNodeId id)
        {
            return id is null ? -1 : id._value;
        }

        public static explicit operator PlantTreeNodeId(long id)
        {
            // -1 yields null instead of throwing, so a DTO field of -1 becomes no node.
            return id == -1 ? null : new PlantTreeNodeId(id);
        }

        public static bool operator ==(PlantTreeNodeId leftHandSide, PlantTreeNodeId rightHandSide)
        {
            // Two nulls are equal; null and non-null are not; otherwise the wrapped values decide.
            return (leftHandSide is null && rightHandSide is null) ||
                   (leftHandSide is object && rightHandSide is object && leftHandSide._value == rightHandSide._value);
        }

        public static bool operator !=(PlantTreeNodeId leftHandSide, PlantTreeNodeId rightHandSide)
        {
            return !(leftHandSide == rightHandSide);
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
