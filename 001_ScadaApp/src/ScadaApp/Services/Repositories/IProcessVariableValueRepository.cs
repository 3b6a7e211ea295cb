using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ScadaApp.Models.Core;

namespace ScadaApp.Services.Repositories
{
    /// <summary>
    /// Interface for accessing and persisting process variable data.
    /// </summary>
    public interface IProcessVariableValueRepository
    {
        /// <summary>
        /// Adds the given value to the database. When a value with the same timestamp is
        /// already in the database, the value is overwritten with this one. When the value is
        /// tagged as unsynchronized, it is added to the unsynchronized set. This means all new
        /// process values that are generated in the user interface should be tagged as unsynchronized.
        /// </summary>
        /// <param name="value">The given value to add in the process variable value cache.</param>
        void Add(IValue value);

        /// <summary>
        /// Counter value distributions are stored apart from single values and read back through
        /// the pending and per-variable queries.
        /// </summary>
        void Add(CounterValueDistribution valueDistribution);

        void Add(IEnumerable<IValue> values);

        IValue Find(VariableId id, DateTime timestamp);

        /// <summary>
        /// Takes a timestamp, while the overload below takes a count of the newest values to
        /// return.
        /// </summary>
        IValue FindNewest(VariableId id, DateTime timestamp);

        Collection<IValue> FindNewest(VariableId id, int count);

        /// <summary>
        /// Values are returned at the requested resolution, here for several variables in one call.
        /// </summary>
        Collection<IValue> Get(IEnumerable<VariableId> ids, ValueResolution resolution);

        Collection<IValue> Get(VariableId id, ValueResolution resolution);

        /// <summary>
        /// Returns the values added with the unsynchronized tag, which still have to be sent to the
        /// server.
        /// </summary>
        Collection<IValue> GetUnsynchronizedValues();

        Collection<CounterValueDistribution> GetPendingCounterValueDistributions();

        Collection<CounterValueDistribution> GetCounterValueDistributions(VariableId id);

        /// <summary>
        /// Returns true when there are actual values available that are not synchronized with the server.
        /// </summary>
        bool HasUnsynchronizedValues();

        void Remove(IValue value);

        void Remove(IEnumerable<IValue> values);

        /// <summary>
        /// Shrinks the number of values to MAX_VALUES value.
        /// </summary>
        void Shrink();

        void Clear();

        /// <summary>
        /// Shared lock object for grouping several calls on this repository.
        /// </summary>
        object Lock { get; }
    }
}
