/*
 * Keeps plant tree nodes in a SQLite table and hands out node objects through an in-memory cache
 * keyed by node id. Each public method takes the repository's Lock before the database's Lock, and
 * the private helpers take only the database lock, so the two are always acquired in the same
 * order. Before a node is first passed to the cache, a PropertyChanged handler is attached to it,
 * so later property edits are written back to its row. The root node is not marked in the node
 * table; its id is stored in the meta row with id 1.
 */
using ScadaApp.Customizations.Utility;
using ScadaApp.Models.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ScadaApp.Services.Repositories
{
    internal class SqlitePlantTreeNodeRepository : IPlantTreeNodeRepository
    {
        /// <summary>
        /// Shared with other code through its own Lock, which every query here holds while its
        /// command runs.
        /// </summary>
        private readonly SqliteDatabase _database;

        /// <summary>
        /// Public so that a caller can hold it across several calls; Monitor locks are reentrant,
        /// so methods here can call each other while it is held.
        /// </summary>
        public object Lock { get; } = new object();

        private readonly Cache<PlantTreeNodeId, PlantTreeNode>
            _plantTreeNodeCache = new Cache<PlantTreeNodeId, PlantTreeNode>();

        public SqlitePlantTreeNodeRepository(SqliteDatabase database)
        {
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        /// <summary>
        /// Throws if a node with the same id is already found, either in the cache or in the table.
        /// The row is inserted before the handler is attached and the node is cached, so a failing
        /// INSERT leaves neither behind.
        /// </summary>
        public void Add(PlantTreeNode plantTreeNode)
        {
            if (plantTreeNode == null)
            {
                throw new ArgumentNullException(nameof(plantTreeNode));
            }

            lock (Lock)
            {
                // Contains goes through Find, so an existing node that was not cached yet is
                // loaded, gets a handler and is cached before the exception is thrown.
                if (Contains(plantTreeNode.Id))
                {
                    throw new ArgumentException(
                        "A PlantTreeNode with the same id allready exists in the repository.",
                        nameof(plantTreeNode)
                    );
                }

                Insert(plantTreeNode);
                ObservePropertyChangedEvents(plantTreeNode);
                _plantTreeNodeCache.AddOrReplace(plantTreeNode.Id, plantTreeNode);
            }
        }

        /// <summary>
        /// Queries the table on every call and does not check the cache first; the returned object
        /// is the result of the cache's GetOrAdd, not necessarily the freshly read one.
        /// </summary>
        public PlantTreeNode FindRootNode()
        {
            lock (Lock)
            {
                PlantTreeNode plantTreeNode = FindRootInDatabase();

                if (plantTreeNode != null)
                {
                    ObservePropertyChangedEvents(plantTreeNode);

                    return _plantTreeNodeCache
                        .GetOrAdd(plantTreeNode.Id, plantTreeNode);
                }

                return null;
            }
        }

        /// <summary>
        /// Checks the cache first and only reads the table on a miss.
        /// </summary>
        public PlantTreeNode Find(PlantTreeNodeId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                if (_plantTreeNodeCache.TryGet(id, out PlantTreeNode cachedPlantTreeNode))
                {
                    return cachedPlantTreeNode;
                }

                PlantTreeNode plantTreeNode = FindInDatabase(id);

                if (plantTreeNode != null)
                {
                    ObservePropertyChangedEvents(plantTreeNode);
                }

                return _plantTreeNodeCache.GetOrAdd(id, plantTreeNode);
            }
        }

        /// <summary>
        /// The result follows the order of ids. Ids with no node are skipped silently, and an id
        /// given twice appears twice.
        /// </summary>
        public Collection<PlantTreeNode> Find(IEnumerable<PlantTreeNodeId> ids)
        {
            if (ids == null)
            {
                throw new ArgumentNullException(nameof(ids));
            }

            lock (Lock)
            {
                var plantTreeNodes = new Collection<PlantTreeNode>();

                foreach (PlantTreeNodeId id in ids)
                {
                    PlantTreeNode plantTreeNode = Find(id);

                    if (plantTreeNode != null)
                    {
                        plantTreeNodes.Add(plantTreeNode);
                    }
                }

                return plantTreeNodes;
            }
        }

        /// <summary>
        /// Like Find, but a missing node becomes an exception instead of null.
        /// </summary>
        public PlantTreeNode Get(PlantTreeNodeId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                return Find(id)
                    ?? throw new IndexOutOfRangeException(
                        "A PlantTreeNode with the given id does not exist");
            }
        }

        /// <summary>
        /// Reads every row, but for an id that is already cached it returns the cached object and
        /// ignores the row's column values.
        /// </summary>
        public Collection<PlantTreeNode> GetAll()
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = @"
SELECT
    id,
    parent_id,
    tag,
    name,
    path
FROM
    plant_tree_node
";
                        using (var reader = command.ExecuteReader())
                        {
                            var plantTreeNodes = new Collection<PlantTreeNode>();

                            while (reader.Read())
                            {
                                // The id is read before the rest of the row, so a cache hit can
                                // skip building a new node.
                                var plantTreeNodeId = (PlantTreeNodeId)reader.GetInt64("id");

                                if (_plantTreeNodeCache.TryGet(
                                    plantTreeNodeId, out PlantTreeNode cachedPlantTreeNode))
                                {
                                    plantTreeNodes.Add(cachedPlantTreeNode);
                                }
                                else
                                {
                                    PlantTreeNode plantTreeNode = ReadPlantTreeNode(reader);
                                    ObservePropertyChangedEvents(plantTreeNode);
                                    plantTreeNodes.Add(_plantTreeNodeCache.GetOrAdd(
                                        plantTreeNodeId, plantTreeNode));
                                }
                            }

                            return plantTreeNodes;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth first: each child is followed by all of its descendants before its next sibling.
        /// For example, if B (with child D) and C sit under the given node, the result is B, D, C.
        /// The node itself is not included. Every level runs its own query while Lock stays held.
        /// </summary>
        public Collection<PlantTreeNode> FindChildTreeNodesRecursive(PlantTreeNodeId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                Collection<PlantTreeNode> childTreeNodes = new Collection<PlantTreeNode>();

                foreach (PlantTreeNode childTreeNode in FindChildTreeNodes(id))
                {
                    childTreeNodes.Add(childTreeNode);
                    childTreeNodes.AddRange(FindChildTreeNodesRecursive(childTreeNode.Id));
                }

                return childTreeNodes;
            }
        }

        public Collection<PlantTreeNode> FindChildTreeNodes(PlantTreeNodeId id)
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
                        command.CommandText = @"
SELECT
    id,
    parent_id,
    tag,
    name,
    path
FROM
    plant_tree_node
WHERE
    parent_id = @id
ORDER BY
    name ASC;
";
                        command.Parameters.Add("@id", (long)id);

                        using (var reader = command.ExecuteReader())
                        {
                            var plantTreeNodes = new Collection<PlantTreeNode>();

                            while (reader.Read())
                            {
                                var plantTreeNodeId = (PlantTreeNodeId)reader.GetInt64("id");

                                if (_plantTreeNodeCache.TryGet(
                                    plantTreeNodeId, out PlantTreeNode plantTreeNode))
                                {
                                    plantTreeNodes.Add(plantTreeNode);
                                }
                                else
                                {
                                    plantTreeNode = ReadPlantTreeNode(reader);
                                    ObservePropertyChangedEvents(plantTreeNode);

                                    plantTreeNodes.Add(_plantTreeNodeCache.GetOrAdd(
                                        plantTreeNodeId, plantTreeNode));
                                }
                            }

                            return plantTreeNodes;
                        }
                    }
                }
            }
        }

        public void Remove(PlantTreeNodeId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock)
            {
                // The row is deleted and the id leaves the cache; a node already handed out keeps
                // its handler, which can still run UPDATE statements against the missing row.
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = @"
DELETE FROM
    plant_tree_node
WHERE
    id = @id;
";
                        command.Parameters.Add("@id", (long)id);
                        command.ExecuteNonQuery();
                    }
                }

                _plantTreeNodeCache.Remove(id);
            }
        }

        /// <summary>
        /// Writes only the meta row with id 1. If that row is missing, the UPDATE changes nothing
        /// and no error is raised. Unlike the other public methods, it does not check id for null.
        /// </summary>
        public void SetRootNodeId(PlantTreeNodeId id)
        {
            lock (Lock)
            {
                lock (_database.Lock)
                {
                    using (var command = _database.CreateCommand())
                    {
                        command.CommandText = @"
UPDATE
    meta
SET
    plant_tree_root_id = @id
WHERE
    id = 1;
";
                        command.Parameters.Add("@id", (long?)id);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Empties the node table and the cache, but leaves the root id in meta untouched. Nodes
        /// already handed out keep their handlers.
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
    plant_tree_node;
";
                        command.ExecuteNonQuery();
                    }
                }

                _plantTreeNodeCache.Clear();
            }
        }

        private bool Contains(PlantTreeNodeId id)
        {
            return Find(id) != null;
        }

        /// <summary>
        /// Every property change writes the node's whole row. Each call adds one more handler, so a
        /// node subscribed twice is written twice per change.
        /// </summary>
        private void ObservePropertyChangedEvents(PlantTreeNode node)
        {
            // Runs on whatever thread raises the event and takes only the database lock, not the
            // repository Lock.
            node.PropertyChanged += (s, args) =>
            {
                try
                {
                    Update(node);
                }
                catch (Exception ex)
                {
                    // Errors are logged and swallowed, so a failed write never reaches the code
                    // that changed the property.
                    Plugin.Logging.Logging.Error("", ex);
                }
            };
        }

        /// <summary>
        /// The id is written explicitly rather than being generated by the database. Callers must
        /// already hold Lock.
        /// </summary>
        private void Insert(PlantTreeNode node)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
INSERT INTO
    plant_tree_node(
        id,
        parent_id,
        tag,
        name,
        path
    )
VALUES
    (@id, @parent_id, @tag, @name, @path);
";
                    command.Parameters.Add("@id", (long)node.Id);
                    command.Parameters.Add("@parent_id", (long?)node.ParentId);
                    command.Parameters.Add("@tag", node.Tag);
                    command.Parameters.Add("@name", node.Name);
                    command.Parameters.Add("@path", node.Path);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns null when no row has the id. The result is neither cached nor subscribed here;
        /// callers do that.
        /// </summary>
        private PlantTreeNode FindInDatabase(PlantTreeNodeId id)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    id,
    parent_id,
    tag,
    name,
    path
FROM
    plant_tree_node
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)id);

                    using (var reader = command.ExecuteReader())
                    {
                        return reader.Read() ? ReadPlantTreeNode(reader) : null;
                    }
                }
            }
        }

        /// <summary>
        /// Expects the reader to be positioned on a row, and reads the columns by name. A NULL
        /// parent_id gives a node whose ParentId is null.
        /// </summary>
        private PlantTreeNode ReadPlantTreeNode(Microsoft.Data.Sqlite.SqliteDataReader reader)
        {
            long? parentId = reader.GetNullableInt64("parent_id");

            return new PlantTreeNode((PlantTreeNodeId)reader.GetInt64("id"))
            {
                ParentId = parentId.HasValue ? (PlantTreeNodeId)parentId.Value : null,
                Tag = reader.GetString("tag"),
                Name = reader.GetString("name"),
                Path = reader.GetString("path"),
            };
        }

        /// <summary>
        /// Writes every column from the node's current values. If the row has been deleted, the
        /// WHERE matches zero rows and the call quietly does nothing.
        /// </summary>
        private void Update(PlantTreeNode plantTreeNode)
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
UPDATE
    plant_tree_node
SET
    parent_id = @parent_id,
    tag = @tag,
    name = @name,
    path = @path
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)plantTreeNode.Id);
                    command.Parameters.Add("@parent_id", (long?)plantTreeNode.ParentId);
                    command.Parameters.Add("@tag", plantTreeNode.Tag);
                    command.Parameters.Add("@name", plantTreeNode.Name);
                    command.Parameters.Add("@path", plantTreeNode.Path);

                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns null when meta row 1 is missing or its plant_tree_root_id is NULL, because IN
        /// never matches NULL, and also when that id has no node row.
        /// </summary>
        private PlantTreeNode FindRootInDatabase()
        {
            lock (_database.Lock)
            {
                using (var command = _database.CreateCommand())
                {
                    command.CommandText = @"
SELECT
    id,
    parent_id,
    tag,
    name,
    path
FROM
    plant_tree_node
WHERE
    id IN (
        SELECT
            plant_tree_root_id
        FROM
            meta
        WHERE
            id = 1
        );
";
                    using (var reader = command.ExecuteReader())
                    {
                        return reader.Read() ? ReadPlantTreeNode(reader) : null;
                    }
                }
            }
        }
    }
}
