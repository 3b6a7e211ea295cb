/*
 * Stores process-variable values in a SQLite database and returns them as live model objects whose
 * later edits are written straight back to their rows. Raw analog, string and counter values,
 * their aggregated counterparts and counter distributions each have their own table. Every row
 * inserted here points at a new synchronization_state row holding its created, changed and
 * deleted-locally flags. Reads merge all six value tables through one shared SELECT. A cache keyed
 * by variable, timestamp and resolution makes repeated reads hand back the same instance, so
 * change handlers are attached to each instance once. Public methods take Lock first and the
 * database lock inside it, and rows with local flags can be listed for synchronization while
 * Shrink trims old rows whose flags are clear.
 */
using FcWebService;
using ScadaApp.Customizations.Utility;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace ScadaApp.Services.Repositories
{
    /// <summary>
    /// Insert and Remove bind timestamps as value.Timestamp.ToUniversalTime().Ticks, so a local and
    /// a UTC DateTime for the same instant address the same row.
    /// </summary>
    internal class SqliteValueRepository : IProcessVariableValueRepository
    {
        /// <summary>
        /// Each branch of the UNION ALL is padded with NULLs to the same ten columns, and rows from
        /// the three raw tables report a constant resolution of 1. SQLite names the union's columns
        /// after the first branch, so the aggregated tables' variable_id comes out as
        /// process_variable_id. The derived table is joined to process_variable for
        /// process_variable_type_id, which ReadValue uses to pick the model class, and to
        /// synchronization_state for the three flags. Because both joins are inner, a value row
        /// lacking either partner row is not returned. Callers append a WHERE clause, which filters
        /// the merged rows rather than one table.
        /// </summary>
        private readonly string _select_processVariableValues = @"
SELECT
    process_variable_type_id,
    process_variable_id,
    resolution,
    timestamp,
    synchronization_state_id,
    text,
    current_value,
    current_value_minimum,
    current_value_maximum,
    meter_reading,
    amount,
    created_localy,
    changed_localy,
    deleted_localy
FROM
    process_variable
INNER JOIN (
    SELECT
        process_variable_id,
        timestamp,
        1 AS resolution,
        synchronization_state_id,
        NULL AS text,
        value AS current_value,
        NULL AS current_value_minimum,
        NULL AS current_value_maximum,
        NULL AS meter_reading,
        NULL AS amount
    FROM
        process_variable_value_analog
    UNION ALL
    SELECT
        process_variable_id,
        timestamp,
        1 AS resolution,
        synchronization_state_id,
        value AS text,
        NULL AS current_value,
        NULL AS current_value_minimum,
        NULL AS current_value_maximum,
        NULL AS meter_reading,
        NULL AS amount
    FROM
        process_variable_value_string
    UNION ALL
    SELECT
        process_variable_id,
        timestamp,
        1 AS resolution,
        synchronization_state_id,
        NULL AS text,
        current_value AS current_value,
        NULL AS current_value_minimum,
        NULL AS current_value_maximum,
        meter_reading AS meter_reading,
        amount AS amount
    FROM
        process_variable_value_counter
    UNION ALL
    
    SELECT
        variable_id,
        timestamp,
        resolution AS resolution,
        synchronization_state_id AS synchronization_state_id,
        NULL AS text,
        current_value,
        current_value_minimum,
        current_value_maximum,
        NULL AS meter_reading,
        NULL AS amount
    FROM
        aggregated_analog_value
    UNION ALL    
    SELECT
        variable_id,
        timestamp,
        resolution AS resolution,
        synchronization_state_id AS synchronization_state_id,
        NULL AS text,
        current_value AS current_value,
        current_value_minimum AS current_value_minimum,
        current_value_maximum AS current_value_maximum,
        meter_reading AS meter_reading,
        amount AS amount
    FROM
        aggregated_counter_value
    UNION ALL    
    SELECT
        variable_id,
        timestamp,
        resolution AS resolution,
        synchronization_state_id AS synchronization_state_id,
        text AS text,
        NULL AS current_value,
        NULL AS current_value_minimum,
        NULL AS current_value_maximum,
        NULL AS meter_reading,
        NULL AS amount
    FROM
        aggregated_string_value
)
ON 
    process_variable.id = process_variable_id
INNER JOIN
    synchronization_state
ON
    synchronization_state.id = synchronization_state_id
";

        /// <summary>
        /// Counter distributions joined to their synchronization_state row; callers append WHERE
        /// and ORDER BY. A distribution without a matching state row is not returned because the
        /// join is inner.
        /// </summary>
        private readonly string _select_counterValueDistributions = @"
SELECT
    variable_id,
    timestamp,
    synchronization_state_id,
    distribution_interval,
    amount,
    meter_reading,

    created_localy,
    changed_localy,
    deleted_localy
FROM
    process_variable_value_counter_distribution
INNER JOIN
    synchronization_state
ON
    id = synchronization_state_id
";

        /// <summary>
        /// Supplies commands, transactions and its own Lock, which is held around every database
        /// access in this class.
        /// </summary>
        private readonly SqliteDatabase _database;

        /// <summary>
        /// Maps (variable, timestamp, resolution) to the model instance already handed out. ReadAll
        /// and Find consult it before building a new object, Add stores inserted instances, Remove
        /// overwrites an entry with null, and Clear empties it. Every access happens while Lock is
        /// held.
        /// </summary>
        private readonly Cache<Tuple<VariableId, DateTime, ValueResolution>, IValue> _cache = new Cache<Tuple<VariableId, DateTime, ValueResolution>, IValue>();

        /// <summary>
        /// Guards _cache and serializes the public operations. Wherever both locks are held, this
        /// one is taken first and _database.Lock second, keeping the order the same in every
        /// method. C# locks are reentrant for the owning thread, so a caller holding it across
        /// several calls does not block those calls.
        /// </summary>
        public object Lock { get; } = new object();

        public SqliteValueRepository(SqliteDatabase database)
        {
            // Rejecting null here lets every later method use _database without checks.
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        /// <summary>
        /// Writes a mixed batch through the typed inserts, then registers each value for write-back
        /// and stores it in the cache. values is enumerated once per type filter inside Insert and
        /// again by the loop below, so it has to yield the same items on each pass.
        /// </summary>
        public void Add(System.Collections.Generic.IEnumerable<IValue> values)
        {
            // Readers also take Lock, so none of them can see the new rows without the matching
            // cache entries or the reverse.
            lock (Lock)
            {
                // Rows are written before the change handlers are attached, so a later write-back
                // updates a row that already exists.
                Insert(values);

                foreach (var value in values)
                {
                    // Calling Add again for the same instance attaches a second handler, and each
                    // property change is then written twice.
                    ObservePropertyChangedEvents(value);
                    // Replaces any earlier entry for the key, including a null left by Remove, so
                    // later Find and ReadAll calls return this instance.
                    _cache.AddOrReplace(new Tuple<VariableId, DateTime, ValueResolution>(value.VariableId, value.Timestamp, value.Resolution), value);
                }
            }
        }

        /// <summary>
        /// Single-value form of Add: dispatches on the runtime type to one typed insert, then
        /// observes and caches the value like the batch form.
        /// </summary>
        public void Add(IValue value)
        {
            if (value == null) {
                throw new ArgumentNullException(nameof(value));
            }

            lock (Lock)
            {
                // An unsupported runtime type throws inside Insert before any row is written, and
                // the value is then neither observed nor cached.
                Insert(value);
                ObservePropertyChangedEvents(value);
                _cache.AddOrReplace(new Tuple<VariableId, DateTime, ValueResolution>(value.VariableId, value.Timestamp, value.Resolution), value);
            }
        }

        /// <summary>
        /// Stores one counter distribution with a new state row. Distributions are neither cached
        /// nor observed, so only flag changes on the state are written back, through the handler
        /// Insert(SynchronizationState) attaches.
        /// </summary>
        public void Add(CounterValueDistribution valueDistribution)
        {
            if (valueDistribution == null)
            {
                throw new ArgumentNullException(nameof(valueDistribution));
            }

            lock (Lock)
            {
                Insert(valueDistribution);
            }
        }

        public void Remove(IValue value)
        {
            if (value == null) {
                throw new ArgumentNullException(nameof(value));
            }

            // Routed through the batch overload, so a single removal also runs in its own
            // transaction.
            Remove(new Collection<IValue> { value });
        }

        /// <summary>
        /// Deletes the values' rows outright and does not set deleted_localy, so a removed value
        /// never appears in GetUnsynchronizedValues. All values share one transaction, committed
        /// after the last one.
        /// </summary>
        public void Remove(System.Collections.Generic.IEnumerable<IValue> values)
        {
            if (values == null) {
                throw new ArgumentNullException(nameof(values));
            }

            lock (Lock)
            {
                // Taken after Lock, in the same order as every other method here.
                lock (_database.Lock)
                {
                    using (var transaction = _database.BeginTransaction())
                    using (var command = _database.CreateCommand())
                    {
                        // One statement batch runs for every value. The raw tables match on
                        // variable and timestamp for the raw resolution only, and the aggregate
                        // tables also require the resolution. The value's synchronization_state
                        // row is removed by id in the same transaction.
                        command.CommandText = @"
DELETE FROM
    process_variable_value_analog
WHERE
    process_variable_id = @process_variable_id
AND
    timestamp = @timestamp
AND
    @resolution = 1; 

DELETE FROM
    process_variable_value_string
WHERE
    process_variable_id = @process_variable_id
AND
    timestamp = @timestamp
AND
    @resolution = 1; 

DELETE FROM
    process_variable_value_counter
WHERE
    process_variable_id = @process_variable_id
AND
    timestamp = @timestamp
AND
    @resolution = 1;

DELETE FROM
    aggregated_analog_value
WHERE
    variable_id = @process_variable_id
AND
    timestamp = @timestamp
AND
    resolution = @resolution;

DELETE FROM
    aggregated_counter_value
WHERE
    variable_id = @process_variable_id
AND
    timestamp = @timestamp
AND
    resolution = @resolution;

DELETE FROM
    aggregated_string_value
WHERE
    variable_id = @process_variable_id
AND
    timestamp = @timestamp
AND
    resolution = @resolution;

DELETE FROM
    synchronization_state
WHERE
    id = @synchronization_state_id;
";

                        // Declared once and rebound for each value, so one command serves the
                        // whole loop.
                        command.Parameters.Add("@process_variable_id", SqliteType.Integer);
                        command.Parameters.Add("@timestamp", SqliteType.Integer);
                        command.Parameters.Add("@resolution", SqliteType.Integer);
                        command.Parameters.Add("@synchronization_state_id", SqliteType.Integer);

                        foreach (var value in values)
                        {
                            command.Parameters["@process_variable_id"].Value = (long)value.VariableId;
                            // Same UTC tick form the inserts store, so the equality match on
                            // timestamp can find the row.
                            command.Parameters["@timestamp"].Value = value.Timestamp.ToUniversalTime().Ticks;
                            command.Parameters["@resolution"].Value = value.Resolution;
                            // Must be the id assigned at insert or read time; that id alone
                            // selects the state row to delete.
                            command.Parameters["@synchronization_state_id"].Value = value.SynchronizationState.Id;
                            // Runs every statement in the batch with the current bindings; tables
                            // that do not hold the row simply delete nothing.
                            command.ExecuteNonQuery();

                            // The key is overwritten with null rather than dropped, so the cache
                            // no longer hands out the removed instance for it.
                            _cache.AddOrReplace(new Tuple<VariableId, DateTime, ValueResolution>(value.VariableId, value.Timestamp, value.Resolution), null);
                        }

                        // If any statement throws first, the transaction is disposed without this
                        // commit and SQLite rolls back the deletions made so far.
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether any raw value or counter distribution still has a local create, change
        /// or delete flag set. UNION drops duplicate state ids, and count(*) over the union is
        /// compared with zero. The aggregated value tables are not part of this check.
        /// </summary>
        public bool HasUnsynchronizedValues()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = @"
SELECT
    count(*)
FROM (
    SELECT
        id
    FROM
        process_variable_value_analog
    INNER JOIN
        synchronization_state
    ON
        synchronization_state_id = synchronization_state.id
    WHERE
        created_localy = 1
    OR    
        changed_localy = 1
    OR
        deleted_localy = 1
        
    UNION SELECT
        id
    FROM
        process_variable_value_string
    INNER JOIN
        synchronization_state
    ON
        synchronization_state_id = synchronization_state.id
    WHERE
        created_localy = 1
    OR    
        changed_localy = 1
    OR
        deleted_localy = 1

    UNION SELECT
        id
    FROM
        process_variable_value_counter
    INNER JOIN
        synchronization_state
    ON
        synchronization_state_id = synchronization_state.id
    WHERE
        created_localy = 1
    OR    
        changed_localy = 1
    OR
        deleted_localy = 1

    UNION SELECT
        id
    FROM
        process_variable_value_counter_distribution
    INNER JOIN
        synchronization_state
    ON
        synchronization_state_id = synchronization_state.id
    WHERE
        created_localy = 1
    OR    
        changed_localy = 1
    OR
        deleted_localy = 1
    );
";
                        // SQLite returns count(*) as a 64-bit integer, hence the cast to long.
                        return (long)command.ExecuteScalar() > 0;
                    }
                }
            }
        }

        /// <summary>
        /// Single-variable form; the result is the same as Get with a one-item id list.
        /// </summary>
        public Collection<IValue> Get(VariableId id, ValueResolution resolution)
        {
            return Get(new Collection<VariableId> { id }, resolution);
        }

        /// <summary>
        /// Runs the shared SELECT once per id with the same command and concatenates the results,
        /// so the output is grouped by id in the order the ids are given. No ORDER BY is added, so
        /// row order within one id is whatever SQLite returns. Locally deleted rows are skipped,
        /// and only rows of exactly the requested resolution are read.
        /// </summary>
        public Collection<IValue> Get(System.Collections.Generic.IEnumerable<VariableId> ids, ValueResolution resolution)
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = _select_processVariableValues + @"
WHERE
    process_variable_id = @variable_id
AND
    resolution = @resolution
AND
    deleted_localy = 0;
";
                        command.Parameters.Add(new SqliteParameter("@variable_id", SqliteType.Integer));
                        command.Parameters.Add(new SqliteParameter("@resolution", SqliteType.Integer));

                        var result = new Collection<IValue>();
                        foreach (var id in ids)
                        {
                            command.Parameters["@variable_id"].Value = (long)id;
                            // Compared with the merged resolution column, which is the constant 1
                            // for every row from the raw tables.
                            command.Parameters["@resolution"].Value = (long)resolution;
                            // Each reader is disposed before the next id is bound, since the same
                            // command runs again on the next pass.
                            using (var reader = command.ExecuteReader())
                            {
                                // ReadAll returns cached instances where present, so values
                                // already handed out come back as the same objects.
                                result.AddRange(ReadAll(reader));
                            }
                        }

                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Lists every value of any resolution whose state has a local flag set, oldest first. Rows
        /// marked deleted_localy are included here, unlike in Get and FindNewest.
        /// </summary>
        public Collection<IValue> GetUnsynchronizedValues()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = _select_processVariableValues + @"
WHERE  
    created_localy = 1
OR
    changed_localy = 1
OR
    deleted_localy = 1
ORDER BY
    timestamp ASC;
";
                        using (var reader = command.ExecuteReader())
                        {
                            return ReadAll(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same flag filter as GetUnsynchronizedValues to counter distributions, oldest
        /// first. Each call builds new objects; nothing is cached.
        /// </summary>
        public Collection<CounterValueDistribution> GetPendingCounterValueDistributions()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = _select_counterValueDistributions + @"
WHERE
    created_localy = 1
OR
    changed_localy = 1
OR
    deleted_localy = 1
ORDER BY
    timestamp ASC;
";

                        using (var reader = command.ExecuteReader())
                        {
                            var result = new Collection<CounterValueDistribution>();
                            while (reader.Read())
                            {
                                // Each row gets a fresh SynchronizationState with its own
                                // write-back handler, so flag changes on returned objects reach
                                // the database.
                                result.Add(ReadCounterValueDistribution(reader));
                            }

                            return result;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns every distribution of one variable, oldest first, including rows flagged
        /// deleted_localy, because no flag filter is appended.
        /// </summary>
        public Collection<CounterValueDistribution> GetCounterValueDistributions(VariableId id)
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = _select_counterValueDistributions + @"
WHERE
    variable_id = @id
ORDER BY
    timestamp ASC;
";
                        // Bound as an int; in the default unchecked context an id above
                        // int.MaxValue wraps to a different number before binding.
                        command.Parameters.Add("@id", (int)(long)id);
                        using (var reader = command.ExecuteReader())
                        {
                            var result = new Collection<CounterValueDistribution>();
                            while (reader.Read())
                            {
                                result.Add(ReadCounterValueDistribution(reader));
                            }

                            return result;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The timestamp column holds UTC ticks, so it is rebuilt with DateTimeKind.Utc. NULL
        /// amount and meter reading become null.
        /// </summary>
        private CounterValueDistribution ReadCounterValueDistribution(SqliteDataReader reader)
        {
            return new CounterValueDistribution
            {
                VariableId = new VariableId(reader.GetInt32("variable_id")),
                SynchronizationState = ReadSynchroniztationState(reader),
                Timestamp = new DateTime(reader.GetInt64("timestamp"), DateTimeKind.Utc),
                DistributionInterval = reader.GetInt32("distribution_interval"),
                Amount = reader.GetNullableDouble("amount"),
                MeterReading = reader.GetNullableDouble("meter_reading")
            };
        }

        /// <summary>
        /// Looks up a value at an exact timestamp, first in the cache under the Raw resolution and
        /// otherwise in the database. Example: after Add of a raw value with variable v and
        /// timestamp t, Find(v, t) returns that same instance without a query, since Tuple equality
        /// compares DateTime by ticks.
        /// </summary>
        public IValue Find(VariableId id, DateTime timestamp)
        {
            if (id == null) {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                var cacheKey = new Tuple<VariableId, DateTime, ValueResolution>(id, timestamp, ValueResolution.Raw);
                IValue cachedResult;
                if (_cache.TryGet(cacheKey, out cachedResult))
                {
                    return cachedResult;
                }

                var databaseResult = FindInDatabase(id, timestamp);

                // GetOrAdd returns whatever the cache holds for the key afterwards; a database
                // miss yields null, which is passed in as the value to store.
                return _cache.GetOrAdd(cacheKey, databaseResult);
            }
        }

        /// <summary>
        /// Returns the newest raw value at or before timestamp, or null if there is none. Every
        /// non-deleted raw value of the variable is loaded through Get and filtered in memory, so
        /// the cost grows with the stored history. Example: values at 10:00, 10:05 and 10:10 with
        /// timestamp 10:07 give the 10:05 value; with 09:59 the result is null.
        /// </summary>
        public IValue FindNewest(VariableId id, DateTime timestamp)
        {
            if (id == null) {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                // Get takes Lock again, which is allowed because C# locks are reentrant for the
                // owning thread.
                return Get(id, ValueResolution.Raw)
                        .OrderByDescending(value => value.Timestamp)
                        .FirstOrDefault(value => value.Timestamp <= timestamp);
            }
        }

        /// <summary>
        /// Returns up to count newest values of a variable across all resolutions, newest first,
        /// skipping locally deleted rows. SQLite treats a negative LIMIT as no limit, so a negative
        /// count returns every such row, and count 0 returns an empty collection.
        /// </summary>
        public Collection<IValue> FindNewest(VariableId id, int count)
        {
            if (id == null) {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = _select_processVariableValues + @"
WHERE  
    process_variable_id = @process_variable_id
AND
    deleted_localy = 0
ORDER BY
    timestamp DESC
LIMIT
    @count;
";
                        command.Parameters.Add("@process_variable_id", (long)id);
                        command.Parameters.Add("@count", count);

                        using (var reader = command.ExecuteReader())
                        {
                            return ReadAll(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Trims the database one variable at a time. In each raw table it keeps the 20 newest rows
        /// whose flags are all clear and deletes older clear rows. It also deletes every clear
        /// counter distribution of the variable, then deletes synchronization_state rows that none
        /// of the listed tables reference. Rows with any local flag set are never selected, so
        /// unsynchronized data stays. The statements run without a transaction, and only rows are
        /// deleted; _cache keeps whatever instances it holds for those keys.
        /// </summary>
        public void Shrink()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        // The interpolations insert only fixed text, and {20} is the number of
                        // clear rows kept per raw table. In SQLite, LIMIT -1 OFFSET 20 means every
                        // row after the first 20. With 25 clear rows the 5 oldest are deleted, and
                        // with 20 or fewer none are. The LEFT JOIN leaves NULL flags for a row
                        // without a state row, and NULL = 0 is not true, so such rows are kept.
                        command.CommandText =
$@"
DELETE FROM
    {"process_variable_value_analog"}
WHERE
    {"process_variable_id"} = @process_variable_id
AND
    timestamp IN (
        SELECT
            {"timestamp"}
        FROM
            {"process_variable_value_analog"}
        LEFT JOIN
            {"synchronization_state"}
        ON
            {"synchronization_state_id"} = {"id"}
        WHERE
            {"created_localy"} = 0
        AND
            {"changed_localy"} = 0
        AND
            {"deleted_localy"} = 0
        AND
            {"process_variable_id"} = @process_variable_id
        ORDER BY
            {"timestamp"} DESC
        LIMIT -1 OFFSET {20}
    );

DELETE FROM
    {"process_variable_value_string"}
WHERE
    {"process_variable_id"} = @process_variable_id
AND
    timestamp IN (
        SELECT
            {"timestamp"}
        FROM
            {"process_variable_value_string"}
        LEFT JOIN
            {"synchronization_state"}
        ON
            {"synchronization_state_id"} = {"id"}
        WHERE
            {"created_localy"} = 0
        AND
            {"changed_localy"} = 0
        AND
            {"deleted_localy"} = 0
        AND
            {"process_variable_id"} = @process_variable_id
        ORDER BY
            {"timestamp"} DESC
        LIMIT -1 OFFSET {20}
    );

DELETE FROM
    {"process_variable_value_counter"}
WHERE
    {"process_variable_id"} = @process_variable_id
AND
    timestamp IN (
        SELECT
            {"timestamp"}
        FROM
            {"process_variable_value_counter"}
        LEFT JOIN
            {"synchronization_state"}
        ON
            {"synchronization_state_id"} = {"id"}
        WHERE
            {"created_localy"} = 0
        AND
            {"changed_localy"} = 0
        AND
            {"deleted_localy"} = 0
        AND
            {"process_variable_id"} = @process_variable_id
        ORDER BY
            {"timestamp"} DESC
        LIMIT -1 OFFSET {20}
    );

DELETE FROM
    {"process_variable_value_counter_distribution"}
WHERE
    {"variable_id"} = @process_variable_id
AND
    timestamp IN (
        SELECT
            {"timestamp"}
        FROM
            {"process_variable_value_counter_distribution"}
        LEFT JOIN
            {"synchronization_state"}
        ON
            {"synchronization_state_id"} = {"id"}
        WHERE
            {"created_localy"} = 0
        AND
            {"changed_localy"} = 0
        AND
            {"deleted_localy"} = 0
        AND
            {"variable_id"} = @process_variable_id
    );

DELETE FROM
    {"synchronization_state"}
WHERE
    {"id"} NOT IN (
        SELECT
            {"synchronization_state_id"}
        FROM
            {"process_variable_value_string"}
        UNION ALL
        SELECT
            {"synchronization_state_id"}
        FROM
            {"process_variable_value_analog"}
        UNION ALL
        SELECT
            {"synchronization_state_id"}
        FROM
            {"process_variable_value_counter"}
        UNION ALL
        SELECT
            {"synchronization_state_id"}
        FROM
            {"maintenance_history_entry"}
        UNION ALL
        SELECT
            {"synchronization_state_id"}
        FROM
            {"aggregated_string_value"}
        UNION ALL
        SELECT
            {"synchronization_state_id"}
        FROM
            {"aggregated_analog_value"}
        UNION ALL
        SELECT
            {"synchronization_state_id"}
        FROM
            {"aggregated_counter_value"}
        UNION ALL
        SELECT
            {"synchronization_state_id"}
        FROM
            {"process_variable_value_counter"}
        UNION ALL
        SELECT
            {"synchronization_state_id"}
        FROM
            {"process_variable_value_counter_distribution"}
    );
";
                        // Declared once; each pass rebinds only the variable id.
                        command.Parameters.Add("@process_variable_id", SqliteType.Integer);
                        // An id can be listed more than once, and a repeated pass finds nothing
                        // more to trim. When the raw tables are empty the loop never runs, so the
                        // closing synchronization_state cleanup is skipped as well.
                        foreach (var id in GetDistinctProcessVariableIds())
                        {
                            command.Parameters["@process_variable_id"].Value = (long)id;
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every row of the three raw value tables and empties the cache. Aggregated
        /// values, counter distributions and synchronization_state rows stay in place.
        /// </summary>
        public void Clear()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = @"
DELETE FROM
    process_variable_value_analog;
DELETE FROM
    process_variable_value_string;
DELETE FROM
    process_variable_value_counter;
";
                        command.ExecuteNonQuery();
                    }
                }
                // Cleared after the database lock is released but still under Lock, so no reader
                // can refill it from the old rows in between.
                _cache.Clear();
            }
        }

        /// <summary>
        /// Collects the variable ids present in the raw tables. DISTINCT applies per table while
        /// UNION ALL keeps duplicates across tables, so an id with both analog and counter rows
        /// appears twice. Its caller, Shrink, already holds _database.Lock, and taking it again is
        /// reentrant.
        /// </summary>
        private Collection<VariableId> GetDistinctProcessVariableIds()
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    DISTINCT process_variable_id
FROM
    process_variable_value_analog
UNION ALL
SELECT
    DISTINCT process_variable_id
FROM
    process_variable_value_string
UNION ALL
SELECT
    DISTINCT process_variable_id
FROM
    process_variable_value_counter;
";
                    using (var reader = command.ExecuteReader())
                    {
                        Collection<VariableId> result = new Collection<VariableId>();
                        while (reader.Read())
                        {
                            result.Add((VariableId)reader.GetInt64("process_variable_id"));
                        }

                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first matching non-deleted row of the variable at the given timestamp from the
        /// merged SELECT, or null when none matches. No resolution filter is applied, so an
        /// aggregated row at that timestamp can also match.
        /// </summary>
        private IValue FindInDatabase(VariableId id, DateTime timestamp)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = _select_processVariableValues + @"
WHERE  
    process_variable_id = @process_variable_id
AND
    timestamp = @timestamp
AND
    deleted_localy = 0;
";
                    command.Parameters.Add("@process_variable_id", (long)id);
                    command.Parameters.Add("@timestamp", timestamp);

                    using (var reader = command.ExecuteReader())
                    {
                        // ReadValue builds a new, observed instance; Find then stores it in the
                        // cache.
                        return reader.Read() ? ReadValue(reader) : null;
                    }
                }
            }
        }

        /// <summary>
        /// Writes every property change of the value to its row through Update. A change
        /// notification for SynchronizationState itself is skipped, because flag changes inside the
        /// state are persisted by the handler attached to the state object. The handler takes only
        /// the database lock inside Update, not Lock.
        /// </summary>
        private void ObservePropertyChangedEvents(IValue value)
        {
            value.PropertyChanged += (object sender, PropertyChangedEventArgs args) =>
            {
                if (args.PropertyName == nameof(value.SynchronizationState))
                {
                    return;
                }

                Update(value);
            };
        }

        /// <summary>
        /// Routes one value to its typed insert, and the first matching test wins. Aggregated types
        /// are tested before raw ones, and counter types before analog ones. Any other type throws
        /// NotImplementedException before a row is written.
        /// </summary>
        private void Insert(IValue value)
        {
            if (value is AggregatedCounterValue)
            {
                Insert(value as AggregatedCounterValue);
            }
            else if (value is AggregatedAnalogValue)
            {
                Insert(value as AggregatedAnalogValue);
            }
            else if (value is AggregatedStringValue)
            {
                Insert(value as AggregatedStringValue);
            }
            else if (value is CounterValue)
            {
                Insert(value as CounterValue);
            }
            else if (value is AnalogValue)
            {
                Insert(value as AnalogValue);
            }
            else if (value is StringValue)
            {
                Insert(value as StringValue);
            }
            else
            {
                throw new NotImplementedException("variable type not supported");
            }
        }

        /// <summary>
        /// One-item wrappers that reuse the batch inserts, each running its own transaction.
        /// </summary>
        private void Insert(AnalogValue value)
        {
            Insert(new Collection<AnalogValue> { value });
        }
        private void Insert(StringValue value)
        {
            Insert(new Collection<StringValue> { value });
        }

        private void Insert(CounterValue value)
        {
            Insert(new Collection<CounterValue> { value });
        }

        private void Insert(AggregatedAnalogValue value)
        {
            Insert(new Collection<AggregatedAnalogValue> { value });
        }

        private void Insert(AggregatedStringValue value)
        {
            Insert(new Collection<AggregatedStringValue> { value });
        }

        private void Insert(AggregatedCounterValue value)
        {
            Insert(new Collection<AggregatedCounterValue> { value });
        }

        /// <summary>
        /// Splits a mixed batch by runtime type and inserts each group in its own transaction,
        /// aggregated groups first. The two analog filters skip counter types, so a value passing
        /// both a counter and an analog test is inserted once, into the counter table. Each group
        /// opens and commits a transaction even when it is empty.
        /// </summary>
        private void Insert(System.Collections.Generic.IEnumerable<IValue> values)
        {
            Insert(values.Where(it => it is AggregatedCounterValue).Cast<AggregatedCounterValue>());
            Insert(values.Where(it => it is AggregatedAnalogValue && !(it is AggregatedCounterValue)).Cast<AggregatedAnalogValue>());
            Insert(values.Where(it => it is AggregatedStringValue).Cast<AggregatedStringValue>());
            Insert(values.Where(it => it is StringValue).Cast<StringValue>());
            Insert(values.Where(it => it is CounterValue).Cast<CounterValue>());
            Insert(values.Where(it => it is AnalogValue && !(it is CounterValue)).Cast<AnalogValue>());
        }

        private void Insert(System.Collections.Generic.IEnumerable<AnalogValue> values)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    process_variable_value_analog(
        process_variable_id,
        timestamp,
        synchronization_state_id,
        value
    )
VALUES
    (@process_variable_id, @timestamp, @synchronization_state_id, @value);
";
                    command.Parameters.Add("@process_variable_id", SqliteType.Integer);
                    command.Parameters.Add("@timestamp", SqliteType.Integer);
                    command.Parameters.Add("@synchronization_state_id", SqliteType.Integer);
                    command.Parameters.Add("@value", SqliteType.Real);

                    foreach (var value in values)
                    {
                        // Assigns SynchronizationState.Id and subscribes the state to write-back;
                        // it has to run before @synchronization_state_id is bound below.
                        Insert(value.SynchronizationState);
                        command.Parameters["@process_variable_id"].Value = (long)value.VariableId;
                        command.Parameters["@timestamp"].Value = value.Timestamp.ToUniversalTime().Ticks;
                        command.Parameters["@synchronization_state_id"].Value = value.SynchronizationState.Id;
                        // Boxing a null double? gives null, which ?? turns into DBNull.Value so
                        // the column receives SQL NULL.
                        command.Parameters["@value"].Value = (object)value.CurrentValue ?? DBNull.Value;
                        command.ExecuteNonQuery();
                    }

                    // Nothing is committed until here; an exception earlier leaves the transaction
                    // to be rolled back when it is disposed.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes raw counter values with current value, meter reading and amount, each stored as
        /// NULL when absent. As in the analog insert, each state row goes in before its value row.
        /// </summary>
        private void Insert(System.Collections.Generic.IEnumerable<CounterValue> values)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    process_variable_value_counter(
        process_variable_id,
        timestamp,
        synchronization_state_id,
        current_value,
        meter_reading,
        amount
    )
VALUES (
    @process_variable_id,
    @timestamp,
    @synchronization_state_id,
    @current_value,
    @meter_reading,
    @amount
);
";
                    command.Parameters.Add("@process_variable_id", SqliteType.Integer);
                    command.Parameters.Add("@timestamp", SqliteType.Integer);
                    command.Parameters.Add("@synchronization_state_id", SqliteType.Integer);
                    command.Parameters.Add("@current_value", SqliteType.Real);
                    command.Parameters.Add("@meter_reading", SqliteType.Real);
                    command.Parameters.Add("@amount", SqliteType.Real);

                    foreach (var value in values)
                    {
                        Insert(value.SynchronizationState);
                        command.Parameters["@process_variable_id"].Value = (long)value.VariableId;
                        command.Parameters["@timestamp"].Value = value.Timestamp.ToUniversalTime().Ticks;
                        command.Parameters["@synchronization_state_id"].Value = value.SynchronizationState.Id;
                        command.Parameters["@current_value"].Value = (object)value.CurrentValue ?? DBNull.Value;
                        command.Parameters["@meter_reading"].Value = (object)value.MeterReading ?? DBNull.Value;
                        command.Parameters["@amount"].Value = (object)value.Amount ?? DBNull.Value;
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes raw string values; a null Text is stored as NULL.
        /// </summary>
        private void Insert(System.Collections.Generic.IEnumerable<StringValue> values)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    process_variable_value_string(
        process_variable_id,
        timestamp,
        synchronization_state_id,
        value
    )
VALUES
    (@process_variable_id, @timestamp, @synchronization_state_id, @value);
";
                    command.Parameters.Add("@process_variable_id", SqliteType.Integer);
                    command.Parameters.Add("@timestamp", SqliteType.Integer);
                    command.Parameters.Add("@synchronization_state_id", SqliteType.Integer);
                    command.Parameters.Add("@value", SqliteType.Real);

                    foreach (var value in values)
                    {
                        Insert(value.SynchronizationState);
                        command.Parameters["@process_variable_id"].Value = (long)value.VariableId;
                        command.Parameters["@timestamp"].Value = value.Timestamp.ToUniversalTime().Ticks;
                        command.Parameters["@synchronization_state_id"].Value = value.SynchronizationState.Id;
                        command.Parameters["@value"].Value = value.Text ?? (object)DBNull.Value;
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes aggregated analog values, keyed by variable, timestamp and resolution, with
        /// current, minimum and maximum values that may each be NULL.
        /// </summary>
        private void Insert(System.Collections.Generic.IEnumerable<AggregatedAnalogValue> values)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    aggregated_analog_value(
        variable_id,
        timestamp,
        synchronization_state_id,
        resolution,
        current_value,
        current_value_minimum,
        current_value_maximum
    )
VALUES (
    @variable_id,
    @timestamp,
    @synchronization_state_id,
    @resolution,
    @current_value,
    @current_value_minimum,
    @current_value_maximum
);";

                    command.Parameters.Add("@variable_id", SqliteType.Integer);
                    command.Parameters.Add("@timestamp", SqliteType.Integer);
                    command.Parameters.Add("@synchronization_state_id", SqliteType.Integer);
                    command.Parameters.Add("@resolution", SqliteType.Integer);
                    command.Parameters.Add("@current_value", SqliteType.Real);
                    command.Parameters.Add("@current_value_minimum", SqliteType.Real);
                    command.Parameters.Add("@current_value_maximum", SqliteType.Real);

                    foreach (var value in values)
                    {
                        Insert(value.SynchronizationState);
                        command.Parameters["@variable_id"].Value = (long)value.VariableId;
                        command.Parameters["@timestamp"].Value = value.Timestamp.ToUniversalTime().Ticks;
                        command.Parameters["@synchronization_state_id"].Value = value.SynchronizationState.Id;
                        command.Parameters["@resolution"].Value = value.Resolution;
                        command.Parameters["@current_value"].Value = (object)value.CurrentValue ?? DBNull.Value;
                        command.Parameters["@current_value_minimum"].Value = (object)value.CurrentValueMinimum ?? DBNull.Value;
                        command.Parameters["@current_value_maximum"].Value = (object)value.CurrentValueMaximum ?? DBNull.Value;
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes aggregated string values with their resolution and text, each after its state
        /// row.
        /// </summary>
        private void Insert(System.Collections.Generic.IEnumerable<AggregatedStringValue> values)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    aggregated_string_value(
        variable_id,
        timestamp,
        synchronization_state_id,
        resolution,
        text
    )
VALUES (
    @variable_id,
    @timestamp,
    @synchronization_state_id,
    @resolution,
    @text
);";

                    command.Parameters.Add("@variable_id", SqliteType.Integer);
                    command.Parameters.Add("@timestamp", SqliteType.Integer);
                    command.Parameters.Add("@synchronization_state_id", SqliteType.Integer);
                    command.Parameters.Add("@resolution", SqliteType.Integer);
                    command.Parameters.Add("@text", SqliteType.Text);

                    foreach (var value in values)
                    {
                        Insert(value.SynchronizationState);
                        command.Parameters["@variable_id"].Value = (long)value.VariableId;
                        command.Parameters["@timestamp"].Value = value.Timestamp.ToUniversalTime().Ticks;
                        command.Parameters["@synchronization_state_id"].Value = value.SynchronizationState.Id;
                        command.Parameters["@resolution"].Value = value.Resolution;
                        command.Parameters["@text"].Value = value.Text ?? (object)DBNull.Value;
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes aggregated counter values with all five numeric fields; absent ones become NULL.
        /// </summary>
        private void Insert(System.Collections.Generic.IEnumerable<AggregatedCounterValue> values)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    aggregated_counter_value(
        variable_id,
        timestamp,
        synchronization_state_id,
        resolution,
        current_value,
        current_value_minimum,
        current_value_maximum,
        meter_reading,
        amount
    )
VALUES (
    @variable_id,
    @timestamp,
    @synchronization_state_id,
    @resolution,
    @current_value,
    @current_value_minimum,
    @current_value_maximum,
    @meter_reading,
    @amount
);";

                    command.Parameters.Add("@variable_id", SqliteType.Integer);
                    command.Parameters.Add("@timestamp", SqliteType.Integer);
                    command.Parameters.Add("@synchronization_state_id", SqliteType.Integer);
                    command.Parameters.Add("@resolution", SqliteType.Integer);
                    command.Parameters.Add("@current_value", SqliteType.Real);
                    command.Parameters.Add("@current_value_minimum", SqliteType.Real);
                    command.Parameters.Add("@current_value_maximum", SqliteType.Real);
                    command.Parameters.Add("@meter_reading", SqliteType.Real);
                    command.Parameters.Add("@amount", SqliteType.Real);

                    foreach (var value in values)
                    {
                        Insert(value.SynchronizationState);
                        command.Parameters["@variable_id"].Value = (long)value.VariableId;
                        command.Parameters["@timestamp"].Value = value.Timestamp.ToUniversalTime().Ticks;
                        command.Parameters["@synchronization_state_id"].Value = value.SynchronizationState.Id;
                        command.Parameters["@resolution"].Value = value.Resolution;
                        command.Parameters["@current_value"].Value = (object)value.CurrentValue ?? DBNull.Value;
                        command.Parameters["@current_value_minimum"].Value = (object)value.CurrentValueMinimum ?? DBNull.Value;
                        command.Parameters["@current_value_maximum"].Value = (object)value.CurrentValueMaximum ?? DBNull.Value;
                        command.Parameters["@meter_reading"].Value = (object)value.MeterReading ?? DBNull.Value;
                        command.Parameters["@amount"].Value = (object)value.Amount ?? DBNull.Value;
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes one counter distribution in its own transaction, inserting its state row first as
        /// the value inserts do.
        /// </summary>
        private void Insert(CounterValueDistribution value)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    process_variable_value_counter_distribution(
        variable_id,
        timestamp,
        synchronization_state_id,
        distribution_interval,
        meter_reading,
        amount
    )
VALUES (
    @variable_id,
    @timestamp,
    @synchronization_state_id,
    @distribution_interval,
    @meter_reading,
    @amount
);";

                    command.Parameters.Add("@variable_id", SqliteType.Integer);
                    command.Parameters.Add("@timestamp", SqliteType.Integer);
                    command.Parameters.Add("@synchronization_state_id", SqliteType.Integer);
                    command.Parameters.Add("@distribution_interval", SqliteType.Integer);
                    command.Parameters.Add("@meter_reading", SqliteType.Real);
                    command.Parameters.Add("@amount", SqliteType.Real);
                    
                    Insert(value.SynchronizationState);
                    command.Parameters["@variable_id"].Value = (long)value.VariableId;
                    command.Parameters["@timestamp"].Value = value.Timestamp.ToUniversalTime().Ticks;
                    command.Parameters["@synchronization_state_id"].Value = value.SynchronizationState.Id;
                    command.Parameters["@distribution_interval"].Value = value.DistributionInterval;
                    command.Parameters["@meter_reading"].Value = (object)value.MeterReading ?? DBNull.Value;
                    command.Parameters["@amount"].Value = (object)value.Amount ?? DBNull.Value;
                    command.ExecuteNonQuery();
                    
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Inserts the state's three flags as a new row and reads the generated id back in the same
        /// command.
        /// </summary>
        private void Insert(Models.SynchronizationState state)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    synchronization_state(
        created_localy,
        changed_localy,
        deleted_localy
    )
VALUES
    (@created_localy, @changed_localy, @deleted_localy);

SELECT
    last_insert_rowid();
";
                    command.Parameters.Add("@created_localy", state.CreatedLocaly);
                    command.Parameters.Add("@changed_localy", state.ChangedLocaly);
                    command.Parameters.Add("@deleted_localy", state.DeletedLocaly);
                    // last_insert_rowid() reports the rowid of the latest insert on this
                    // connection, here the state row just written, and ExecuteScalar yields it as
                    // a long. Id is set before the handler below is attached, so this assignment
                    // causes no write-back.
                    state.Id = (long)command.ExecuteScalar();
                    // As for a state read back (ReadSynchroniztationState), later flag changes,
                    // such as the reset after an upload, are written back to its row.
                    state.PropertyChanged += (object sender, PropertyChangedEventArgs args) => Update(state);
                }
            }
        }

        /// <summary>
        /// Routes a changed value to its typed UPDATE, and the first matching test wins, so the
        /// counter test comes before the analog test. Any other type throws
        /// NotImplementedException.
        /// </summary>
        private void Update(IValue value)
        {
            if (value is CounterValue)
            {
                Update(value as CounterValue);
            }
            else if (value is AnalogValue)
            {
                Update(value as AnalogValue);
            }
            else if (value is StringValue)
            {
                Update(value as StringValue);
            }
            else if (value is AggregatedCounterValue)
            {
                Update(value as AggregatedCounterValue);
            }
            else if (value is AggregatedAnalogValue)
            {
                Update(value as AggregatedAnalogValue);
            }
            else if (value is AggregatedStringValue)
            {
                Update(value as AggregatedStringValue);
            }
            else
            {
                throw new NotImplementedException("process variable type not supported");
            }
        }

        /// <summary>
        /// Rewrites a raw analog row, matched by variable and timestamp only, together with its
        /// state row in one transaction.
        /// </summary>
        private void Update(AnalogValue value)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    process_variable_value_analog
SET
    value = @value
WHERE
    process_variable_id = @process_variable_id
AND
    timestamp = @timestamp;
";
                    command.Parameters.Add("@process_variable_id", (long)value.VariableId);
                    command.Parameters.Add("@timestamp", value.Timestamp);
                    command.Parameters.Add("@value", value.CurrentValue);

                    // The state row is written first, on its own command under the same database
                    // lock.
                    Update(value.SynchronizationState);

                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Rewrites the text of a raw string row and its state row in one transaction.
        /// </summary>
        private void Update(StringValue value)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    process_variable_value_string
SET
    value = @value
WHERE
    process_variable_id = @process_variable_id
AND
    timestamp = @timestamp;
";
                    command.Parameters.Add("@process_variable_id", (long)value.VariableId);
                    command.Parameters.Add("@timestamp", value.Timestamp);
                    command.Parameters.Add("@value", value.Text);

                    Update(value.SynchronizationState);

                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Rewrites current value, meter reading and amount of a raw counter row, plus its state
        /// row.
        /// </summary>
        private void Update(CounterValue value)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    process_variable_value_counter
SET
    current_value = @current_value,
    meter_reading = @meter_reading,
    amount = @amount
WHERE
    process_variable_id = @process_variable_id
AND
    timestamp = @timestamp;
";
                    command.Parameters.Add("@process_variable_id", (long)value.VariableId);
                    command.Parameters.Add("@timestamp", value.Timestamp);
                    command.Parameters.Add("@current_value", value.CurrentValue);
                    command.Parameters.Add("@meter_reading", value.MeterReading);
                    command.Parameters.Add("@amount", value.Amount);

                    Update(value.SynchronizationState);

                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Rewrites an aggregated analog row, matched by variable, timestamp and resolution,
        /// together with its state row.
        /// </summary>
        private void Update(AggregatedAnalogValue value)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    aggregated_analog_value
SET
    current_value = @currentValue,
    current_value_minimum = @currentValueMinimum,
    current_value_maximum = @currentValueMaximum
WHERE
    variable_id = @variable_id
AND
    timestamp = @timestamp
AND
    resolution = @resolution;
";
                    command.Parameters.Add("@variable_id", (long)value.VariableId);
                    command.Parameters.Add("@timestamp", value.Timestamp);
                    command.Parameters.Add("@resolution", (long)value.Resolution);
                    command.Parameters.Add("@currentValue", value.CurrentValue);
                    command.Parameters.Add("@currentValueMinimum", value.CurrentValueMinimum);
                    command.Parameters.Add("@currentValueMaximum", value.CurrentValueMaximum);

                    Update(value.SynchronizationState);

                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Rewrites the text of an aggregated string row, matched by variable, timestamp and
        /// resolution, plus its state row.
        /// </summary>
        private void Update(AggregatedStringValue value)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    aggregated_string_value
SET
    text = @text
WHERE
    variable_id = @variable_id
AND
    timestamp = @timestamp
AND
    resolution = @resolution;
";
                    command.Parameters.Add("@variable_id", (long)value.VariableId);
                    command.Parameters.Add("@timestamp", value.Timestamp);
                    command.Parameters.Add("@resolution", (long)value.Resolution);
                    command.Parameters.Add("@text", value.Text);

                    Update(value.SynchronizationState);

                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Rewrites all five numeric fields of an aggregated counter row, matched by variable,
        /// timestamp and resolution, plus its state row.
        /// </summary>
        private void Update(AggregatedCounterValue value)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    aggregated_counter_value
SET
    current_value = @currentValue,
    current_value_minimum = @currentValueMinimum,
    current_value_maximum = @currentValueMaximum,
    meter_reading = @meterReading,
    amount = @amount
WHERE
    variable_id = @variable_id
AND
    timestamp = @timestamp
AND
    resolution = @resolution;
";
                    command.Parameters.Add("@variable_id", (long)value.VariableId);
                    command.Parameters.Add("@timestamp", value.Timestamp);
                    command.Parameters.Add("@resolution", (long)value.Resolution);
                    command.Parameters.Add("@currentValue", value.CurrentValue);
                    command.Parameters.Add("@currentValueMinimum", value.CurrentValueMinimum);
                    command.Parameters.Add("@currentValueMaximum", value.CurrentValueMaximum);
                    command.Parameters.Add("@meterReading", value.MeterReading);
                    command.Parameters.Add("@amount", value.Amount);

                    Update(value.SynchronizationState);

                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes the three flags back to the state's row by id. It is called from the handlers
        /// attached in Insert(SynchronizationState) and ReadSynchroniztationState, and from each
        /// typed Update before the value row changes. An id that matches no row updates nothing.
        /// </summary>
        private void Update(Models.SynchronizationState state)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    synchronization_state
SET
    created_localy = @created_localy,
    changed_localy = @changed_localy,
    deleted_localy = @deleted_localy
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", state.Id);
                    command.Parameters.Add("@created_localy", state.CreatedLocaly);
                    command.Parameters.Add("@changed_localy", state.ChangedLocaly);
                    command.Parameters.Add("@deleted_localy", state.DeletedLocaly);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Turns each result row into a model object and keeps the row order. When the cache
        /// already holds an instance for the row's (variable, timestamp, resolution), that instance
        /// is reused. ReadValue is called only on a cache miss, so a cached row is never built or
        /// observed again.
        /// </summary>
        private Collection<IValue> ReadAll(SqliteDataReader reader)
        {
            Collection<IValue> values = new Collection<IValue>();
            while (reader.Read())
            {
                var cacheKey = new Tuple<VariableId, DateTime, ValueResolution>(
                    (VariableId)reader.GetInt64("process_variable_id"),
                    reader.GetDateTime("timestamp"),
                    (ValueResolution)reader.GetInt32("resolution"));

                IValue cachedValue;
                if (_cache.TryGet(cacheKey, out cachedValue))
                {
                    values.Add(cachedValue);
                }
                else
                {
                    var value = ReadValue(reader);
                    // The caller receives whichever instance the cache ends up holding for the
                    // key.
                    values.Add(_cache.GetOrAdd(cacheKey, value));
                }
            }

            return values;
        }

        /// <summary>
        /// Builds the model object for the current row. The row's resolution chooses between raw
        /// and aggregated classes, and process_variable_type_id chooses analog, string or counter.
        /// The two type codes in each case group map to the same class. Any other type code leaves
        /// value null, and it is returned unobserved.
        /// </summary>
        private IValue ReadValue(SqliteDataReader reader)
        {
            PVTypes type = (PVTypes)reader.GetInt32("process_variable_type_id");
            VariableId id = (VariableId)reader.GetInt64("process_variable_id");
            DateTime timestamp = reader.GetDateTime("timestamp");
            ValueResolution resolution = (ValueResolution)reader.GetInt32("resolution");
            string text = reader.GetString("text");
            double? currentValue = reader.GetNullableDouble("current_value");
            double? currentValueMinimum = reader.GetNullableDouble("current_value_minimum");
            double? currentValueMaximum = reader.GetNullableDouble("current_value_maximum");
            double? meterReading = reader.GetNullableDouble("meter_reading");
            double? amount = reader.IsDBNull("amount") ? new double?() : reader.GetDouble("amount");
            // The state comes from the same row and already carries its own write-back handler.
            var synchronizationState = ReadSynchroniztationState(reader);

            IValue value = null;
            // Rows from the raw tables carry resolution 1 from the shared SELECT; rows from the
            // aggregate tables carry their stored resolution.
            if (resolution == ValueResolution.Raw)
            {
                switch (type)
                {
                    case PVTypes.HW:
                    case PVTypes.AI:
                        value = new AnalogValue(id, synchronizationState, timestamp, currentValue);
                        break;
                    case PVTypes.MS:
                        value = new StringValue(id, synchronizationState, timestamp, text);
                        break;
                    case PVTypes.IZ:
                    case PVTypes.MP:
                        // CounterValue takes meter reading and amount before the current value.
                        value = new CounterValue(id, synchronizationState, timestamp, meterReading, amount, currentValue);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (type)
                {
                    case PVTypes.HW:
                    case PVTypes.AI:
                        value = new AggregatedAnalogValue(id, synchronizationState, timestamp, resolution, currentValue, currentValueMinimum, currentValueMaximum);
                        break;
                    case PVTypes.MS:
                        value = new AggregatedStringValue(id, synchronizationState, timestamp, resolution, text);
                        break;
                    case PVTypes.IZ:
                    case PVTypes.MP:
                        // AggregatedCounterValue takes resolution, meter reading and amount, then
                        // the current, minimum and maximum values.
                        value = new AggregatedCounterValue(id, synchronizationState, timestamp, resolution, meterReading, amount, currentValue, currentValueMinimum, currentValueMaximum);
                        break;
                    default:
                        break;
                }
            }

            if (value != null)
            {
                // Observed once, when the instance is created; ReadAll caches it, so later reads
                // skip this step.
                ObservePropertyChangedEvents(value);
            }

            return value;
        }

        /// <summary>
        /// Builds the state of the current row and subscribes it, so any later PropertyChanged on
        /// it writes all three flags back by id.
        /// </summary>
        private Models.SynchronizationState ReadSynchroniztationState(SqliteDataReader reader)
        {
            var synchronizationState = new Models.SynchronizationState
            {
                Id = reader.GetInt64("synchronization_state_id"),
                CreatedLocaly = reader.GetBoolean("created_localy"),
                ChangedLocaly = reader.GetBoolean("changed_localy"),
                DeletedLocaly = reader.GetBoolean("deleted_localy")
            };

            // The handler is attached after the initializer, so any change events raised by those
            // assignments happen before it exists and write nothing.
            synchronizationState.PropertyChanged += (object sender, PropertyChangedEventArgs args) => Update(synchronizationState);

            return synchronizationState;
        }
    }
}
