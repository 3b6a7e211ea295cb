/*
 * Persists process variables in SQLite and hands out live Variable objects from an in-memory cache
 * keyed by id. Each variable is stored as a row of process_variable plus a row in the analog,
 * string, counter or metering point table that matches its class. Reads try the cache first and
 * fall back to a LEFT JOIN query that loads all subtype columns at once, and key filters are
 * applied in memory over the full list. Every object entering the cache gets a PropertyChanged
 * handler that writes its whole state back, so edits to handed-out objects are persisted. Methods
 * holding both locks take Lock before the database lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FcWebService;
using Microsoft.Data.Sqlite;
using ScadaApp.Customizations.Utility;
using ScadaApp.Models.Core;

namespace ScadaApp.Services.Repositories
{
    internal class SqliteVariableRepository : IVariableRepository
    {
        /// <summary>
        /// Every database command here is created and run while holding this object's Lock.
        /// </summary>
        private readonly SqliteDatabase _database;

        /// <summary>
        /// Guards the cache and the check-then-insert in Add. Monitor locks are reentrant, so Add
        /// can call Contains and Find, which lock it again, without deadlocking. Methods that also
        /// touch the database take this lock first and the database lock second, keeping a single
        /// order between the two.
        /// </summary>
        public object Lock { get; } = new Object();

        /// <summary>
        /// Holds the instances already handed out, so repeated lookups of one id return the same
        /// object. That object's change handler was attached when it entered the cache.
        /// </summary>
        readonly Cache<VariableId, Variable> _processVariableCache = new Cache<VariableId, Variable>();

        public SqliteVariableRepository(SqliteDatabase database)
        {
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        public void Add(Variable processVariable)
        {
            if (processVariable == null)
            {
                throw new ArgumentNullException(nameof(processVariable));
            }

            // Check and insert run under one lock, so two concurrent Adds with the same id cannot
            // both pass the check.
            lock (Lock)
            {
                // Contains goes through Find, so an id that exists only in the database is loaded
                // into the cache here and still counts as a duplicate.
                if (Contains(processVariable.Id))
                {
                    throw new ArgumentException(
                        "An element with the same id allready exists in the repository.",
                        nameof(processVariable));
                }

                // The rows are written before the handler is attached and the object cached; if
                // Insert throws, the object is neither observed nor cached.
                Insert(processVariable);
                ObservePropertyChangedEvents(processVariable);
                _processVariableCache.AddOrReplace(processVariable.Id, processVariable);
            }
        }

        public Variable Get(VariableId processVariableId)
        {
            if (processVariableId == null)
            {
                throw new ArgumentNullException(nameof(processVariableId));
            }

            lock (Lock)
            {
                // Unlike Find, a missing id is an error here: it throws IndexOutOfRangeException
                // instead of returning null.
                return Find(processVariableId) ?? throw new IndexOutOfRangeException("unknown processVariableId");
            }
        }

        public Collection<Variable> Find(IEnumerable<VariableId> ids)
        {
            if (ids == null)
            {
                throw new ArgumentNullException(nameof(ids));
            }

            lock (Lock)
            {
                Collection<Variable> retulPVs = new Collection<Variable>();
                // Results keep the order of the given ids; ids with no variable are skipped, and
                // an id listed twice yields the same cached object twice.
                foreach (VariableId id in ids)
                {
                    Variable pv = Find(id);
                    if (pv != null)
                    {
                        retulPVs.Add(pv);
                    }
                }

                return retulPVs;
            }
        }

        public Variable Find(VariableId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                // A cache hit returns the shared instance without touching the database.
                if (_processVariableCache.TryGet(id, out Variable result))
                {
                    return result;
                }

                // Only on a miss is the single-row query run. FindInDatabase returns a fully
                // populated object and the handler is attached afterwards, so filling its
                // properties does not trigger a write-back.
                result = FindInDatabase(id);
                if (result != null)
                {
                    ObservePropertyChangedEvents(result);
                }

                return _processVariableCache.GetOrAdd(id, result);
            }
        }

        /// <summary>
        /// Gets the process variables matching the provided filter.
        /// </summary>
        public Collection<Variable> Find(IEnumerable<KeyValuePair<string, object>> filters)
        {
            if (filters == null)
            {
                throw new ArgumentNullException(nameof(filters));
            }

            lock (Lock)
            {
                // Filtering runs in memory: GetAll reads every row, caching any variable not yet
                // cached, and the Where clauses below narrow that list.
                IEnumerable<Variable> pvs = GetAll();

                Collection<long> powerSystemResourceFilter = new Collection<long>();
                Collection<long?> idFilter = new Collection<long?>();
                Collection<PVTypes> pvTypeFilter = new Collection<PVTypes>();
                Collection<string> plantFilter = new Collection<string>();
                Collection<string> signalFilter = new Collection<string>();
                Collection<string> tagFilter = new Collection<string>();
                Collection<string> unitFilter = new Collection<string>();
                bool manualDataAcquisitionFilter = false;

                // Values under the same key are combined with OR and different keys with AND:
                // ID=1, ID=2 and Signal="p*" keep variables with id 1 or 2 whose signal starts
                // with p. Unlisted keys are ignored, and each value must already have the cast
                // type, e.g. a boxed long for ID, or the cast throws InvalidCastException.
                foreach (KeyValuePair<string, object> filter in filters)
                {
                    switch (filter.Key)
                    {
                        case "PlantTreeNodeID":
                            powerSystemResourceFilter.Add((long)filter.Value);
                            break;
                        case "ID":
                            idFilter.Add((long?)filter.Value);
                            break;
                        case "PVType":
                            // The search passes the type's number as text, so it is converted
                            // rather than unboxed.
                            pvTypeFilter.Add((PVTypes)Convert.ToInt32(filter.Value, System.Globalization.CultureInfo.InvariantCulture));
                            break;
                        case "Plant":
                            plantFilter.Add((string)filter.Value);
                            break;
                        case "Signal":
                            signalFilter.Add((string)filter.Value);
                            break;
                        case "Tag":
                            tagFilter.Add((string)filter.Value);
                            break;
                        case "Unit":
                            unitFilter.Add((string)filter.Value);
                            break;
                        case "MessageTemplateID":
                            throw new NotImplementedException();
                        case "ManualDataAcquisition":
                            // Only the last ManualDataAcquisition value counts, and false applies
                            // no filter at all.
                            manualDataAcquisitionFilter = (bool)filter.Value;
                            break;
                    }
                }

                // Each Where is deferred; they all run together when ToList executes below, still
                // inside the lock, over the filter collections captured here.
                if (idFilter.Count > 0)
                {
                    pvs = pvs.Where(pv => idFilter.Contains((long)pv.Id));
                }

                if (powerSystemResourceFilter.Count > 0)
                {
                    pvs = pvs.Where(pv => powerSystemResourceFilter.Contains((long)pv.PlantTreeNodeId));
                }

                if (pvTypeFilter.Count > 0)
                {
                    pvs = pvs.Where(pv => pvTypeFilter.Contains(pv.Type));
                }

                if (signalFilter.Count > 0)
                {
                    // Text filters are wildcard patterns checked by GetComparator against the
                    // property value; a variable passes if any pattern of that key matches.
                    pvs = pvs.Where(pv => signalFilter.Any(GetComparator(pv.Signal)));
                }

                if (plantFilter.Count > 0)
                {
                    pvs = pvs.Where(pv => plantFilter.Any(GetComparator(pv.Plant)));
                }

                if (unitFilter.Count > 0)
                {
                    pvs = pvs.Where(pv => unitFilter.Any(GetComparator(pv.Unit)));
                }

                if (tagFilter.Count > 0)
                {
                    pvs = pvs.Where(pv => tagFilter.Any(GetComparator(pv.Tag)));
                }

                // Manual-reading variables are HW and MS types, plus MP and IZ variables whose
                // acquisition mode is anything other than None.
                if (manualDataAcquisitionFilter)
                {
                    // The type checks also require the runtime class, so an MP variable that is
                    // not a MeteringPointVariable, or an IZ variable that is not a
                    // CounterVariable, is left out.
                    pvs = pvs.Where(
                        pv => pv.Type == PVTypes.HW
                        || pv.Type == PVTypes.MS
                        || (pv.Type == PVTypes.MP && pv is MeteringPointVariable mPV && mPV.DataAcquisionMode != ManualCounterDataAcquisitionModes.None)
                        || (pv.Type == PVTypes.IZ && pv is CounterVariable cPV && cPV.DataAcquisionMode != ManualCounterDataAcquisitionModes.None));
                }

                // Materialising the list forces the deferred filters; the returned collection is
                // new, but its items are the cached instances.
                return new Collection<Variable>(pvs.ToList());
            }
        }

        public Collection<Variable> GetAll()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        // The LEFT JOINs keep variables that lack a row in some subtype table;
                        // those columns come back NULL. Both the analog and counter tables have a
                        // unit column, so they are aliased as analog_unit and counter_unit to tell
                        // them apart.
                        command.CommandText = @"
SELECT
    process_variable.id,
    parent_id,
    tag,
    plant,
    signal,
    process_variable_type_id,
    process_variable_analog.unit as analog_unit,
    minimum,
    maximum,
    process_variable_counter.unit as counter_unit,
    data_acquision_mode_id,
    current_value_maximum,
    current_value_reference_time,
    default_value_distribution_interval,
    tick_value,
    name
FROM
    process_variable
LEFT JOIN
    process_variable_analog
ON
    process_variable.id = process_variable_analog.id
LEFT JOIN
    process_variable_string 
ON 
    process_variable.id = process_variable_string.id
LEFT JOIN
    process_variable_counter
ON
    process_variable.id = process_variable_counter.id
LEFT JOIN
    process_variable_metering_point
ON
    process_variable.id = process_variable_metering_point.id;
";

                        using (var reader = command.ExecuteReader())
                        {
                            Collection<Variable> result = new Collection<Variable>();
                            while (reader.Read())
                            {
                                VariableId id = (VariableId)reader.GetInt64("id");

                                // A cached instance wins over the row just read, so callers share
                                // the object that may carry edits and already has its handler; the
                                // row's values are discarded for that id.
                                if (_processVariableCache.TryGet(id, out Variable pv))
                                {
                                    result.Add(pv);
                                    continue;
                                }

                                // New variables are built from the row and observed only after all
                                // fields are set, so populating them causes no write-back.
                                pv = ReadProcessVariable(reader);
                                ObservePropertyChangedEvents(pv);
                                result.Add(_processVariableCache.GetOrAdd(id, pv));
                            }

                            return result;
                        }
                    }
                }
            }
        }

        public void Remove(VariableId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText =
                @"
DELETE FROM
    process_variable
WHERE
    id = @id
";
                        command.Parameters.Add("@id", (long)id);
                        command.ExecuteNonQuery();
                    }
                }

                // The cache entry is dropped only after the delete ran; if ExecuteNonQuery throws,
                // the cache still holds the variable. An unknown id deletes no rows.
                _processVariableCache.Remove(id);
            }
        }

        public void Clear()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText =
@"
DELETE FROM
    process_variable;
";
                        command.ExecuteNonQuery();
                    }
                }

                // Emptying the cache together with the table keeps later lookups from returning
                // objects whose base rows were deleted.
                _processVariableCache.Clear();
            }
        }

        /// <summary>
        /// Builds a predicate over patterns for one property value. Each pattern is regex-escaped,
        /// then the escaped * becomes .* and the escaped ? becomes .?, so ? matches zero or one
        /// character. Both sides are lower-cased and the pattern is anchored. For the value "Pump
        /// 12", "pump*" and "pump 1?" match but "pump" does not. A null value matches no pattern.
        /// </summary>
        private Func<string, bool> GetComparator(string clearText)
        {
            static string convertPattern(string pattern)
            {
                return Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".?");
            };

            return s => clearText is string text
                ? Regex.IsMatch(text.ToLower(), "^" + convertPattern(s.ToLower()) + "$")
                : false;
        }

        private bool Contains(VariableId id)
        {
            return Find(id) != null;
        }

        /// <summary>
        /// Runs the same join as GetAll restricted to one id, reads only the first row and returns
        /// null when there is none. It takes only the database lock because its caller, Find,
        /// already holds Lock.
        /// </summary>
        private Variable FindInDatabase(VariableId id)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    process_variable.id,
    parent_id,
    tag,
    plant,
    signal,
    process_variable_type_id,
    process_variable_analog.unit as analog_unit,
    minimum,
    maximum,
    process_variable_counter.unit as counter_unit,
    data_acquision_mode_id,
    current_value_maximum,
    current_value_reference_time,
    default_value_distribution_interval,
    tick_value,
    name
FROM
    process_variable
LEFT JOIN
    process_variable_analog
ON
    process_variable.id = process_variable_analog.id
LEFT JOIN
    process_variable_string 
ON 
    process_variable.id = process_variable_string.id
LEFT JOIN
    process_variable_counter
ON
    process_variable.id = process_variable_counter.id
LEFT JOIN
    process_variable_metering_point
ON
    process_variable.id = process_variable_metering_point.id
WHERE
    process_variable.id = @id;
";
                    command.Parameters.Add("@id", (long)id);
                    using (var reader = command.ExecuteReader())
                    {
                        return reader.Read() ? ReadProcessVariable(reader) : null;
                    }
                }
            }
        }

        /// <summary>
        /// The base row is written first, then a row in each subtype table whose class the object
        /// matches. The checks are independent, so an object matching several classes gets a row in
        /// each. Commit runs only after every insert has returned, so an exception skips it.
        /// </summary>
        private void Insert(Variable processVariable)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                {
                    InsertPartial(processVariable);

                    if (processVariable is AnalogVariable analogProcessVariable)
                    {
                        InsertPartial(analogProcessVariable);
                    }

                    if (processVariable is StringVariable stringProcessVariable)
                    {
                        InsertPartial(stringProcessVariable);
                    }

                    if (processVariable is CounterVariable counterProcessVariable)
                    {
                        InsertPartial(counterProcessVariable);
                    }

                    if (processVariable is MeteringPointVariable meteringPointProcessVariable)
                    {
                        InsertPartial(meteringPointProcessVariable);
                    }

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Stores the type as the enum's integer value; ReadProcessVariable casts it back and
        /// passes it to Variable.Create to choose the class.
        /// </summary>
        private void InsertPartial(Variable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
INSERT INTO
    process_variable(
        id,
        parent_id,
        tag,
        plant,
        signal,
        process_variable_type_id
    )
VALUES
    (@id, @parent_id, @tag, @plant, @signal, @pv_type_id);
";
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.Parameters.Add("@parent_id", (long?)pv.PlantTreeNodeId);
                    command.Parameters.Add("@tag", pv.Tag);
                    command.Parameters.Add("@plant", pv.Plant);
                    command.Parameters.Add("@signal", pv.Signal);
                    command.Parameters.Add("@pv_type_id", (int)pv.Type);
                    command.ExecuteNonQuery();
                }
            }
        }

        private void InsertPartial(AnalogVariable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
INSERT INTO
    process_variable_analog(
    id,
    unit,
    minimum,
    maximum
)
VALUES
    (@id, @unit, @minimum, @maximum);
";
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.Parameters.Add("@unit", pv.Unit);
                    command.Parameters.Add("@minimum", pv.Minimum);
                    command.Parameters.Add("@maximum", pv.Maximum);
                    command.ExecuteNonQuery();
                }
            }
        }

        private void InsertPartial(StringVariable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
INSERT INTO
    process_variable_string(id)
VALUES
    (@id);
";
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.ExecuteNonQuery();
                }
            }
        }

        private void InsertPartial(CounterVariable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
INSERT INTO
    process_variable_counter(
        id,
        unit,
        data_acquision_mode_id,
        current_value_maximum,
        current_value_reference_time,
        default_value_distribution_interval,
        tick_value
    )
VALUES
    (@id, @unit, @mode, @maximum, @reference_time, @defalt_value_distribution_intervall, @tick_value);
";
                    // The placeholder names here differ from those in the counter update
                    // (@defalt_value_distribution_intervall against
                    // @default_value_distribution_intervall), so each method's parameters must
                    // match its own SQL text exactly. The reference time is stored in seconds.
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.Parameters.Add("@unit", pv.Unit);
                    command.Parameters.Add("@mode", (int)pv.DataAcquisionMode);
                    command.Parameters.Add("@maximum", pv.CurrentValueMaximum);
                    command.Parameters.Add("@reference_time", pv.CurrentValueReferenceTimeInSeconds);
                    command.Parameters.Add("@defalt_value_distribution_intervall", pv.DefaultValueDistributionInterval);
                    command.Parameters.Add("@tick_value", pv.TickValue);
                    command.ExecuteNonQuery();
                }
            }
        }

        private void InsertPartial(MeteringPointVariable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
INSERT INTO
    process_variable_metering_point(
        id,
        name
    )
VALUES
    (@id, @name);
";
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.Parameters.Add("@name", pv.Name);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Mirrors Insert with UPDATE statements inside one transaction and relies on the rows
        /// Insert created; an UPDATE whose id has no row changes nothing.
        /// </summary>
        private void Update(Variable processVariable)
        {
            lock (_database.Lock)
            {
                using (var transaction = _database.BeginTransaction())
                {
                    UpdatePartial(processVariable);

                    if (processVariable is AnalogVariable analogProcessVariable)
                    {
                        UpdatePartial(analogProcessVariable);
                    }

                    if (processVariable is StringVariable stringProcessVariable)
                    {
                        UpdatePartial(stringProcessVariable);
                    }

                    if (processVariable is CounterVariable counterProcessVariable)
                    {
                        UpdatePartial(counterProcessVariable);
                    }

                    if (processVariable is MeteringPointVariable meteringPointProcessVariable)
                    {
                        UpdatePartial(meteringPointProcessVariable);
                    }

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// process_variable_type_id is not part of this update, so the stored type stays as it was
        /// inserted.
        /// </summary>
        private void UpdatePartial(Variable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
UPDATE
    process_variable
SET
    parent_id = @parent_id,
    tag = @tag,
    plant = @plant,
    signal = @signal
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.Parameters.Add("@parent_id", (long?)pv.PlantTreeNodeId);
                    command.Parameters.Add("@tag", pv.Tag);
                    command.Parameters.Add("@plant", pv.Plant);
                    command.Parameters.Add("@signal", pv.Signal);
                    command.ExecuteNonQuery();
                }
            }
        }

        private void UpdatePartial(AnalogVariable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
UPDATE
    process_variable_analog
SET
    unit = @unit,
    minimum = @minimum,
    maximum = @maximum
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.Parameters.Add("@unit", pv.Unit);
                    command.Parameters.Add("@minimum", pv.Minimum);
                    command.Parameters.Add("@maximum", pv.Maximum);
                    command.ExecuteNonQuery();
                }
            }
        }

        private void UpdatePartial(StringVariable pv)
        {
            // Nothing to update
        }

        private void UpdatePartial(CounterVariable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
UPDATE
    process_variable_counter
SET
    unit = @unit,
    data_acquision_mode_id = @mode,
    current_value_maximum = @maximum,
    current_value_reference_time = @reference_time,
    default_value_distribution_interval = @default_value_distribution_intervall,
    tick_value = @tickValue
WHERE
    id = @id;
";
                    // Parameter names must match this statement's placeholders, including
                    // @tickValue, which the insert names @tick_value.
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.Parameters.Add("@unit", pv.Unit);
                    command.Parameters.Add("@mode", (int)pv.DataAcquisionMode);
                    command.Parameters.Add("@maximum", pv.CurrentValueMaximum);
                    command.Parameters.Add("@reference_time", pv.CurrentValueReferenceTimeInSeconds);
                    command.Parameters.Add("@default_value_distribution_intervall", pv.DefaultValueDistributionInterval);
                    command.Parameters.Add("@tickValue", pv.TickValue);
                    command.ExecuteNonQuery();
                }
            }
        }

        private void UpdatePartial(MeteringPointVariable pv)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText =
                    @"
UPDATE
    process_variable_metering_point
SET
    name = @name
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)pv.Id);
                    command.Parameters.Add("@name", pv.Name);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Variable.Create picks the object's class from the stored type id. Only the subtype
        /// blocks matching that class read their columns, so NULL columns from unmatched joins are
        /// never read. The nullable columns parent_id and current_value_maximum use the nullable
        /// readers.
        /// </summary>
        private Variable ReadProcessVariable(SqliteDataReader reader)
        {
            VariableId id = (VariableId)reader.GetInt64("id");
            Variable pv = Variable.Create((PVTypes)reader.GetInt32("process_variable_type_id"), id);

            pv.PlantTreeNodeId = (PlantTreeNodeId)reader.GetNullableInt64("parent_id");
            pv.Tag = reader.GetString("tag");
            pv.Plant = reader.GetString("plant");
            pv.Signal = reader.GetString("signal");

            if (pv is AnalogVariable avp)
            {
                avp.Unit = reader.GetString("analog_unit");
                avp.Minimum = reader.GetDouble("minimum");
                avp.Maximum = reader.GetDouble("maximum");
            }

            if (pv is CounterVariable cp)
            {
                cp.Unit = reader.GetString("counter_unit");
                cp.DataAcquisionMode = (ManualCounterDataAcquisitionModes)reader.GetInt32("data_acquision_mode_id");
                cp.CurrentValueMaximum = reader.GetNullableDouble("current_value_maximum");
                cp.CurrentValueReferenceTimeInSeconds = reader.GetInt32("current_value_reference_time");
                cp.DefaultValueDistributionInterval = reader.GetInt32("default_value_distribution_interval");
                cp.TickValue = reader.GetDouble("tick_value");
            }

            if (pv is MeteringPointVariable mpp)
            {
                mpp.Name = reader.GetString("name");
            }

            return pv;
        }

        /// <summary>
        /// Each call adds another handler; the callers here attach it only when an object enters
        /// the cache. Any property change rewrites all of the variable's rows in one transaction.
        /// </summary>
        private void ObservePropertyChangedEvents(Variable processVariable)
        {
            processVariable.PropertyChanged += (s, args) =>
            {
                try
                {
                    // Update takes only the database lock, not Lock, so a property change on any
                    // thread writes back without entering the repository lock.
                    Update(processVariable);
                }
                catch (Exception e)
                {
                    // Failures are logged and swallowed, so the property setter that raised the
                    // event never sees them, and the object can then differ from its stored rows.
                    Plugin.Logging.Logging.Error("", e);
                }
            };
        }
    }
}
