/*
 * A maintenance item belonging to a machine: its name, planned and in-work users, comments,
 * expected working time, progress, warning state and the result of its last maintenance. Its Id is
 * fixed when it is built from a MaintenanceItem DTO. Both Load overloads refuse data for another
 * id, so an Item only ever refreshes from its own record. Reset takes the timestamp, counter value
 * and hint from a history entry and clears the in-work and outstanding state. Only
 * HintForNextExecution can be set from outside; every other property changes through the
 * constructor, Load or Reset.
 */
using FcWebService;
using System;
using System.Collections.Generic;

namespace ScadaApp.Models.Maintenance
{
    public class Item : BaseModel
    {
        // Fields
        string _workingComment;

        string _name;

        double _expectedWorkingTime;

        string _plannedUsername;

        string _inWorkByUserName;

        string _securityComment;

        string _freeComment;

        string _hintForNextExecution;

        double _progress;

        DateTimeOffset _timestampLast;

        WarningStates _warningState;

        /// <summary>
        /// Nullable. Reset clears it to null together with InWorkSetByUserName.
        /// </summary>
        DateTimeOffset? _inWorkSince;

        bool _isActive;

        double _counterValueLast;

        /// <summary>
        /// Reset sets this to 0, and the DTO Load converts whatever id the service sends.
        /// </summary>
        HistoryEntryId _outstandingHistoryEntryId;

        MachineId _machineId;

        #region Properties
        /// <summary>
        /// Get-only and set once in the constructor. Both Load overloads compare against it.
        /// </summary>
        public ItemId Id { get; }

        /// <summary>
        /// Load(MaintenanceItem) always builds a new MachineId from the DTO, so this is never null
        /// after construction.
        /// </summary>
        public MachineId MachineId
        {
            get => _machineId;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _machineId, value);
            }
        }

        public HistoryEntryId OutstandingHistoryEntryId
        {
            get => _outstandingHistoryEntryId;
            private set {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _outstandingHistoryEntryId, value);
            }
        }

        /// <summary>
        /// As with the other text setters that check for null, a null Name from a DTO makes Load
        /// throw ArgumentNullException after the earlier properties have already been written.
        /// </summary>
        public string Name
        {
            get => _name;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _name, value);
            }
        }

        public double ExpectedWorkingTime
        {
            get => _expectedWorkingTime;
            private set => SetProperty(ref _expectedWorkingTime, value);
        }

        public string PlanedUserName
        {
            get => _plannedUsername;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _plannedUsername, value);
            }
        }

        /// <summary>
        /// This setter accepts null, and Reset assigns null here; a null check would make Reset
        /// throw.
        /// </summary>
        public string InWorkSetByUserName
        {
            get => _inWorkByUserName;
            private set => SetProperty(ref _inWorkByUserName, value);

        }

        public string WorkingComment
        {
            get => _workingComment;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _workingComment, value);
            }
        }

        public string SecurityComment
        {
            get => _securityComment;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _securityComment, value);
            }
        }

        public string FreeComment
        {
            get => _freeComment;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _freeComment, value);
            }
        }

        /// <summary>
        /// This is the only property with a public setter.
        /// </summary>
        public string HintForNextExecution
        {
            get => _hintForNextExecution;
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _hintForNextExecution, value);
            }
        }

        public double Progress
        {
            get => _progress;
            private set => SetProperty(ref _progress, value);
        }

        public DateTimeOffset TimestampLastMaintaining
        {
            get => _timestampLast;
            private set => SetProperty(ref _timestampLast, value);
        }

        public WarningStates WarningState
        {
            get => _warningState;
            private set => SetProperty(ref _warningState, value);
        }

        public DateTimeOffset? InWorkSince
        {
            get => _inWorkSince;
            private set => SetProperty(ref _inWorkSince, value);
        }

        public bool IsActive
        {
            get => _isActive;
            private set => SetProperty(ref _isActive, value);
        }

        public double CounterValueLast
        {
            get => _counterValueLast;
            private set => SetProperty(ref _counterValueLast, value);
        }
        #endregion

        public Item(FcWebService.MaintenanceItem itemDto) : base()
        {
            if (itemDto == null) throw new ArgumentNullException(nameof(itemDto));

            // Id must be set before Load, which compares the DTO's ID with it. In this order the
            // check always passes.
            Id = (ItemId)itemDto.ID;

            Load(itemDto);
        }

        public Item Load(FcWebService.MaintenanceItem item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            // The ids are compared as ItemId values, so a DTO for item 8 loaded into item 7 throws
            // ArgumentException before anything changes.
            if ((ItemId)item.ID != Id)
                throw new ArgumentException($"{nameof(item)}.ID musst be equal to {nameof(Id)}.");

            // A new MachineId instance replaces the old one on every load, even when the number is
            // unchanged.
            MachineId = new MachineId(item.MachineID);
            Name = item.Name;
            ExpectedWorkingTime = item.ExpectedWorkingTime;
            PlanedUserName = item.PlanedUserName;
            InWorkSetByUserName = item.InWorkSetByUserName;
            WorkingComment = item.WorkingComment;
            SecurityComment = item.SecurityComment;
            FreeComment = item.FreeComment;
            HintForNextExecution = item.HintForNextExecution;
            InWorkSince = item.InWorkSince;
            Progress = item.Progress;
            WarningState = item.WarningState;
            IsActive = item.IsActive;
            TimestampLastMaintaining = item.TimestampLast;
            CounterValueLast = item.CounterValueLast;
            // The explicit conversion always wraps the DTO's id, so this is never null.
            OutstandingHistoryEntryId = (HistoryEntryId)item.OutstandingHistoryEntryID;

            return this;
        }

        public Item Load(Item item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            // Loading an item into itself returns at once. Otherwise the ids must match, and every
            // property except Id is copied.
            if (ReferenceEquals(this, item))
                return this;
            if (item.Id != Id)
                throw new ArgumentException($"{nameof(item)}.{nameof(Id)} must be equal to {nameof(Id)}.");

            Name = item.Name;
            MachineId = item.MachineId;
            ExpectedWorkingTime = item.ExpectedWorkingTime;
            PlanedUserName = item.PlanedUserName;
            InWorkSetByUserName = item.InWorkSetByUserName;
            WorkingComment = item.WorkingComment;
            SecurityComment = item.SecurityComment;
            FreeComment = item.FreeComment;
            HintForNextExecution = item.HintForNextExecution;
            InWorkSince = item.InWorkSince;
            Progress = item.Progress;
            WarningState = item.WarningState;
            IsActive = item.IsActive;
            TimestampLastMaintaining = item.TimestampLastMaintaining;
            CounterValueLast = item.CounterValueLast;
            OutstandingHistoryEntryId = item.OutstandingHistoryEntryId;

            return this;
        }

        /// <summary>
        /// Takes over the results of a history entry. For example, an entry stamped at time T with
        /// counter value 1200 leaves TimestampLastMaintaining at T and CounterValueLast at 1200. It
        /// also clears the in-work time and user, sets WarningState to OK, the outstanding entry to
        /// 0 and Progress to 0. The entry's hint is never null, so the HintForNextExecution setter
        /// accepts it.
        /// </summary>
        public void Reset(HistoryEntry historyEntry)
        {
            if (historyEntry == null)
                throw new ArgumentNullException(nameof(historyEntry));

            TimestampLastMaintaining = historyEntry.Timestamp;
            CounterValueLast = historyEntry.CounterValue;
            HintForNextExecution = historyEntry.HintForNextExecution;
            InWorkSince = null;
            InWorkSetByUserName = null;
            WarningState = WarningStates.OK;
            OutstandingHistoryEntryId = (HistoryEntryId)0L;
            Progress = default(double);
        }

        /// <summary>
        /// Value equality over all properties except Progress. Two items that differ only in
        /// Progress are equal, and GetHashCode leaves Progress out as well.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Names and comments compare by string value and ids by their value-based ==
            // operators. A null or non-Item obj gives false.
            var other = obj as Item;
            if (other != null &&
                Id == other.Id &&
                MachineId == other.MachineId &&
                OutstandingHistoryEntryId == other.OutstandingHistoryEntryId &&
                Name == other.Name &&
                ExpectedWorkingTime == other.ExpectedWorkingTime &&
                PlanedUserName == other.PlanedUserName &&
                InWorkSetByUserName == other.InWorkSetByUserName &&
                WorkingComment == other.WorkingComment &&
                SecurityComment == other.SecurityComment &&
                FreeComment == other.FreeComment &&
                HintForNextExecution == other.HintForNextExecution &&
                TimestampLastMaintaining == other.TimestampLastMaintaining &&
                WarningState == other.WarningState &&
                InWorkSince == other.InWorkSince &&
                IsActive == other.IsActive &&
                CounterValueLast == other.CounterValueLast)
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            // EqualityComparer<T>.Default gives 0 for null strings and ids, so unset fields do not
            // throw. Load and Reset change hashed properties, so an item's hash can change while
            // it sits in a hash-based collection.
            var hashCode = -1142921085;
            hashCode = hashCode * -1521134295 + EqualityComparer<ItemId>.Default.GetHashCode(Id);
            hashCode = hashCode * -1521134295 + EqualityComparer<MachineId>.Default.GetHashCode(MachineId);
            hashCode = hashCode * -1521134295 + EqualityComparer<HistoryEntryId>.Default.GetHashCode(OutstandingHistoryEntryId);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Name);
            hashCode = hashCode * -1521134295 + ExpectedWorkingTime.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(PlanedUserName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(InWorkSetByUserName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(WorkingComment);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(SecurityComment);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FreeComment);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(HintForNextExecution);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTimeOffset>.Default.GetHashCode(TimestampLastMaintaining);
            hashCode = hashCode * -1521134295 + WarningState.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTimeOffset?>.Default.GetHashCode(InWorkSince);
            hashCode = hashCode * -1521134295 + IsActive.GetHashCode();
            hashCode = hashCode * -1521134295 + CounterValueLast.GetHashCode();
            return hashCode;
        }

        public static bool operator ==(Item lhs, Item rhs)
        {
            // This catches two nulls and the same instance. A single null is unequal; otherwise
            // Equals decides.
            if (ReferenceEquals(lhs, rhs))
                return true;

            if (ReferenceEquals(lhs, null))
                return false;

            if (ReferenceEquals(rhs, null))
                return false;

            if (lhs.Equals(rhs))
                return true;

            return false;
        }

        public static bool operator !=(Item lhs, Item rhs)
        {
            return !(lhs == rhs);
        }
    }
}
