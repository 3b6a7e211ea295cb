/*
 * Process value store. Add and Remove take values or counter distributions and return at once. The
 * async reads find the newest value before a timestamp or a time range at a resolution.
 * PushLocalChangesAsync and PullServerChangesAsync move changes in each direction, and
 * HasUnsynchronizedValues together with SynchronizationStateChanged report pending work.
 */
using ScadaApp.Models.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    public interface IValueService
    {
        void Add(IValue processValue);
        void Add(CounterValueDistribution valueDistribution);
        void Add(System.Collections.Generic.IEnumerable<IValue> processValues);
        /// <summary>
        /// Both reads take a preference for cached data that defaults to false. The parameter is
        /// spelled prefereCached here and preferCached in GetAsync.
        /// </summary>
        Task<IValue> FindNewestAsync(Variable variable, DateTime timestamp, bool prefereCached = false);
        Task<Collection<IValue>> GetAsync(Variable variable, DateTime begin, DateTime end, int limit, ValueResolution resolution, bool preferCached = false);
        void Remove(IValue processValue);
        Task PushLocalChangesAsync();
        Task PullServerChangesAsync();

        bool HasUnsynchronizedValues { get; }
        event EventHandler SynchronizationStateChanged;
    }
}
