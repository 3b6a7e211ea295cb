/*
 * Wraps a maintenance item's long id so that it is compared by value and converts to or from long
 * only explicitly.
 */
namespace ScadaApp.Models.Maintenance
{
    public sealed class ItemId
    {
        readonly long _value;

        public ItemId(long value)
        {
            _value = value;
        }

        public override bool Equals(object obj)
        {
            // Rejects null and other id types, so an ItemId never equals a MachineId with the same
            // number.
            if (!(obj is ItemId))
                return false;

            var id = (ItemId)obj;
            return _value == id._value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public static explicit operator long(ItemId id)
        {
            // Dereferences id, so a null ItemId throws.
            return id._value;
        }

        public static explicit operator ItemId(long id)
        {
            return new ItemId(id);
        }

        public static bool operator ==(ItemId leftHandSide, ItemId rightHandSide)
        {
            var null1 = (object)leftHandSide == null && (object)rightHandSide == null;
            var null2 = (object)leftHandSide != null && (object)rightHandSide != null;
            // Two nulls are equal and a null and a non-null are not; otherwise the numbers decide.
            return null1 || (null2 && (leftHandSide._value == rightHandSide._value));
        }

        public static bool operator !=(ItemId leftHandSide, ItemId rightHandSide)
        {
            return !(leftHandSide == rightHandSide);
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
