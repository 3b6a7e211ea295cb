/*
 * Abstract base for one timestamped value of a process variable. Static factories pick the
 * concrete value class from the variable's class, for raw and for aggregated archive values.
 * Constructors set the synchronization flags: DTO-built values start unchanged, locally built ones
 * start created and changed. Any later property change other than SynchronizationState sets
 * ChangedLocaly, while changes inside the state object are re-raised as a SynchronizationState
 * change. Equality compares id, timestamp, state and resolution.
 */
using FcWebService;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;

namespace ScadaApp.Models.Core
{
    public abstract class Value : BaseModel, IEquatable<Value>, IValue
    {
        private SynchronizationState _synchronizationState;

        /// <summary>
        /// Each subclass turns itself back into the web service DTO.
        /// </summary>
        public abstract PVValue Save();

        /// <summary>
        /// Builds one value per DTO, keeping the DTO order; an empty sequence gives an empty
        /// collection.
        /// </summary>
        public static Collection<IValue> CreateValues(Variable variable, IEnumerable<PVValue> valueDtos)
        {
            var values = new Collection<IValue>();
            foreach (var dto in valueDtos)
            {
                values.Add(CreateValue(variable, dto));
            }

            return values;
        }

        /// <summary>
        /// Only analog, counter and string variables are handled; any other variable class throws
        /// NotImplementedException.
        /// </summary>
        public static IValue CreateValue(Variable variable, PVValue valueDto)
        {
            if (variable is AnalogVariable)
            {
                return new AnalogValue(variable.Id, valueDto);
            }
            if (variable is CounterVariable)
            {
                return new CounterValue(variable.Id, valueDto);
            }
            if (variable is StringVariable)
            {
                return new StringValue(variable.Id, valueDto);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Same mapping as CreateValues, but each value carries the given resolution.
        /// </summary>
        public static Collection<IValue> CreateArchiveValues(Variable variable, ValueResolution resolution, IEnumerable<PVValue> valueDtos)
        {
            var values = new Collection<IValue>();
            foreach (var dto in valueDtos)
            {
                values.Add(CreateArchiveValue(variable, resolution, dto));
            }

            return values;
        }

        public static IAggregatedValue CreateArchiveValue(Variable variable, ValueResolution resolution, PVValue valueDto)
        {
            if (variable is AnalogVariable)
            {
                return new AggregatedAnalogValue(variable.Id, resolution, valueDto);
            }
            if (variable is CounterVariable)
            {
                return new AggregatedCounterValue(variable.Id, resolution, valueDto);
            }
            if (variable is StringVariable)
            {
                return new AggregatedStringValue(variable.Id, resolution, valueDto);
            }

            throw new NotImplementedException();
        }

        public VariableId VariableId { get; }
        public DateTime Timestamp { get; }
        /// <summary>
        /// Raw unless a subclass sets it.
        /// </summary>
        public ValueResolution Resolution { get; protected set; } = ValueResolution.Raw;

        /// <summary>
        /// Copies only the three local flags; subclasses copy their own data. Each flag write
        /// raises a change on the state object, which arrives as SynchronizationState and so does
        /// not set ChangedLocaly again.
        /// </summary>
        public virtual void Load(IValue value)
        {
            if(this.VariableId != value.VariableId || this.Timestamp != value.Timestamp)
            {
                throw new ArgumentException("Not the same entity", nameof(value));
            }

            SynchronizationState.CreatedLocaly = value.SynchronizationState.CreatedLocaly;
            SynchronizationState.ChangedLocaly = value.SynchronizationState.ChangedLocaly;
            SynchronizationState.DeletedLocaly = value.SynchronizationState.DeletedLocaly;
        }

        public SynchronizationState SynchronizationState
        {
            get { return _synchronizationState; }
            // The old state's handler is removed when a different state arrives, and a handler is
            // attached only when SetProperty reports a change, so the same instance assigned twice
            // stays subscribed once.
            protected set
            {
                if (value != _synchronizationState && _synchronizationState != null)
                {
                    _synchronizationState.PropertyChanged -= SynchronizationState_PropertyChanged;
                }

                if (SetProperty(ref _synchronizationState, value) && _synchronizationState != null)
                {
                    _synchronizationState.PropertyChanged += SynchronizationState_PropertyChanged;
                }
            }
        }

        private Value()
        {
            // Routes this object's own PropertyChanged to OnPropertyChanged, so a subclass
            // property such as Text marks the value changed.
            PropertyChanged += (sender, args) => OnPropertyChanged(args.PropertyName);
        }

        protected Value(VariableId processVariableId, DateTime timestamp) : this()
        {
            VariableId = processVariableId;
            Timestamp = timestamp;

            SynchronizationState = new SynchronizationState
            {
                CreatedLocaly = true,
                ChangedLocaly = true,
                DeletedLocaly = false
            };
        }

        /// <summary>
        /// Example: a DTO with PEID 42 passed with variable id 43 throws ArgumentException.
        /// </summary>
        protected Value(VariableId processVariableId, PVValue value) : this()
        {
            if (processVariableId is null)
            {
                throw new ArgumentNullException(nameof(processVariableId));
            }

            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            if ((VariableId)value.PEID != processVariableId)
            {
                throw new ArgumentException("peid does not match variable id", nameof(value));
            }

            VariableId = processVariableId;
            // UtcDateTime normalizes the offset, so the same instant sent with different offsets
            // yields equal timestamps.
            Timestamp = value.Timestamp.UtcDateTime;

            SynchronizationState = new SynchronizationState
            {
                CreatedLocaly = false,
                ChangedLocaly = false,
                DeletedLocaly = false
            };
        }

        public override bool Equals(object other)
        {
            return Equals(other as Value);
        }

        public static bool operator==(Value left, Value right)
        {
            if (left is null)
            {
                return right is null;
            }
            else
            {
                return left.Equals(right);
            }
        }

        public static bool operator!=(Value left, Value right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Each of the four fields must match; a reference to the same object short-circuits to
        /// true.
        /// </summary>
        public bool Equals(Value other)
        {
            if (Value.ReferenceEquals(other, this))
            {
                return true;
            }

            if (other is object)
            {
                if (VariableId.Equals(other.VariableId))
                {
                    if (Timestamp.Equals(other.Timestamp))
                    {
                        if (SynchronizationState.Equals(other.SynchronizationState))
                        {
                            return Resolution.Equals(other.Resolution);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Hashes the same four fields Equals compares, so equal values hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -897316147;
            hashCode = hashCode * -1521134295 + EqualityComparer<VariableId>.Default.GetHashCode(VariableId);
            hashCode = hashCode * -1521134295 + Timestamp.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<SynchronizationState>.Default.GetHashCode(_synchronizationState);
            hashCode = hashCode * -1521134295 + EqualityComparer<ValueResolution>.Default.GetHashCode(Resolution);
            return hashCode;
        }

        /// <summary>
        /// Excluding SynchronizationState prevents a loop: setting ChangedLocaly makes the state
        /// object raise a change, which SynchronizationState_PropertyChanged re-raises under that
        /// name.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (propertyName != nameof(SynchronizationState))
            {
                SynchronizationState.ChangedLocaly = true;
            }
        }

        private void SynchronizationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(nameof(SynchronizationState));
        }
    }
}
