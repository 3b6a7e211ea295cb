/*
 * A long-backed identifier for maintenance history entries, compared by value and converted to and
 * from long only explicitly. 0 serves as the id of an entry the service does not know yet.
 */
namespace ScadaApp.Models.Maintenance
{
    public sealed class HistoryEntryId
    {
        readonly long _value;

        public HistoryEntryId(long value)
        {
            _value = value;
        }

        public override bool Equals(object obj)
        {
            // A null obj or any other type yields false.
            if (!(obj is HistoryEntryId))
                return false;

            var id = (HistoryEntryId)obj;
            return _value == id._value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        /// <summary>
        /// Throws NullReferenceException for a null id.
        /// </summary>
        public static explicit operator long(HistoryEntryId id)
        {
            return id._value;
        }

        public static explicit operator HistoryEntryId(long id)
        {
            return new HistoryEntryId(id);
        }

        public static bool operator ==(HistoryEntryId leftHandSide, HistoryEntryId rightHandSide)
        {
            // null1 covers both operands being null, and null2 covers both being present, so one
            // null and one non-null is unequal. The object casts stop this operator from
            // recursing.
            var null1 = (object)leftHandSide == null && (object)rightHandSide == null;
            var null2 = (object)leftHandSide != null && (object)rightHandSide != null;
            return null1 || (null2 && (leftHandSide._value == rightHandSide._value));
        }

        public static bool operator !=(HistoryEntryId leftHandSide, HistoryEntryId rightHandSide)
        {
            return !(leftHandSide == rightHandSide);
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
