/*
 * Holds a text value of a string process variable at one timestamp, built either from a server DTO
 * or locally. Text changes go through SetProperty, so they take part in the base class's change
 * tracking. Equality, hashing and Load extend the base rules with the text, and Save turns the
 * value back into a DTO for the web service.
 */
using System;
using FcWebService;

namespace ScadaApp.Models.Core
{
    public class StringValue : Value, IStringValue, IEquatable<StringValue>
    {
        private string _text;

        public StringValue(VariableId variableId, PVValue valueDto) : base (variableId, valueDto)
        {
            // Assigning Text goes through SetProperty, and a raised change reaches
            // Value.OnPropertyChanged, which sets ChangedLocaly; Reset is called only after this
            // assignment.
            Text = valueDto.Value as string;
            this.SynchronizationState.Reset();
        }

        public StringValue(VariableId variableId, SynchronizationState syncState, DateTime timestamp, string value) : base (variableId, timestamp)
        {
            Text = value;
            // Assigned after Text, so the caller's state replaces the one the base constructor
            // built, which was marked created and changed locally.
            SynchronizationState = syncState;
        }

        public StringValue(VariableId variableId, DateTime timestamp, string value) : base (variableId, timestamp)
        {
            Text = value;
        }

        /// <summary>
        /// PEID is the variable id converted to its long value.
        /// </summary>
        public override PVValue Save()
        {
            return new PVValue { PEID = (long)VariableId, Value = Text, Timestamp = Timestamp };
        }

        public override bool Equals(object other)
        {
            return Equals(other as StringValue);
        }

        public static bool operator ==(StringValue left, StringValue right)
        {
            if (left is null)
            {
                return right is null;
            }

            return left.Equals(right);
        }

        public static bool operator !=(StringValue left, StringValue right)
        {
            return !(left == right);
        }

        /// <summary>
        /// base.Equals already compares variable id, timestamp, synchronization state and
        /// resolution; the text is the only extra field.
        /// </summary>
        public bool Equals(StringValue other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Text may be null on either side, so the static comparison is used.
            return base.Equals(other) && string.Equals(Text, other.Text);
        }

        /// <summary>
        /// Text is copied before base.Load on purpose: setting Text marks ChangedLocaly, and
        /// base.Load then overwrites the flags with the source's, so the result matches the source.
        /// </summary>
        public override void Load(IValue value)
        {
            if (!(value is StringValue tvalue))
            {
                throw new ArgumentException("invalid type", nameof(value));
            }

            if (VariableId != value.VariableId)
            {
                throw new ArgumentException("", nameof(value));
            }

            if (Timestamp != value.Timestamp)
            {
                throw new ArgumentException("", nameof(value));
            }

            Text = tvalue.Text;

            base.Load(value);
        }

        public override int GetHashCode()
        {
            var hashCode = 542486883;
            // Folds in the base hash, which covers the same fields base.Equals compares.
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            // A null Text contributes zero.
            hashCode = hashCode * -1521134295 + (_text?.GetHashCode() ?? 0);
            return hashCode;
        }

        public string Text
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }
    }
}
