using System;

namespace ScadaApp.Models
{
    /// <summary>
    /// Tracks the synchronization state of a model or data object
    /// </summary>
    public class SynchronizationState : BaseModel, IEquatable<SynchronizationState>
    {
        long _id = 0;
        bool _createdLocaly = false;
        bool _changedLocaly = false;
        bool _deletedLocaly = false;

        /// <summary>
        /// Resets all the state flags to false
        /// </summary>
        public void Reset()
        {
            CreatedLocaly = false;
            ChangedLocaly = false;
            DeletedLocaly = false;
        }

        /// <summary>
        /// Returns <c>true</c> if <paramref name="other"/> is equal to this
        /// <see cref="SynchronizationState"/> object
        /// </summary>
        public bool Equals(SynchronizationState other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // IsSynchronized is left out here because it is derived from the three flags compared
            // below.
            return Id.Equals(other.Id)
                && CreatedLocaly.Equals(other.CreatedLocaly)
                && ChangedLocaly.Equals(other.ChangedLocaly)
                && DeletedLocaly.Equals(other.DeletedLocaly);
        }

        /// <summary>
        /// Returns <c>true</c> if <paramref name="other"/> is equal to this
        /// <see cref="SynchronizationState"/> object
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as SynchronizationState);
        }

        /// <summary>
        /// Returns the hash code for this <see cref="SynchronizationState"/> object
        /// </summary>
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-add wrap around instead of throwing on overflow.
            unchecked
            {
                int hc = 1707696005;
                hc = hc * -1521134295 + Id.GetHashCode();
                // IsSynchronized only depends on the other flags, so including it keeps the hash
                // consistent with Equals.
                hc = hc * -1521134295 + IsSynchronized.GetHashCode();
                hc = hc * -1521134295 + CreatedLocaly.GetHashCode();
                hc = hc * -1521134295 + ChangedLocaly.GetHashCode();
                hc = hc * -1521134295 + DeletedLocaly.GetHashCode();
                return hc;
            }
        }

        /// <summary>
        /// Returns <c>true</c> if <paramref name="lhs"/> is equal to
        /// <paramref name="rhs"/>
        /// </summary>
        public static bool operator ==(SynchronizationState lhs, SynchronizationState rhs)
        {
            if (ReferenceEquals(lhs, rhs))
                return true;

            // Reaching here means lhs and rhs are different references, so a null lhs implies a
            // non-null rhs and thus inequality.
            if (lhs is null)
                return false;

            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Returns <c>true</c> if <paramref name="lhs"/> is not equal to
        /// <paramref name="rhs"/>
        /// </summary>
        public static bool operator !=(SynchronizationState lhs, SynchronizationState rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Gets or sets the object ID
        /// </summary>
        public long Id
        {
            get => _id;
            set
            {
                // Zero marks an unassigned id: it may be set once, and setting the same value
                // again is allowed, but any other later value throws.
                if (_id != 0 && _id != value)
                    throw new InvalidOperationException("can't set the id once it is initialized");
                _id = value;
            }
        }
        /// <summary>
        /// Returns <c>true</c> if the <see cref="SynchronizationState"/> object is marked as synchronized
        /// </summary>
        public bool IsSynchronized
            => !CreatedLocaly
            && !ChangedLocaly
            && !DeletedLocaly;
        /// <summary>
        /// Gets or sets the indicator marking the <see cref="SynchronizationState"/> object to be created
        /// locally
        /// </summary>
        public bool CreatedLocaly
        {
            get => _createdLocaly;
            set => SetProperty(ref _createdLocaly, value);
        }
        /// <summary>
        /// Gets or sets the indicator marking the <see cref="SynchronizationState"/> object to be changed
        /// locally
        /// </summary>
        public bool ChangedLocaly
        {
            get => _changedLocaly;
            set => SetProperty(ref _changedLocaly, value);
        }
        /// <summary>
        /// Gets or sets the indicator marking the <see cref="SynchronizationState"/> object to be deleted
        /// locally
        /// </summary>
        public bool DeletedLocaly
        {
            get => _deletedLocaly;
            set => SetProperty(ref _deletedLocaly, value);
        }
    }
}
