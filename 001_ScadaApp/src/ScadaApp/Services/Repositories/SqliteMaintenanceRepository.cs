/*
 * Keeps maintenance machines, items and history entries in a local SQLite database, and hands out
 * one shared in-memory object per key through three caches. Each public method takes the
 * repository's Lock first and then the database's lock for the SQL work. Objects loaded or added
 * are subscribed to PropertyChanged, so any later property change writes the whole row back to the
 * database. History entries are cached by their local row id rather than by their server id. Each
 * history entry is stored together with a synchronization_state row, and the flags in that row are
 * what GetUnsynchronizedHistoryEntries filters on.
 */
using System;
using ScadaApp.Services.Repositories;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using ScadaApp.Models;
using ScadaApp.Models.Maintenance;
using FcWebService;
using Microsoft.Data.Sqlite;
using ScadaApp.Customizations.Utility;
using Xamarin.Forms;
using System.ComponentModel;
using ScadaApp.Messages;
using Acr.UserDialogs;

namespace ScadaApp.Services.Repositories
{
    /// <summary>
    /// Repository that combines a per-type cache with SQLite persistence. The cache makes repeated
    /// lookups for the same key return the same object. That matters because each returned object
    /// carries a change handler that writes it back to the database.
    /// </summary>
    class SqliteMaintenanceRepository : IMaintenanceRepository
    {
        /// <summary>
        /// Public so callers can hold it across several repository calls. Monitor locks are
        /// reentrant, so the nested calls inside the class (Get calling Find, Add calling Contains)
        /// do not deadlock on it. The lock order is always this Lock first and then _database.Lock.
        /// </summary>
        public object Lock { get; } = new object();
        /// <summary>
        /// Shared database whose own Lock guards every command created from it. The private helpers
        /// take only that lock, which is also all the change handlers take.
        /// </summary>
        private readonly SqliteDatabase _database;
        /// <summary>
        /// Column list spliced into the SELECT and INSERT statements for maintenance_machine.
        /// Insert(Machine) lists its VALUES in this same order, so adding or reordering a column
        /// here means changing that VALUES list too.
        /// </summary>
        private readonly string _machineFields = @"
id,
plant_tree_node_id,
tag,
name,
inventory_number,
counter_unit,
counter_value,
is_active
";
        /// <summary>
        /// Column list for maintenance_item, used by the SELECTs and by Insert(Item). The order has
        /// to match the VALUES list in Insert(Item).
        /// </summary>
        private readonly string _itemFields = @"
id,
maintenance_machine_id,
outstanding_history_entry_id,
name,
expected_working_time,
planed_user_name,
working_comment,
security_comment,
free_comment,
hint_for_next_execution,
in_work_set_by_user_name,
in_work_since,
progress,
warning_state,
is_active,
timestamp_last_maintaining,
counter_value_last
";
        /// <summary>
        /// Used only in SELECTs that join synchronization_state. The id column is table-qualified
        /// because synchronization_state has its own id column, and the qualified column is still
        /// read back by the name "id". It includes lokal_id, so Insert(HistoryEntry) writes its own
        /// column list instead of using this one.
        /// </summary>
        private readonly string _historyEntryFields = @"
lokal_id,
maintenance_history_entry.id,
maintenance_item_id,
synchronization_state_id,
username,
description,
material_list,
free_comment,
hint_for_next_execution,
counter_value,
timestamp,
needed_time,
status
";

        /// <summary>
        /// Flag columns of synchronization_state, appended to the history entry SELECTs so
        /// ReadHistoryEntry can fill the entry's SynchronizationState from the same row.
        /// </summary>
        private readonly string _synchronizationStateFields = @"
created_localy,
changed_localy,
deleted_localy
";

        /// <summary>
        /// Machines keyed by MachineId. Find and GetActiveMachines return the instance stored here
        /// whenever one exists.
        /// </summary>
        private readonly Cache<MachineId, Machine> _machineCache = new Cache<MachineId, Machine>();
        private readonly Cache<ItemId, Item> _itemCache = new Cache<ItemId, Item>();
        /// <summary>
        /// Keyed by LocalId, the row id assigned on insert, and not by HistoryEntryId. Lookups by
        /// server id alone therefore always query the database first.
        /// </summary>
        private readonly Cache<long, HistoryEntry> _historyEntryCache = new Cache<long, HistoryEntry>();

        public SqliteMaintenanceRepository(SqliteDatabase database)
        {
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        #region Machine related

        /// <summary>
        /// Rejects a machine whose id is already known, either cached or in the database (Contains
        /// goes through Find). Otherwise it inserts the row, subscribes to the machine's changes
        /// and caches it.
        /// </summary>
        public void Add(Machine machine)
        {
            if (machine == null)
            {
                throw new ArgumentNullException(nameof(machine));
            }
            lock (Lock)
            {
                if (Contains(machine.Id))
                {
                    throw new ArgumentException("An element with the same id allready exists in the repository.", nameof(machine));
                }
                // The row must exist before the subscription, because a change handler runs an
                // UPDATE that only affects an existing row.
                Insert(machine);
                ObservePropertyChangedEvents(machine);
                _machineCache.AddOrReplace(machine.Id, machine);
            }
        }

        /// <summary>
        /// Deletes the machine row by id inside both locks. Only the database row is deleted here.
        /// </summary>
        public void Remove(MachineId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        command.CommandText = @"
DELETE FROM
    maintenance_machine
WHERE
    id = @id;
";
                        command.Parameters.Add("@id", (long)id);
                        command.ExecuteNonQuery();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves each id through Get, so a single unknown id throws IndexOutOfRangeException and
        /// no partial result is returned. Find(IEnumerable&lt;ItemId&gt;) skips unknown ids
        /// instead.
        /// </summary>
        public Collection<Machine> Find(IEnumerable<MachineId> ids)
        {
            if (ids == null)
            {
                throw new ArgumentNullException(nameof(ids));
            }
            lock (Lock)
            {
                var result = new Collection<Machine>();
                foreach (var id in ids)
                {
                    result.Add(Get(id));
                }
                return result;
            }
        }

        /// <summary>
        /// Checks the cache first and then the database. A machine loaded from the database is
        /// subscribed to its changes before it is cached.
        /// </summary>
        public Machine Find(MachineId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }
            lock (Lock)
            {
                if (_machineCache.TryGet(id, out Machine machine))
                {
                    return machine;
                }
                machine = FindInDatabase(id);
                if (machine != null)
                {
                    ObservePropertyChangedEvents(machine);
                }
                // If another path already cached this id, GetOrAdd returns that instance, so
                // callers keep sharing one object.
                return _machineCache.GetOrAdd(id, machine);
            }
        }

        /// <summary>
        /// Same lookup as Find, but an unknown id raises IndexOutOfRangeException instead of
        /// returning null.
        /// </summary>
        public Machine Get(MachineId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }
            lock (Lock)
            {
                var machine = Find(id);
                if (machine == null)
                {
                    throw new IndexOutOfRangeException("no machine with the given id was found.");
                }

                return machine;
            }
        }

        /// <summary>
        /// Reads every row with is_active = 1 in a single query. For ids already in the cache, the
        /// cached object is returned and the row's values are not read. Only rows not yet cached
        /// are turned into new Machine objects and subscribed.
        /// </summary>
        public Collection<Machine> GetActiveMachines()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        command.CommandText = @"
SELECT
    " + _machineFields + @"
FROM
    maintenance_machine
WHERE
    is_active = 1;
";
                        using (var reader = command.ExecuteReader())
                        {
                            var result = new Collection<Machine>();
                            while (reader.Read())
                            {
                                // The id is read before the full row so that a cache hit skips
                                // ReadMachine entirely.
                                var id = (MachineId)reader.GetInt64("id");
                                if (_machineCache.TryGet(id, out Machine machine))
                                {
                                    result.Add(machine);
                                }
                                else
                                {
                                    machine = ReadMachine(reader);
                                    ObservePropertyChangedEvents(machine);
                                    result.Add(_machineCache.GetOrAdd(id, machine));
                                }
                            }
                            return result;
                        }
                    }
                }
            }
        }
        #endregion

        #region Item related

        /// <summary>
        /// Same flow as Add(Machine): check for a duplicate through the cache and the database,
        /// insert the row, subscribe, then cache.
        /// </summary>
        public void Add(Item item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            lock (Lock)
            {
                if (Contains(item.Id))
                {
                    throw new ArgumentException("An element with the same id allready exists in the repository.", nameof(item));
                }
                Insert(item);
                ObservePropertyChangedEvents(item);
                _itemCache.AddOrReplace(item.Id, item);
            }
        }

        /// <summary>
        /// Deletes the maintenance_item row by id. The item cache is left as it is.
        /// </summary>
        public void Remove(ItemId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        command.CommandText = @"
DELETE FROM
    maintenance_item
WHERE
    id = @id;
";
                        command.Parameters.Add("@id", (long)id);
                        command.ExecuteNonQuery();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when Find returns null, so callers that get a result
        /// always get an item.
        /// </summary>
        public Item Get(ItemId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                var item = Find(id);
                if (item == null)
                {
                    throw new IndexOutOfRangeException("No item with the given id was found");
                }

                return item;
            }
        }

        /// <summary>
        /// Unknown ids are left out, so the result can be shorter than the input. Example: ids {1,
        /// 2, 3} where only 2 exists gives a one-element collection.
        /// </summary>
        public Collection<Item> Find(IEnumerable<ItemId> ids)
        {
            if (ids == null)
            {
                throw new ArgumentNullException(nameof(ids));
            }
            lock (Lock)
            {
                var result = new Collection<Item>();
                foreach (var id in ids)
                {
                    var item = Find(id);
                    if (item != null)
                    {
                        result.Add(item);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Uses the cache, then the database, and subscribes a freshly loaded item before it enters
        /// the cache, like Find(MachineId).
        /// </summary>
        public Item Find(ItemId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                if (_itemCache.TryGet(id, out Item item))
                {
                    return item;
                }
                item = FindInDatabase(id);
                if (item != null)
                {
                    ObservePropertyChangedEvents(item);
                }
                return _itemCache.GetOrAdd(id, item);
            }
        }

        /// <summary>
        /// Reads every maintenance_item row regardless of is_active. Cached instances are reused by
        /// id, and only uncached rows are built, subscribed and cached.
        /// </summary>
        public Collection<Item> GetAllItems()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        command.CommandText = @"
SELECT
    " + _itemFields + @"
FROM
    maintenance_item;
";
                        using (var reader = command.ExecuteReader())
                        {
                            var result = new Collection<Item>();
                            while (reader.Read())
                            {
                                var id = (ItemId)reader.GetInt64("id");
                                if (_itemCache.TryGet(id, out Item item))
                                {
                                    result.Add(item);
                                }
                                else
                                {
                                    item = ReadItem(reader);
                                    ObservePropertyChangedEvents(item);
                                    result.Add(_itemCache.GetOrAdd(id, item));
                                }
                            }
                            return result;
                        }
                    }
                }
            }
        }
        #endregion

        #region HistoryEntry related
        /// <summary>
        /// Adds the entries one at a time while holding Lock for the whole loop. If one entry
        /// throws, the entries before it stay inserted and the rest are not added.
        /// </summary>
        public void Add(IEnumerable<HistoryEntry> historyEntries)
        {
            if (historyEntries == null)
            {
                throw new ArgumentNullException(nameof(historyEntries));
            }
            lock (Lock)
            {
                foreach (var historyEntry in historyEntries)
                {
                    Add(historyEntry);
                }
            }
        }

        /// <summary>
        /// The duplicate check looks up both LocalId and the server Id. For a new entry whose
        /// LocalId and Id are both 0, the database query matches nothing, because both branches of
        /// its WHERE clause require non-zero values.
        /// </summary>
        public void Add(HistoryEntry historyEntry)
        {
            if (historyEntry == null)
            {
                throw new ArgumentNullException(nameof(historyEntry));
            }

            lock (Lock)
            {
                if (historyEntry == null)
                {
                    throw new ArgumentNullException(nameof(historyEntry));
                }
                if (Contains(historyEntry.LocalId, historyEntry.Id))
                {
                    throw new ArgumentException("An element with the same id allready exists in the repository.", nameof(historyEntry));
                }
                // Insert assigns LocalId from the new row, so the cache key below is only valid
                // after this call.
                Insert(historyEntry);
                ObservePropertyChangedEvents(historyEntry);
                _historyEntryCache.AddOrReplace(historyEntry.LocalId, historyEntry);
            }
        }

        /// <summary>
        /// Find with an IndexOutOfRangeException instead of null when nothing matches either key.
        /// </summary>
        public HistoryEntry Get(long localId, HistoryEntryId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                return Find(localId, id) ?? throw new IndexOutOfRangeException("No HistoryEntry with the given id was found");
            }
        }

        /// <summary>
        /// The cache is consulted by localId only. A cache miss goes to a database query that
        /// matches either the non-zero server id or the non-zero local id.
        /// </summary>
        public HistoryEntry Find(long localId, HistoryEntryId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                if (_historyEntryCache.TryGet(localId, out HistoryEntry historyEntry))
                {
                    return historyEntry;
                }
                historyEntry = FindInDatabase(id, localId);
                if (historyEntry == null)
                {
                    return null;
                }
                ObservePropertyChangedEvents(historyEntry);
                // The entry is cached under the LocalId read from the row, not under the localId
                // argument. A lookup by server id with localId 0 is therefore still cached under
                // the row's real local id.
                return _historyEntryCache.GetOrAdd(historyEntry.LocalId, historyEntry);
            }
        }

        /// <summary>
        /// Always queries the database, because the cache is not keyed by server id. When the row's
        /// LocalId is already cached, GetOrAdd returns that cached object and the freshly read one
        /// is dropped.
        /// </summary>
        public HistoryEntry Find(HistoryEntryId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                HistoryEntry historyEntry = FindInDatabase(id);
                if (historyEntry == null)
                {
                    return null;
                }

                ObservePropertyChangedEvents(historyEntry);
                return _historyEntryCache.GetOrAdd(historyEntry.LocalId, historyEntry);
            }
        }

        /// <summary>
        /// Returns the first joined row for the item whose status equals 1, or null. The result
        /// goes through the same subscribe-and-cache step as the other lookups.
        /// </summary>
        public HistoryEntry FindOpenHistoryEntry(ItemId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                var historyEntry = QueryOpenHisotryEntry(id);
                if (historyEntry == null)
                {
                    return null;
                }

                ObservePropertyChangedEvents(historyEntry);
                return _historyEntryCache.GetOrAdd(historyEntry.LocalId, historyEntry);
            }
        }

        /// <summary>
        /// Loads every entry whose synchronization_state has changed_localy = 1. Entries already
        /// cached under the same LocalId come back as the cached instances.
        /// </summary>
        public Collection<HistoryEntry> GetUnsynchronizedHistoryEntries()
        {
            lock (Lock)
            {
                var result = new Collection<HistoryEntry>();
                foreach (var historyEntry in QueryUnsynchronizedValues())
                {
                    ObservePropertyChangedEvents(historyEntry);
                    result.Add(_historyEntryCache.GetOrAdd(historyEntry.LocalId, historyEntry));
                }
                return result;
            }
        }

        /// <summary>
        /// Counts by running the full GetUnsynchronizedHistoryEntries query, so as a side effect it
        /// also subscribes to and caches every matching entry.
        /// </summary>
        public bool HasUnsynchronizedHistoryEntries()
        {
            lock (Lock)
            {
                return GetUnsynchronizedHistoryEntries().Count != 0;
            }
        }

        /// <summary>
        /// Deletes the entry by LocalId and its synchronization_state row by the state's Id, both
        /// in one command text.
        /// </summary>
        public void Remove(HistoryEntry historyEntry)
        {
            if (historyEntry == null)
            {
                throw new ArgumentNullException(nameof(historyEntry));
            }

            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        command.CommandText = @"
DELETE FROM
    maintenance_history_entry
WHERE
    lokal_id = @localId;

DELETE FROM
    synchronization_state
WHERE
    id = @synchronization_state_id;
";
                        command.Parameters.Add("@localId", historyEntry.LocalId);
                        command.Parameters.Add("@synchronization_state_id", historyEntry.SynchronizationState.Id);
                        command.ExecuteNonQuery();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by server id only. Rows whose server id is the same value are all removed, and
        /// their synchronization_state rows are not touched.
        /// </summary>
        public void Remove(HistoryEntryId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        command.CommandText = @"
DELETE FROM
    maintenance_history_entry
WHERE
    id = @id;
";
                        command.Parameters.Add("@id", (long)id);
                        command.ExecuteNonQuery();
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Empties the three maintenance tables in one command and then drops all cached objects.
        /// Objects already handed out keep their change handlers, and their UPDATEs will match no
        /// row.
        /// </summary>
        public void Clear()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        command.CommandText = @"
DELETE FROM
    maintenance_history_entry;
DELETE FROM
    maintenance_item;
DELETE FROM
    maintenance_machine;
";
                        command.ExecuteNonQuery();
                    }
                }
                // The caches are cleared after the DELETEs. If the DELETE command throws, this
                // step is skipped and the caches keep their contents.
                _historyEntryCache.Clear();
                _itemCache.Clear();
                _machineCache.Clear();
            }
        }

        /// <summary>
        /// Every PropertyChanged event rewrites the full machine row. Errors are logged and not
        /// rethrown, so a failed write does not surface to the code that set the property.
        /// </summary>
        private void ObservePropertyChangedEvents(Machine machine)
        {
            machine.PropertyChanged += (sender, e) =>
            {
                try
                {
                    Update(machine);
                }
                catch (Exception ex)
                {
                    Plugin.Logging.Logging.Error("", ex);
                }
            };
        }

        /// <summary>
        /// Same write-back on change as for machines, using Update(Item).
        /// </summary>
        private void ObservePropertyChangedEvents(Item item)
        {
            item.PropertyChanged += (sender, e) =>
            {
                try
                {
                    Update(item);
                }
                catch (Exception ex)
                {
                    Plugin.Logging.Logging.Error("", ex);
                }
            };
        }

        /// <summary>
        /// Subscribes both the entry and its SynchronizationState object. A change to the entry
        /// runs Update, which also rewrites the state row. A change to the state only runs
        /// CreateOrUpdate.
        /// </summary>
        private void ObservePropertyChangedEvents(HistoryEntry entry)
        {
            entry.PropertyChanged += (sender, e) =>
            {
                try
                {
                    Update(entry);
                }
                catch (Exception ex)
                {
                    Plugin.Logging.Logging.Error("", ex);
                }
            };
            ObservePropertyChangedEvents(entry.SynchronizationState);
        }

        /// <summary>
        /// A change to any synchronization flag re-saves the state row through INSERT OR REPLACE
        /// and stores the returned rowid in state.Id.
        /// </summary>
        private void ObservePropertyChangedEvents(SynchronizationState synchronizationState)
        {
            synchronizationState.PropertyChanged += (sender, e) =>
            {
                try
                {
                    CreateOrUpdate(synchronizationState);
                }
                catch (Exception ex)
                {
                    Plugin.Logging.Logging.Error("", ex);
                }
            };
        }

        /// <summary>
        /// Reads at most one row. If several rows shared the id, only the first returned row would
        /// be used.
        /// </summary>
        private Machine FindInDatabase(MachineId id)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    " + _machineFields + @"
FROM
    maintenance_machine
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)id);
                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return null;
                        }

                        return ReadMachine(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Single-row lookup for an item by id. It returns null when no row matches.
        /// </summary>
        private Item FindInDatabase(ItemId id)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    " + _itemFields + @"
FROM
    maintenance_item
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)id);
                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return null;
                        }

                        return ReadItem(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Goes through Find, so a successful check also loads and caches the entry as a side
        /// effect.
        /// </summary>
        private bool Contains(long localId, HistoryEntryId id)
        {
            return Find(localId, id) != null;
        }

        /// <summary>
        /// Matches a row by server id or by local id. A value of 0 matches nothing, because each
        /// branch also requires the column to be non-zero. Example: id 0 with localId 7 finds the
        /// row with lokal_id 7, while id 12 with localId 0 finds the row whose id is 12. Only the
        /// first returned row is read.
        /// </summary>
        private HistoryEntry FindInDatabase(HistoryEntryId id, long localId = 0)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    " + _historyEntryFields + @",
    " + _synchronizationStateFields + @"
FROM
    maintenance_history_entry
INNER JOIN
    synchronization_state
ON
    synchronization_state.id = synchronization_state_id
WHERE (
    maintenance_history_entry.id != 0
AND
    maintenance_history_entry.id = @id
)
OR
(
    maintenance_history_entry.lokal_id != 0
AND
    maintenance_history_entry.lokal_id = @local_id
);
";
                    command.Parameters.Add("@id", (long?)id);
                    command.Parameters.Add("@local_id", localId);

                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return null;
                        }

                        return ReadHistoryEntry(reader);
                    }
                }
            }
        }

        /// <summary>
        /// The INNER JOIN drops any history row that has no matching synchronization_state row.
        /// </summary>
        private HistoryEntry QueryOpenHisotryEntry(ItemId id)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    " + _historyEntryFields + @",
    " + _synchronizationStateFields + @"
FROM
    maintenance_history_entry
INNER JOIN
    synchronization_state
ON
    synchronization_state_id = synchronization_state.id
WHERE
    maintenance_item_id = @id
AND
    status = @status
";
                    command.Parameters.Add("@id", (long)id);
                    // Only rows whose status column equals 1 are returned. The first such row for
                    // the item wins.
                    command.Parameters.Add("@status", 1);
                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return null;
                        }

                        return ReadHistoryEntry(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Reads all matching rows into a list, without consulting the cache. The public caller
        /// decides which instances to keep.
        /// </summary>
        private Collection<HistoryEntry> QueryUnsynchronizedValues()
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    " + _historyEntryFields + @",
    " + _synchronizationStateFields + @"
FROM
    maintenance_history_entry
INNER JOIN
    synchronization_state
ON
    synchronization_state_id = synchronization_state.id
WHERE
    synchronization_state.changed_localy = 1;
";

                    using (var reader = command.ExecuteReader())
                    {
                        var result = new Collection<HistoryEntry>();
                        while (reader.Read())
                        {
                            result.Add(ReadHistoryEntry(reader));
                        }
                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Goes through Find, so checking for an id can load and cache the machine from the
        /// database.
        /// </summary>
        private bool Contains(MachineId id)
        {
            return Find(id) != null;
        }

        /// <summary>
        /// The VALUES placeholders follow the column order of _machineFields.
        /// </summary>
        private void Insert(Machine machine)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    maintenance_machine(" + _machineFields + @")

VALUES
    (@id, @plant_tree_node_id, @tag, @name, @inventory_number, @counter_unit, @counter_value, @is_active)
";

                    command.Parameters.Add("@id", (long)machine.Id);
                    command.Parameters.Add("@plant_tree_node_id", (long)machine.PlantTreeNodeId);
                    command.Parameters.Add("@tag", machine.Tag);
                    command.Parameters.Add("@name", machine.Name);
                    command.Parameters.Add("@inventory_number", machine.InventoryNumber);
                    command.Parameters.Add("@counter_unit", machine.CounterUnit);
                    command.Parameters.Add("@counter_value", machine.CounterValue);
                    command.Parameters.Add("@is_active", machine.IsActive);
                    command.ExecuteNonQuery();
                    return;
                }
            }
        }

        /// <summary>
        /// Rewrites every column of the machine row, keyed by id. A change to machine.Id itself
        /// would update a different row, or no row at all.
        /// </summary>
        private void Update(Machine machine)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    maintenance_machine
SET
    plant_tree_node_id = @plant_tree_node_id,
    tag = @tag,
    name = @name,
    inventory_number = @inventory_number,
    counter_unit = @counter_unit,
    counter_value = @counter_value,
    is_active = @is_active
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)machine.Id);
                    command.Parameters.Add("@plant_tree_node_id", (long)machine.PlantTreeNodeId);
                    command.Parameters.Add("@tag", machine.Tag);
                    command.Parameters.Add("@name", machine.Name);
                    command.Parameters.Add("@inventory_number", machine.InventoryNumber);
                    command.Parameters.Add("@counter_unit", machine.CounterUnit);
                    command.Parameters.Add("@counter_value", machine.CounterValue);
                    command.Parameters.Add("@is_active", machine.IsActive);
                    command.ExecuteNonQuery();
                    return;
                }
            }
        }

        /// <summary>
        /// Goes through Find, so checking for an id can load and cache the item from the database.
        /// </summary>
        private bool Contains(ItemId id)
        {
            return Find(id) != null;
        }

        /// <summary>
        /// The placeholder order matches _itemFields. The warning state is stored as its integer
        /// value, and ReadItem casts it back to WarningStates.
        /// </summary>
        private void Insert(Item item)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    maintenance_item(" + _itemFields + @")
VALUES (
    @id,
    @maintenance_machine_id,
    @outstanding_history_entry_id,
    @name,
    @expected_working_time,
    @planed_user_name,
    @working_comment,
    @security_comment,
    @free_comment,
    @hint_for_next_execution,
    @in_work_set_by_user_name,
    @in_work_since,
    @progress,
    @warning_state,
    @is_active,
    @timestamp_last_maintaining,
    @counter_value_last);
";

                    command.Parameters.Add("@id", (long)item.Id);
                    command.Parameters.Add("@maintenance_machine_id", (long)item.MachineId);
                    command.Parameters.Add("@outstanding_history_entry_id", (long)item.OutstandingHistoryEntryId);
                    command.Parameters.Add("@name", item.Name);
                    command.Parameters.Add("@expected_working_time", item.ExpectedWorkingTime);
                    command.Parameters.Add("@planed_user_name", item.PlanedUserName);
                    command.Parameters.Add("@working_comment", item.WorkingComment);
                    command.Parameters.Add("@security_comment", item.SecurityComment);
                    command.Parameters.Add("@free_comment", item.FreeComment);
                    command.Parameters.Add("@hint_for_next_execution", item.HintForNextExecution);
                    command.Parameters.Add("@in_work_set_by_user_name", item.InWorkSetByUserName);
                    command.Parameters.Add("@in_work_since", item.InWorkSince);
                    command.Parameters.Add("@progress", item.Progress);
                    command.Parameters.Add("@warning_state", (int)item.WarningState);
                    command.Parameters.Add("@is_active", item.IsActive);
                    command.Parameters.Add("@timestamp_last_maintaining", item.TimestampLastMaintaining);
                    command.Parameters.Add("@counter_value_last", item.CounterValueLast);
                    command.ExecuteNonQuery();
                    return;
                }
            }
        }

        /// <summary>
        /// Full-row UPDATE of the item keyed by id, triggered by any PropertyChanged on the item.
        /// </summary>
        private void Update(Item item)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    maintenance_item
SET
    maintenance_machine_id = @maintenance_machine_id,
    outstanding_history_entry_id = @outstanding_history_entry_id,
    name = @name,
    expected_working_time = @expected_working_time,
    planed_user_name = @planed_user_name,
    working_comment = @working_comment,
    security_comment = @security_comment,
    free_comment = @free_comment,
    hint_for_next_execution = @hint_for_next_execution,
    in_work_set_by_user_name = @in_work_set_by_user_name,
    in_work_since = @in_work_since,
    progress = @progress,
    warning_state = @warning_state,
    is_active = @is_active,
    timestamp_last_maintaining = @timestamp_last_maintaining,
    counter_value_last = @counter_value_last
WHERE    
    id = @id;
";

                    command.Parameters.Add("@id", (long)item.Id);
                    command.Parameters.Add("@maintenance_machine_id", (long)item.MachineId);
                    command.Parameters.Add("@outstanding_history_entry_id", (long)item.OutstandingHistoryEntryId);
                    command.Parameters.Add("@name", item.Name);
                    command.Parameters.Add("@expected_working_time", item.ExpectedWorkingTime);
                    command.Parameters.Add("@planed_user_name", item.PlanedUserName);
                    command.Parameters.Add("@working_comment", item.WorkingComment);
                    command.Parameters.Add("@security_comment", item.SecurityComment);
                    command.Parameters.Add("@free_comment", item.FreeComment);
                    command.Parameters.Add("@hint_for_next_execution", item.HintForNextExecution);
                    command.Parameters.Add("@in_work_set_by_user_name", item.InWorkSetByUserName);
                    command.Parameters.Add("@in_work_since", item.InWorkSince);
                    command.Parameters.Add("@progress", item.Progress);
                    command.Parameters.Add("@warning_state", (int)item.WarningState);
                    command.Parameters.Add("@is_active", item.IsActive);
                    command.Parameters.Add("@timestamp_last_maintaining", item.TimestampLastMaintaining);
                    command.Parameters.Add("@counter_value_last", item.CounterValueLast);
                    command.ExecuteNonQuery();
                    return;
                }
            }
        }

        /// <summary>
        /// The synchronization state is saved first so that its Id is assigned before it is used as
        /// synchronization_state_id in the INSERT below.
        /// </summary>
        private void Insert(HistoryEntry historyEntry)
        {
            lock (_database.Lock)
            {
                CreateOrUpdate(historyEntry.SynchronizationState);
                using (SqliteCommand command = _database.CreateCommand())
                {
                    // lokal_id is left out of the column list. The SELECT last_insert_rowid() in
                    // the same command text returns the rowid of the new row.
                    command.CommandText = @"
INSERT INTO
    maintenance_history_entry(
        id,
        maintenance_item_id,
        synchronization_state_id,
        username,
        description,
        material_list,
        free_comment,
        hint_for_next_execution,
        counter_value,
        timestamp,
        needed_time,
        status)
VALUES (
    @id,
    @maintenance_item_id,
    @synchronization_state_id,
    @username,
    @description,
    @material_list,
    @free_comment,
    @hint_for_next_execution,
    @counter_value,
    @timestamp,
    @needed_time,
    @status);

SELECT
    last_insert_rowid();
";
                    command.Parameters.Add("@id", (long)historyEntry.Id);
                    command.Parameters.Add("@maintenance_item_id", (long)historyEntry.ItemId);
                    command.Parameters.Add("@synchronization_state_id", historyEntry.SynchronizationState.Id);
                    command.Parameters.Add("@username", historyEntry.Username);
                    command.Parameters.Add("@material_list", historyEntry.MaterialList);
                    command.Parameters.Add("@description", historyEntry.Description);
                    command.Parameters.Add("@hint_for_next_execution", historyEntry.HintForNextExecution);
                    command.Parameters.Add("@free_comment", historyEntry.FreeComment);
                    command.Parameters.Add("@counter_value", historyEntry.CounterValue);
                    // The timestamp is written as UTC ticks, a 64-bit integer.
                    command.Parameters.Add("@timestamp", historyEntry.Timestamp.UtcTicks);
                    command.Parameters.Add("@needed_time", historyEntry.NeededTime);
                    command.Parameters.Add("@status", (int)historyEntry.Status);
                    // The returned rowid becomes LocalId, which Update, Remove and the cache then
                    // use as the entry's key.
                    historyEntry.LocalId = (long)command.ExecuteScalar();
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the entry columns, keyed by lokal_id, and the state flags, keyed by the state's
        /// Id, in one command. It then re-saves the state with CreateOrUpdate, which also writes
        /// the rowid back into the state's Id.
        /// </summary>
        private void Update(HistoryEntry historyEntry)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    maintenance_history_entry
SET
    id = @id,
    maintenance_item_id = @maintenance_item_id,
    username = @username,
    description = @description,
    material_list = @material_list,
    free_comment = @free_comment,
    hint_for_next_execution = @hint_for_next_execution,
    counter_value = @counter_value,
    timestamp = @timestamp,
    needed_time = @needed_time,
    status = @status
WHERE
    lokal_id = @lokal_id;

UPDATE
    synchronization_state
SET
    created_localy = @createdLocaly,
    changed_localy = @changedLocaly,
    deleted_localy = @deletedLocaly
WHERE
    id = @synchronization_state_id;
";
                    command.Parameters.Add("@lokal_id", historyEntry.LocalId);
                    command.Parameters.Add("@id", (long)historyEntry.Id);
                    command.Parameters.Add("@maintenance_item_id", (long)historyEntry.ItemId);
                    command.Parameters.Add("@username", historyEntry.Username);
                    command.Parameters.Add("@material_list", historyEntry.MaterialList);
                    command.Parameters.Add("@description", historyEntry.Description);
                    command.Parameters.Add("@hint_for_next_execution", historyEntry.HintForNextExecution);
                    command.Parameters.Add("@free_comment", historyEntry.FreeComment);
                    command.Parameters.Add("@counter_value", historyEntry.CounterValue);
                    command.Parameters.Add("@timestamp", historyEntry.Timestamp.UtcTicks);
                    command.Parameters.Add("@needed_time", historyEntry.NeededTime);
                    command.Parameters.Add("@status", (int)historyEntry.Status);
                    command.Parameters.Add("@createdLocaly", historyEntry.SynchronizationState.CreatedLocaly);
                    command.Parameters.Add("@changedLocaly", historyEntry.SynchronizationState.ChangedLocaly);
                    command.Parameters.Add("@deletedLocaly", historyEntry.SynchronizationState.DeletedLocaly);
                    command.Parameters.Add("@synchronization_state_id", historyEntry.SynchronizationState.Id);
                    command.ExecuteNonQuery();
                }
                CreateOrUpdate(historyEntry.SynchronizationState);
            }
        }
        /// <summary>
        /// An Id equal to its default value (0) is sent as NULL. The rowid reported by
        /// last_insert_rowid is then written into state.Id, whether the statement inserted a new
        /// row or replaced an existing one.
        /// </summary>
        private void CreateOrUpdate(SynchronizationState state)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT OR REPLACE INTO
    synchronization_state(
        id,
        created_localy,
        changed_localy,
        deleted_localy
    )
VALUES
    (@id, @created_localy, @changed_localy, @deleted_localy);

SELECT
    last_insert_rowid();
";
                    // The cast to long? is needed so the conditional expression can yield either
                    // the Id or a null value.
                    command.Parameters.Add("@id", state.Id != default ? (long?)state.Id : default(long?));
                    command.Parameters.Add("@created_localy", state.CreatedLocaly);
                    command.Parameters.Add("@changed_localy", state.ChangedLocaly);
                    command.Parameters.Add("@deleted_localy", state.DeletedLocaly);
                    state.Id = (long)command.ExecuteScalar();
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the MaintenanceMachine data object from the current row and wraps it in a
        /// Machine. The column names must match those selected by _machineFields.
        /// </summary>
        private Machine ReadMachine(SqliteDataReader reader)
        {
            return new Machine(new MaintenanceMachine
            {
                ID = reader.GetInt64("id"),
                PlantTreeNodeID = reader.GetInt64("plant_tree_node_id"),
                Tag = reader.GetString("tag"),
                Name = reader.GetString("name"),
                InventoryNumber = reader.GetString("inventory_number"),
                CounterUnit = reader.GetString("counter_unit"),
                CounterValue = reader.GetDouble("counter_value"),
                IsActive = reader.GetBoolean("is_active")
            });
        }

        /// <summary>
        /// Fills a MaintenanceItem from the current row. in_work_since is read as a nullable date,
        /// while timestamp_last_maintaining is read into TimestampLast as a plain date.
        /// </summary>
        private Item ReadItem(SqliteDataReader reader)
        {
            return new Item(new MaintenanceItem
            {
                ID = reader.GetInt64("id"),
                MachineID = reader.GetInt64("maintenance_machine_id"),
                OutstandingHistoryEntryID = reader.GetInt64("outstanding_history_entry_id"),
                Name = reader.GetString("name"),
                ExpectedWorkingTime = reader.GetDouble("expected_working_time"),
                PlanedUserName = reader.GetString("planed_user_name"),
                WorkingComment = reader.GetString("working_comment"),
                SecurityComment = reader.GetString("security_comment"),
                FreeComment = reader.GetString("free_comment"),
                HintForNextExecution = reader.GetString("hint_for_next_execution"),
                InWorkSetByUserName = reader.GetString("in_work_set_by_user_name"),
                InWorkSince = reader.GetNullableDateTime("in_work_since"),
                Progress = reader.GetDouble("progress"),
                WarningState = (WarningStates)reader.GetInt32("warning_state"),
                IsActive = reader.GetBoolean("is_active"),
                TimestampLast = reader.GetDateTime("timestamp_last_maintaining"),
                CounterValueLast = reader.GetDouble("counter_value_last")
            });
        }

        /// <summary>
        /// Builds an entry from the joined row. The id column read here is the qualified
        /// maintenance_history_entry.id.
        /// </summary>
        private HistoryEntry ReadHistoryEntry(SqliteDataReader reader)
        {
            var id = (HistoryEntryId)reader.GetInt64("id");

            var historyEntry = new HistoryEntry(new MaintenanceHistoryEntry
            {
                ID = (long)id,
                MaintenanceItemID = reader.GetInt64("maintenance_item_id"),
                Timestamp = reader.GetDateTime("timestamp"),
                UserName = reader.GetString("username"),
                Description = reader.GetString("description"),
                MaterialList = reader.GetString("material_list"),
                FreeComment = reader.GetString("free_comment"),
                HintForNextExecution = reader.GetString("hint_for_next_execution"),
                CounterValue = reader.GetDouble("counter_value"),
                NeededTime = reader.GetDouble("needed_time"),
                Status = reader.GetInt32("status")
            });
            // LocalId and the synchronization fields are set after construction from the lokal_id,
            // synchronization_state_id and flag columns of the same row. The state's Id comes from
            // the history table's foreign key, not from synchronization_state.id.
            historyEntry.LocalId = reader.GetInt64("lokal_id");
            historyEntry.SynchronizationState.Id = reader.GetInt64("synchronization_state_id");
            historyEntry.SynchronizationState.CreatedLocaly = reader.GetBoolean("created_localy");
            historyEntry.SynchronizationState.ChangedLocaly = reader.GetBoolean("changed_localy");
            historyEntry.SynchronizationState.DeletedLocaly = reader.GetBoolean("deleted_localy");
            return historyEntry;
        }
    }
}
