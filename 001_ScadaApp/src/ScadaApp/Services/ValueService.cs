/*
 * Keeps a local repository of process variable values in step with a remote archive reached
 * through _lanreRixService, and answers reads from that repository. Add and Remove change only the
 * repository; PushLocalChangesAsync later sends locally created, changed and deleted values and
 * pending counter distributions to the archive. Reads made while connected, unless told to prefer
 * the cache, first fetch archive values and merge them in through the Reconcile overloads. Merging
 * keeps local edits and deletions, loads server content into existing cached instances, and drops
 * cached values that were not created locally and that the archive query did not return. Raw reads
 * also expand stored counter distributions into counter values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Customizations.Utility;
using ScadaApp.Models.Core;
using ScadaApp.Services.Repositories;

namespace ScadaApp.Services
{
    internal class ValueService : IValueService
    {
        /// <summary>
        /// Keyed by variable id and timestamp only, so resolution is not part of the key; every
        /// Reconcile overload returns its value through this cache.
        /// </summary>
        private readonly Cache<Tuple<VariableId, DateTime>, IValue> _cache = new Cache<Tuple<VariableId, DateTime>, IValue>();

        /// <summary>
        /// Filled with each variable reported by the element service's ProcessVariableCreated
        /// event.
        /// </summary>
        private readonly Queue<Variable> _pullQueue = new Queue<Variable>();

        private readonly PluginLoggingLogger _logger;

        private readonly ILanreRixService _lanreRixService;

        private readonly IProcessVariableValueRepository _processValueRepository;

        private readonly IElementService _processElementService;

        public ValueService(ILanreRixService lanrerixService, IProcessVariableValueRepository processValueRepository, IElementService elementService)
        {
            _lanreRixService = lanrerixService ?? throw new ArgumentNullException("lanrerixService");
            _processValueRepository = processValueRepository ?? throw new ArgumentNullException("processValueRepository");
            _processElementService = elementService ?? throw new ArgumentException("elementService");
            // Subscribed for the lifetime of this instance; the handler only enqueues the new
            // variable.
            _processElementService.ProcessVariableCreated += ElementService_ProcessVariableCreated;
            _logger = new PluginLoggingLogger();
        }

        public void Add(IEnumerable<IValue> processValues)
        {
            if (processValues == null)
            {
                throw new ArgumentNullException("processValues");
            }

            _processValueRepository.Add(processValues);
            // Raised with null event args after each repository change, so listeners can re-read
            // HasUnsynchronizedValues.
            SynchronizationStateChanged?.Invoke(this, null);
        }

        public void Add(IValue processValue)
        {
            if (processValue == null)
            {
                throw new ArgumentNullException("processValue");
            }

            _processValueRepository.Add(processValue);
            SynchronizationStateChanged?.Invoke(this, null);
        }

        public void Add(CounterValueDistribution valueDistribution)
        {
            if (valueDistribution == null)
            {
                throw new ArgumentNullException("valueDistribution");
            }

            _processValueRepository.Add(valueDistribution);
            SynchronizationStateChanged?.Invoke(this, null);
        }

        public async Task<IValue> FindNewestAsync(Variable processVariable, DateTime timestamp, bool prefereCached = false)
        {
            // Online path: the newest archive value at or before timestamp is merged into the
            // repository under its own id and timestamp. A null archive result merges nothing, and
            // any cached value is left in place.
            if (_lanreRixService.State == ConnectionState.Connected && !prefereCached)
            {
                IValue archiveValue = await _lanreRixService.FindNewestArchiveValueAsync(processVariable, timestamp).Cf();

                if (archiveValue != null)
                {
                    Reconcile(archiveValue.VariableId, archiveValue.Timestamp, archiveValue);
                }
            }

            // This reads from the cache only, with preferCached set, so the archive is not queried
            // a second time. The cached read is not bounded by the range and comes newest first,
            // so the first value at or before timestamp is the newest one.
            return (await GetAsync(processVariable, new DateTime(0, DateTimeKind.Utc), timestamp, int.MaxValue, ValueResolution.Raw, true).Cf()).FirstOrDefault(value => value.Timestamp <= timestamp);
        }

        public async Task<Collection<IValue>> GetAsync(IEnumerable<Variable> variables, DateTime begin, DateTime end, int limit, ValueResolution resolution, bool preferCached = false)
        {
            if (_lanreRixService.State == ConnectionState.Connected && !preferCached)
            {
                // The network call runs outside the lock, since C# does not allow await inside a
                // lock body; only the merge below holds the repository lock.
                Collection<IValue> onlineValues = await _lanreRixService.GetArchiveValuesAsync(variables, begin, end, limit, resolution).Cf();
                lock (_processValueRepository.Lock)
                {
                    Collection<IValue> cachedValues = _processValueRepository.Get(variables.Select((Variable v) => v.Id), resolution);
                    // Values deleted on the device are reconciled too, so that the archive does not
                    // bring them back before the deletion is pushed.
                    cachedValues.AddRange(_processValueRepository.GetUnsynchronizedValues().Where(it => it.SynchronizationState.DeletedLocaly && it.Resolution == resolution && variables.Any(v => v.Id == it.VariableId)).ToArray());
                    // The merge result is not used here; its effect is the repository update,
                    // which the cached read below then picks up.
                    Reconcile(onlineValues, cachedValues);
                }
            }

            Collection<IValue> collection = new Collection<IValue>();
            // Values are appended per variable in the order of variables. Unlike the
            // single-variable overload, this result is not sorted, and limit, begin and end apply
            // only to the archive query.
            foreach (Variable variable in variables)
            {
                Collection<IValue> values = _processValueRepository.Get(variable.Id, resolution);
                // Raw reads expand each stored counter distribution into counter values. Each one
                // is based on the newest value stored before the distribution's timestamp; without
                // one, the distribution gives its own value alone.
                if (resolution == ValueResolution.Raw)
                {
                    foreach (CounterValueDistribution distribution in _processValueRepository.GetCounterValueDistributions(variable.Id))
                    {
                        // Picks the newest value strictly before the distribution, e.g. values at
                        // t1 and t3 with a distribution at t2 give the t1 value. Because resolved
                        // values are added to the same list, a later distribution can be based on
                        // values produced by an earlier one.
                        IValue val = (from it in values
                                      where it.Timestamp < distribution.Timestamp
                                      orderby it.Timestamp descending
                                      select it).FirstOrDefault();

                        // The as-casts give null when the variable is not a CounterVariable or the
                        // base value is not a CounterValue, so Resolve can receive null for either
                        // argument.
                        CollectionExtension.AddRange(values, distribution.Resolve(variable as CounterVariable, val as CounterValue).Cast<IValue>().ToArray());
                    }
                }

                collection.AddRange(values);
            }

            return collection;
        }

        public async Task<Collection<IValue>> GetAsync(Variable variable, DateTime begin, DateTime end, int limit, ValueResolution resolution, bool preferCached = false)
        {
            if (_lanreRixService.State == ConnectionState.Connected && !preferCached)
            {
                Collection<IValue> onlineValues = await _lanreRixService.GetArchiveValuesAsync(variable, begin, end, limit, resolution).Cf();
                lock (_processValueRepository.Lock)
                {
                    Collection<IValue> cachedValues = _processValueRepository.Get(variable.Id, resolution);
                    cachedValues.AddRange(_processValueRepository.GetUnsynchronizedValues().Where(it => it.SynchronizationState.DeletedLocaly && it.Resolution == resolution && it.VariableId == variable.Id).ToArray());
                    Reconcile(onlineValues, cachedValues);
                }
            }

            // The repository holds every stored value for this id and resolution, whatever begin
            // and end were.
            Collection<IValue> collection = _processValueRepository.Get(variable.Id, resolution);
            if (resolution == ValueResolution.Raw)
            {
                foreach (CounterValueDistribution distribution in _processValueRepository.GetCounterValueDistributions(variable.Id))
                {
                    IValue val = (from it in collection
                                  where it.Timestamp < distribution.Timestamp
                                  orderby it.Timestamp descending
                                  select it).FirstOrDefault();

                    collection.AddRange(distribution.Resolve(variable as CounterVariable, val as CounterValue).Cast<IValue>().ToArray());
                }
            }

            // The final list is sorted newest first and cut to limit entries, so FindNewestAsync
            // can take the first match.
            return new Collection<IValue>(collection.OrderByDescending((IValue val) => val.Timestamp).Take(limit).ToArray());
        }

        public void Remove(IValue processValue)
        {
            if (processValue == null)
            {
                throw new ArgumentNullException("processValue");
            }
            // A value the server never received is dropped at once; any other value stays flagged
            // as DeletedLocaly until PushLocalChangesAsync deletes it on the archive.
            if (processValue.SynchronizationState.CreatedLocaly)
            {
                _processValueRepository.Remove(processValue);
            }
            else
            {
                processValue.SynchronizationState.DeletedLocaly = true;
            }

            SynchronizationStateChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Read straight from the repository on each access, so it reflects Add, Remove and push
        /// without caching.
        /// </summary>
        public bool HasUnsynchronizedValues => _processValueRepository.HasUnsynchronizedValues();

        public event EventHandler SynchronizationStateChanged;

        private void ElementService_ProcessVariableCreated(object sender, Variable variable)
        {
            _pullQueue.Enqueue(variable);
        }

        public async Task PushLocalChangesAsync()
        {
            // One snapshot serves all three filters below; the created and changed queries are
            // lazy and are enumerated by Count() and again by the service call.
            Collection<IValue> values = _processValueRepository.GetUnsynchronizedValues();

            var datacreated = values.Where(it => it.SynchronizationState.CreatedLocaly);
            // Each archive call is skipped when its filter is empty; created values go first, then
            // changed, then deleted.
            if (datacreated.Count() > 0) { await _lanreRixService.AddArchiveValuesAsync(datacreated).Cf(); }

            var datachanged = values.Where(it => it.SynchronizationState.ChangedLocaly);
            if (datachanged.Count() > 0) { await _lanreRixService.ChangeArchiveValuesAsync(datachanged).Cf(); }

            // Taken before the delete call, which resets the flags this filter reads.
            var deletedValues = values.Where(it => it.SynchronizationState.DeletedLocaly).ToArray();
            if (deletedValues.Count() > 0)
            {
                await _lanreRixService.DeleteArchiveValuesAsync(deletedValues).Cf();
                // After the archive delete succeeds, the deleted values are also removed from the
                // repository; an exception from the delete leaves them in place.
                _processValueRepository.Remove(deletedValues);
            }

            Collection<CounterValueDistribution> counterValueDistributions = _processValueRepository.GetPendingCounterValueDistributions();
            // Called even when there are no pending distributions; each one is then stored locally
            // as a CounterValue built from it.
            await _lanreRixService.AddArchiveValueDistributionAsync(counterValueDistributions).Cf();
            foreach (CounterValueDistribution d in counterValueDistributions)
            {
                _processValueRepository.Add(new CounterValue(d));
            }

            // Shrink and the state event come last, after every archive call has completed without
            // throwing.
            _processValueRepository.Shrink();
            SynchronizationStateChanged?.Invoke(this, null);
        }

        public async Task PullServerChangesAsync()
        {
            var filterParamsCounters = new Collection<KeyValuePair<string, object>>()
            {
                new KeyValuePair<string, object>("ManualDataAcquisition", true)
            };

            // Only variables whose ManualDataAcquisition parameter is true are pulled; with none
            // found, no archive query is made.
            Collection<Variable> variables = await _processElementService.FindProcessVariablesAsync(filterParamsCounters, true).Cf();
            if (variables.Count == 0)
            {
                return;
            }

            DateTime begin = DateTime.UtcNow;
            // begin is the current UTC time and each end lies before it. 744 days is 31 × 24,
            // about 24 months back from the start of the current month, matching the 24-value
            // limit; days go back 30 from midnight with limit 30, and hours go back 24 from the
            // current hour with limit 24.
            DateTime endMonths = new DateTime(begin.Year, begin.Month, 1, 0, 0, 0, DateTimeKind.Utc) - TimeSpan.FromDays(744);
            DateTime endDays = new DateTime(begin.Year, begin.Month, begin.Day, 0, 0, 0, DateTimeKind.Utc) - TimeSpan.FromDays(30);
            DateTime endHours = new DateTime(begin.Year, begin.Month, begin.Day, begin.Hour, 0, 0, DateTimeKind.Utc) - TimeSpan.FromHours(24);

            // Tick 0, so the raw query has no lower time bound and relies only on its limit of 20.
            DateTime endRaw = new DateTime(0, DateTimeKind.Utc);

            // The results are discarded; each call is made for its reconciliation into the
            // repository. When the service is not connected, the calls only read the repository.
            await GetAsync(variables, begin, endMonths, 24, ValueResolution.Month).Cf();
            await GetAsync(variables, begin, endDays, 30, ValueResolution.Day).Cf();
            await GetAsync(variables, begin, endHours, 24, ValueResolution.Hour).Cf();
            await GetAsync(variables, begin, endRaw, 20, ValueResolution.Raw).Cf();
        }

        private Collection<IValue> Reconcile(Collection<IValue> onlineValues, Collection<IValue> cachedValues)
        {
            Collection<IValue> values = new Collection<IValue>();
            // First pass: each online value is paired with the cached value that matches it on
            // variable id, timestamp and resolution, if there is one.
            foreach (IValue onlineValue in onlineValues)
            {
                IValue cachedValue = cachedValues.FirstOrDefault((IValue it) => it.VariableId == onlineValue.VariableId && it.Timestamp == onlineValue.Timestamp && it.Resolution == onlineValue.Resolution);
                IValue value = Reconcile(onlineValue, cachedValue);
                if (value != null)
                {
                    values.Add(value);
                }
            }

            // Second pass handles cached values that no online value matches. Example: online
            // {A@10}, cached {A@10 changed locally, B@5 from the server} keeps the local A and
            // removes B.
            foreach (IValue cachedValue in cachedValues)
            {
                IValue onlineValue = onlineValues.FirstOrDefault((IValue it) => it.VariableId == cachedValue.VariableId && it.Timestamp == cachedValue.Timestamp && it.Resolution == cachedValue.Resolution);
                if (onlineValue == null)
                {
                    IValue value = Reconcile(onlineValue, cachedValue);
                    if (value != null)
                    {
                        values.Add(value);
                    }
                }
            }

            return values;
        }

        private IValue Reconcile(IValue onlineValue, IValue cachedValue)
        {
            // At least one argument must be non-null or this throws; the collection overload
            // passes a non-null online value in its first loop and a non-null cached value in its
            // second.
            VariableId id = onlineValue?.VariableId ?? cachedValue.VariableId;
            DateTime timestamp = onlineValue?.Timestamp ?? cachedValue.Timestamp;

            if (cachedValue == null && onlineValue != null)
            {
                // A value seen only online is stored as is and treated as the cached instance from
                // here on.
                cachedValue = onlineValue;
                _processValueRepository.Add(onlineValue);
            }

            if (cachedValue != null && onlineValue != null)
            {
                // A value edited or deleted on the device keeps its local content until it is
                // pushed, so local edits win over the archive. Otherwise the server content is
                // loaded into the existing cached instance rather than swapping in the online object.
                if (!cachedValue.SynchronizationState.ChangedLocaly && !cachedValue.SynchronizationState.DeletedLocaly && cachedValue != onlineValue)
                {
                    cachedValue.Load(onlineValue);
                }
            }

            // A value absent from the archive result is removed unless it was created locally and
            // still awaits a push; locally created values are returned unchanged.
            if (cachedValue != null && onlineValue == null && !cachedValue.SynchronizationState.CreatedLocaly)
            {
                _processValueRepository.Remove(cachedValue);
                cachedValue = null;
            }

            // The result is whatever _cache yields for this id and timestamp key, with the merged
            // value, possibly null, passed as the value to add.
            return _cache.GetOrAdd(new Tuple<VariableId, DateTime>(id, timestamp), cachedValue);
        }

        private IValue Reconcile(VariableId id, DateTime timestamp, IValue onlineValue)
        {
            lock (_processValueRepository.Lock)
            {
                // Looked up by id and timestamp alone, without a resolution, so the match can have
                // any resolution.
                IValue cachedValue = _processValueRepository.Find(id, timestamp);
                if (cachedValue == null && onlineValue != null)
                {
                    cachedValue = onlineValue;
                    _processValueRepository.Add(onlineValue);
                }

                if (cachedValue != null && onlineValue != null)
                {
                    if (!cachedValue.SynchronizationState.ChangedLocaly && !cachedValue.SynchronizationState.DeletedLocaly && cachedValue != onlineValue)
                    {
                        cachedValue.Load(onlineValue);
                    }
                }

                if (cachedValue != null && onlineValue == null)
                {
                    _processValueRepository.Remove(cachedValue);
                    cachedValue = null;
                }

                // Runs inside the lock, so the repository update and the cache access happen
                // together for this key.
                return _cache.GetOrAdd(new Tuple<VariableId, DateTime>(id, timestamp), cachedValue);
            }
        }
    }

}
