/*
 * Stores variable lists (an id, a name, an owner and an ordered sequence of variable ids) in two
 * SQLite tables, a header table and an item table. It also keeps in-memory instances in a cache
 * keyed by list id. Reads from Find and GetAll build lists through ReadList, which hands back the
 * cached instance when one exists. Newly built instances get a PropertyChanged handler that
 * rewrites the whole list through Update. Insert and Update each write the header row and then one
 * item row per variable, all inside one transaction. Where both locks are needed, the repository
 * Lock is taken before the database Lock.
 */
using System;
using System.Collections.ObjectModel;

using Microsoft.Data.Sqlite;

using Plugin.Logging;

using ScadaApp.Customizations.Utility;
using ScadaApp.Models.Core;

namespace ScadaApp.Services.Repositories
{
    /// <summary>
    /// Repository for storing <see cref="VariableList"/> instances.
    /// </summary>
    public class SqliteVariableListRepository : IVariableListRepository
    {
        /// <summary>
        /// Every query here runs while holding this object's Lock; ReadList and GetItems nest that
        /// lock inside callers that already hold it, which works because C# locks are re-entrant on
        /// the same thread.
        /// </summary>
        private readonly SqliteDatabase _database;

        /// <summary>
        /// Get synchronisation object.
        /// </summary>
        public object Lock { get; } = new object();

        /// <summary>
        /// Contains all variable lists that are served from the cache.
        /// </summary>
        private readonly Cache<VariableListId, VariableList> _listCache =
            new Cache<VariableListId, VariableList>();

        /// <summary>
        /// Initializes a new instance of the <see cref="SqliteVariableListRepository"/> class.
        /// </summary>
        /// <param name="database">The database used for storage.</param>
        public SqliteVariableListRepository(SqliteDatabase database)
        {
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        /// <summary>
        /// Adds a list to the repository.
        /// </summary>
        /// <param name="list">The new list.</param>
        public void Add(VariableList list)
        {
            if (list == null) { throw new ArgumentNullException(nameof(list)); }

            lock (Lock)
            {
                // Contains goes through Find, so this check also loads a matching database row
                // into the cache, and an id that exists only in the database is rejected as a
                // duplicate.
                if (Contains(list.Id))
                {
                    throw new ArgumentException(
                        "A list with the same id allready exists in the repository.", nameof(list));
                }

                // The rows are written before subscribing and caching, so if Insert throws, the
                // list is neither observed nor cached.
                Insert(list);
                ObservePropertyChangedEvents(list);

                // AddOrReplace makes the caller's instance the cached one, so later Find and
                // GetAll calls return this same object.
                _listCache.AddOrReplace(list.Id, list);
            }
        }

        /// <summary>
        /// Get all lists in repository.
        /// </summary>
        /// <returns>All lists in repository.</returns>
        public Collection<VariableList> GetAll()
        {
            // The repository Lock is taken before the database Lock, the same order used by Remove
            // and Clear.
            lock (Lock)
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText =
                        @"
SELECT
    id,
    name,
    owner
FROM
    process_variable_list
ORDER BY
    name ASC;
";
                    // Rows arrive sorted by name, and each goes through ReadList, so lists that
                    // are already cached are returned as the cached instances rather than new
                    // copies.
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        var lists = new Collection<VariableList>();
                        while (reader.Read())
                        {
                            lists.Add(ReadList(reader));
                        }
                        return lists;
                    }
                }
            }
        }

        /// <summary>
        /// Finds a list.
        /// </summary>
        /// <param name="id">The lists identifier.</param>
        /// <returns>The list with the specified id or <c>null</c> if not found.</returns>
        public VariableList Find(VariableListId id)
        {
            if (id == null) { throw new ArgumentNullException(nameof(id)); }

            lock (Lock)
            {
                // A cache hit skips the database entirely.
                if (_listCache.TryGet(id, out VariableList list)) { return list; }

                // FindInDatabase builds the list through ReadList, which itself consults and fills
                // the cache; a missing row yields null.
                list =
                    FindInDatabase(id);
                if (list != null) { ObservePropertyChangedEvents(list); }

                return _listCache.GetOrAdd(id, list);
            }
        }

        /// <summary>
        /// Removes a list.
        /// </summary>
        /// <param name="id">The lists identifier.</param>
        public void Remove(VariableListId id)
        {
            if (id == null) { throw new ArgumentNullException(nameof(id)); }

            lock (Lock)
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    // Only header rows are deleted here; the cache entry is dropped afterwards so
                    // that a later Find goes back to the database.
                    command.CommandText =
                        @"
DELETE FROM
    process_variable_list
WHERE
    id = @id
";
                    command.Parameters.Add("@id", (long)id);

                    command.ExecuteNonQuery();
                }

                _listCache.Remove(id);
            }
        }

        /// <summary>
        /// Clears entire repository for all lists.
        /// </summary>
        public void Clear()
        {
            lock (Lock)
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText =
                        @"
DELETE FROM process_variable_list;";

                    command.ExecuteNonQuery();
                }

                // The cache is cleared only after the DELETE succeeds; if ExecuteNonQuery throws,
                // the cached lists remain.
                _listCache.Clear();
            }
        }

        /// <summary>
        /// Observes property change events.
        /// </summary>
        /// <param name="list">The list that should be observed.</param>
        private void ObservePropertyChangedEvents(VariableList list)
        {
            // Any property change rewrites the whole list (name, owner and every item) through
            // Update; the handler uses the captured list, not the sender.
            list.PropertyChanged += (s, args) =>
            {
                try
                {
                    Update(list);
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so whoever raised PropertyChanged never
                    // sees it; the in-memory list and the stored rows can then differ until a
                    // later change is written successfully.
                    Logging.Error("", ex);
                }
            };
        }

        /// <summary>
        /// Checks whether the repository contains a specific list.
        /// </summary>
        /// <param name="id">The lists unique key.</param>
        /// <returns><c>true</c> if the list is contained in the repository; <c>false</c> otherwise.</returns>
        private bool Contains(VariableListId id)
        {
            // Because this uses Find, a list present only in the database is loaded, observed and
            // cached as a side effect of the check.
            return Find(id) != null;
        }

        /// <summary>
        /// Insert a new VariableList to the database.
        /// </summary>
        /// <param name="list">The item.</param>
        private void Insert(VariableList list)
        {
            lock (_database.Lock)
            {
                // If any statement throws, the transaction is disposed without reaching Commit,
                // which rolls back the header row and any item rows written so far.
                using (SqliteTransaction transaction = _database.BeginTransaction())
                using (SqliteCommand command = _database.CreateCommand())
                using (SqliteCommand itemCommand = _database.CreateCommand())
                {
                    command.CommandText =
                        @"
INSERT INTO
    process_variable_list(
    id,
    name,
    owner
    )
VALUES
    (@id, @name, @owner);
";
                    itemCommand.CommandText =
                        @"
INSERT INTO
    process_variable_list_item(
    list_id,
    process_variable_id,
    item_index
    )
VALUES
    (@listId, @pvId, @index);
";

                    command.Parameters.Add("@id", (long)list.Id);
                    command.Parameters.Add("@name", list.Name);
                    command.Parameters.Add("@owner", list.Owner);
                    command.ExecuteNonQuery();

                    // Items.
                    itemCommand.Parameters.Add("@listId", (long)list.Id);
                    // The value parameters are created once without values and reused for every
                    // item; the loop reaches them by position (1 is @pvId, 2 is @index), so the
                    // order of these Add calls must not change.
                    itemCommand.Parameters.Add("@pvId", default(SqliteType));
                    itemCommand.Parameters.Add("@index", default(SqliteType));

                    int index = 0;

                    // item_index is the 0-based position in list.Variables; for variables [7, 3,
                    // 9] the rows are (id, 7, 0), (id, 3, 1) and (id, 9, 2), and GetItems reads
                    // them back in that order.
                    foreach (VariableId variableId in list.Variables)
                    {
                        itemCommand.Parameters[1].Value = (long)variableId;
                        itemCommand.Parameters[2].Value = index++;

                        itemCommand.ExecuteNonQuery();
                    }

                    // Commit is reached only after every item row has been written.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Finds variable list in the database.
        /// </summary>
        /// <param name="id">List id.</param>
        /// <returns>Found variable list.</returns>
        private VariableList FindInDatabase(VariableListId id)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText =
                        @"
SELECT
    id,
    name,
    owner
FROM
    process_variable_list
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)id);

                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // Only the first matching row is read; when none matches, null is
                        // returned.
                        return reader.Read() ? ReadList(reader) : null;
                    }
                }
            }
        }

        /// <summary>
        /// Reads a variable list from the output of the reader (or cache).
        /// </summary>
        /// <param name="reader">Reader to read from.</param>
        /// <returns>Variable list.</returns>
        private VariableList ReadList(SqliteDataReader reader)
        {
            var listId = new VariableListId((long)reader.GetInt64("id"));
            string name = reader.GetString("name");
            string owner = reader.GetString("owner");

            // The items are queried while the caller's reader is still open, and the query runs
            // whether or not the list turns out to be cached.
            Collection<VariableId> variables = GetItems(listId);

            // An already cached instance takes precedence: the name, owner and items just read are
            // discarded, and the caller gets the existing object with its in-memory state.
            if (_listCache.TryGet(listId, out VariableList list))
            {
                return list;
            }

            list = new VariableList(listId, name, owner, variables);
            // A new instance is subscribed before it is cached, so later changes to it are written
            // back.
            ObservePropertyChangedEvents(list);

            return _listCache.GetOrAdd(listId, list);
        }

        /// <summary>
        /// Gets all variable list items in a variable list.
        /// </summary>
        /// <param name="id">The list id.</param>
        /// <returns>All items in list.</returns>
        private Collection<VariableId> GetItems(VariableListId id)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText =
                        @"
SELECT
    process_variable_id
FROM
    process_variable_list_item
WHERE
    list_id = @id
ORDER BY
    item_index ASC;
";
                    command.Parameters.Add("@id", (long)id);

                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // Sorting by item_index restores the sequence written by Insert and
                        // Update.
                        var references = new Collection<VariableId>();
                        while (reader.Read())
                        {
                            references.Add(new VariableId(reader.GetInt64("process_variable_id")));
                        }
                        return references;
                    }
                }
            }
        }

        /// <summary>
        /// Updates a variable list in the database.
        /// </summary>
        /// <param name="list">The variable list.</param>
        private void Update(VariableList list)
        {
            lock (_database.Lock)
            {
                using (SqliteTransaction transaction = _database.BeginTransaction())
                using (SqliteCommand command = _database.CreateCommand())
                using (SqliteCommand itemCommand = _database.CreateCommand())
                {
                    // The DELETE after the UPDATE removes every item row of the list, and the loop
                    // below writes them all again from index 0, so stored items are replaced as a
                    // whole rather than patched.
                    command.CommandText =
                        @"
UPDATE
    process_variable_list
SET
    name = @name,
    owner = @owner
WHERE
    id = @id;

DELETE FROM
    process_variable_list_item
WHERE
    list_id = @id
";
                    itemCommand.CommandText =
                        @"
INSERT INTO
    process_variable_list_item(
    list_id,
    process_variable_id,
    item_index
    )
VALUES
    (@listId, @pvId, @index);
";

                    command.Parameters.Add("@id", (long)list.Id);
                    command.Parameters.Add("@name", list.Name);
                    command.Parameters.Add("@owner", list.Owner);
                    command.ExecuteNonQuery();

                    // Items
                    itemCommand.Parameters.Add("@listId", (long)list.Id);
                    // As in Insert, these placeholders are set by position inside the loop.
                    itemCommand.Parameters.Add("@pvId", default(SqliteType));
                    itemCommand.Parameters.Add("@index", default(SqliteType));

                    int index = 0;

                    foreach (VariableId variableId in list.Variables)
                    {
                        itemCommand.Parameters[1].Value = (long)variableId;
                        itemCommand.Parameters[2].Value = index++;

                        itemCommand.ExecuteNonQuery();
                    }

                    // The name, owner and items change together, or, if anything throws before
                    // this point, not at all.
                    transaction.Commit();
                }
            }
        }
    }
}
