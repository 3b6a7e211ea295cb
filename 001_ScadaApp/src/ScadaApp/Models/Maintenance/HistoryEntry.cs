/*
 * A maintenance history record for one item: who worked on it, the texts they entered, a counter
 * value, when and for how long, its status and its synchronization state. An entry either comes
 * from a service DTO, where the id is set and Load copies every field, or is created locally for
 * an Item. A local entry takes its defaults from the Item and is flagged as created and changed
 * locally. Load can also copy from another entry, and CreateDto maps the record back to the
 * service type. Changes inside SynchronizationState are re-raised as a change of that property on
 * the entry.
 */
using System;
using System.ComponentModel;

namespace ScadaApp.Models.Maintenance
{
    public class HistoryEntry : BaseModel
    {
        // Fields
        long _localId;

        HistoryEntryId _id;

        /// <summary>
        /// Text fields start empty and their setters reject null, so they are never null.
        /// </summary>
        string _userName = string.Empty;

        string _materialList = string.Empty;

        string _description = string.Empty;

        string _freeComment = string.Empty;

        string _hintForNextExecution = string.Empty;

        double _counterValue;

        DateTimeOffset _timestamp;

        double _neededTime;

        Status _status;

        ItemId _itemId;

        /// <summary>
        /// Created inline so that both constructors can set flags on it and subscribe to it right
        /// away.
        /// </summary>
        SynchronizationState _synchronizationState = new SynchronizationState();

        #region Properties

        public long LocalId
        {
            get => _localId;
            // 0 means unset: from 0 any value is accepted, and after that only the same value. For
            // example, 0 to 5 works and 5 to 5 works, but 5 to 7 or 5 to 0 throws
            // InvalidOperationException.
            set
            {
                if (_localId != default(long) && value != _localId)
                    throw new InvalidOperationException($"can not set an allready initialized {nameof(LocalId)}.");
                SetProperty(ref _localId, value);
            }
        }

        public HistoryEntryId Id
        {
            get => _id;
            // A null or 0 id can be replaced, so an entry created with id 0 can later take a real
            // id. Once a nonzero id such as 42 is set, 42 may be set again but 43 throws
            // ArgumentException. These comparisons use HistoryEntryId's value equality.
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (_id != null && _id != (HistoryEntryId)0L && value != _id)
                    throw new ArgumentException("can not change an allready initialized id");
                SetProperty(ref _id, value);
            }
        }

        public ItemId ItemId
        {
            get => _itemId;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _itemId, value);
            }
        }

        public string Username
        {
            get => _userName;
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _userName, value);
            }
        }

        public string MaterialList
        {
            get => _materialList;
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _materialList, value);
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _description, value);
            }
        }

        public string HintForNextExecution
        {
            get => _hintForNextExecution;
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _hintForNextExecution, value);
            }
        }

        public string FreeComment
        {
            get => _freeComment;
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _freeComment, value);
            }
        }

        public double CounterValue
        {
            get => _counterValue;
            set => SetProperty(ref _counterValue, value);
        }

        public DateTimeOffset Timestamp
        {
            get => _timestamp;
            set => SetProperty(ref _timestamp, value);
        }

        public double NeededTime
        {
            get => _neededTime;
            set => SetProperty(ref _neededTime, value);
        }

        public Status Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public SynchronizationState SynchronizationState
        {
            get => _synchronizationState;
            private set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                SetProperty(ref _synchronizationState, value);
            }
        }
        #endregion

        public HistoryEntry(FcWebService.MaintenanceHistoryEntry historyEntryDto) : base()
        {
            if (historyEntryDto == null) throw new ArgumentNullException(nameof(historyEntryDto));

            Id = (HistoryEntryId)historyEntryDto.ID;


            // Load assigns the same Id again, which the Id setter allows. It throws
            // ArgumentNullException if any DTO text field is null.
            Load(historyEntryDto);

            // When something changed in SynchrozinationState propagte that change
            SynchronizationState.PropertyChanged += SynchronizationState_PropertyChanged;
        }

        public HistoryEntry(Item item, string userName, double counterValue) : base()
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));

            // Default values
            Id = (HistoryEntryId)0L;
            ItemId = item.Id;
            NeededTime = item.ExpectedWorkingTime;
            // NeededTime must be set first. With an expected working time of 2.5, the entry is
            // stamped 2.5 hours before the current UTC time.
            Timestamp = DateTime.UtcNow - TimeSpan.FromHours(NeededTime);
            // A null userName throws ArgumentNullException from the setter.
            Username = userName;
            CounterValue = counterValue;
            Status = Status.Open;

            // This HistoryEntry is created locally by the user an does not exists in the FC webService so far.
            SynchronizationState.CreatedLocaly = true;
            SynchronizationState.ChangedLocaly = true;

            // When something changed in SynchrozinationState propagte that change
            SynchronizationState.PropertyChanged += SynchronizationState_PropertyChanged;
        }

        void SynchronizationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Listeners bound to the entry learn of flag changes without having to subscribe to
            // the state object themselves.
            RaisePropertyChanged(nameof(SynchronizationState));
        }

        public HistoryEntry Load(HistoryEntry entry)
        {
            if (entry == null) throw new ArgumentNullException(nameof(entry));

            // A different nonzero id throws here, before any field is copied. ItemId, LocalId and
            // SynchronizationState are left as they are.
            Id = entry.Id;
            Username = entry.Username;
            MaterialList = entry.MaterialList;
            Description = entry.Description;
            HintForNextExecution = entry.HintForNextExecution;
            FreeComment = entry.FreeComment;
            CounterValue = entry.CounterValue;
            Timestamp = entry.Timestamp;
            NeededTime = entry.NeededTime;
            Status = entry.Status;

            return this;
        }

        /// <summary>
        /// Every DTO text field must be non-null. A null throws partway through, leaving the fields
        /// before it already updated. The DTO status is cast directly to Status.
        /// </summary>
        public HistoryEntry Load(FcWebService.MaintenanceHistoryEntry historyEntryDto)
        {
            if (historyEntryDto == null) throw new ArgumentNullException(nameof(historyEntryDto));

            Id = (HistoryEntryId)historyEntryDto.ID;
            ItemId = (ItemId)historyEntryDto.MaintenanceItemID;
            Username = historyEntryDto.UserName;
            MaterialList = historyEntryDto.MaterialList;
            Description = historyEntryDto.Description;
            HintForNextExecution = historyEntryDto.HintForNextExecution;
            FreeComment = historyEntryDto.FreeComment;
            CounterValue = historyEntryDto.CounterValue;
            Timestamp = historyEntryDto.Timestamp;
            NeededTime = historyEntryDto.NeededTime;
            Status = (Status)historyEntryDto.Status;

            return this;
        }

        public FcWebService.MaintenanceHistoryEntry CreateDto()
        {
            // The explicit conversions read the ids as longs. Both constructors set Id and ItemId,
            // so neither is null here.
            return new FcWebService.MaintenanceHistoryEntry()
            {
                ID = (long)Id,
                MaintenanceItemID = (long)ItemId,

                UserName = Username,
                MaterialList = MaterialList,
                Description = Description,
                FreeComment = FreeComment,
                CounterValue = CounterValue,
                Timestamp = Timestamp,
                NeededTime = NeededTime,
                HintForNextExecution = HintForNextExecution,
            };
        }
    }
}
