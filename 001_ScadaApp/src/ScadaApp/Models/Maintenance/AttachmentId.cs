/*
 * A distinct int-backed identifier for attachments, with value equality, explicit conversions to
 * and from int, and the plain number as its string form.
 */
namespace ScadaApp.Models.Maintenance
{
    public sealed class AttachmentId
    {
        readonly int _value;

        public AttachmentId(int value)
        {
            _value = value;
        }

        public override bool Equals(object obj)
        {
            // This is also false for null, since the is test fails on null.
            if (!(obj is AttachmentId))
                return false;

            var id = (AttachmentId)obj;
            return _value == id._value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        /// <summary>
        /// Converting a null AttachmentId throws NullReferenceException.
        /// </summary>
        public static explicit operator int(AttachmentId id)
        {
            return id._value;
        }

        public static explicit operator AttachmentId(int id)
        {
            return new AttachmentId(id);
        }

        public static bool operator ==(AttachmentId leftHandSide, AttachmentId rightHandSide)
        {
            // Casting to object compares references without calling this operator again. Exactly
            // one null operand gives false.
            var null1 = (object)leftHandSide == null && (object)rightHandSide == null;
            var null2 = (object)leftHandSide != null && (object)rightHandSide != null;
            return null1 || (null2 && (leftHandSide._value == rightHandSide._value));
        }

        public static bool operator !=(AttachmentId leftHandSide, AttachmentId rightHandSide)
        {
            return !(leftHandSide == rightHandSide);
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
