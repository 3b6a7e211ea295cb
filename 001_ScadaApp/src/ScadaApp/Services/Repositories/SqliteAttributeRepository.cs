using ScadaApp.Customizations.Utility;
using ScadaApp.Models.Core;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Attribute = ScadaApp.Models.Core.Attribute;

namespace ScadaApp.Services.Repositories {
    /// <summary>
    /// Helper class that provides create-/read-/update-/delete-operations for Attribute-entities on the Sqlite-Database.
    /// Includes an in-memory cache of attributes for faster reading.
    /// </summary>
    internal class SqliteAttributeRepository : IAttributeRepository {

        /// <summary>
        /// The underlying sqlite-database that is used.
        /// </summary>
        [SuppressMessage("Major Bug", "S2933:Fields that are only assigned in the constructor should be \"readonly\"", Justification = "Assigned within ctor directly (or indirectly) but not recognized.")]
        private readonly SqliteDatabase _database;

        /// <summary>
        /// Datatable containing all attributes.
        /// </summary>
        private const string _table_attribute = "attribute";

        /// <summary>
        /// Id column of every attribute that is stored in the attribute datatable.
        /// </summary>
        private const string _column_attribute_id = "id";

        /// <summary>
        /// Attribute type id column of every attribute that is stored in the attribute datatable.
        /// </summary>
        private const string _column_attribute_typeId = "type_id";

        /// <summary>
        /// Name column of every attribute that is stored in the attribute datatable.
        /// </summary>
        private const string _column_attribute_name = "name";

        /// <summary>
        /// Display name column of every attribute that is stored in the attribute datatable.
        /// </summary>
        private const string _column_attribute_displayname = "displayname";

        /// <summary>
        /// Description column of every attribute that is stored in the attribute datatable.
        /// </summary>
        private const string _column_attribute_description = "description";

        /// <summary>
        /// Is-internal column of every attribute that is stored in the attribute datatable.
        /// </summary>
        private const string _column_attribute_isInternal = "is_internal";

        /// <summary>
        /// Is-pv-filter column of every attribute that is stored in the attribute datatable.
        /// </summary>
        private const string _column_attribute_isPvFilter = "is_pv_filter";

        /// <summary>
        /// Is-pv-selection-tree column of every attribute that is stored in the attribute datatable.
        /// </summary>
        private const string _column_attribute_isPvSelectionTree = "is_pv_selection_tree";

        /// <summary>
        /// Datatable containing all (enum-typed) attribute supported values.
        /// </summary>
        private const string _table_attributeValue = "attribute_supported_value";

        /// <summary>
        /// Attribute id column of every (enum-typed) attribute supported type that is stored in the attribute-enum-value datatable.
        /// </summary>
        private const string _column_attributeValue_attributeId = "attribute_id";

        /// <summary>
        /// Id column of every (enum-typed) attribute supported type that is stored in the attribute-enum-value datatable.
        /// </summary>
        private const string _column_attributeValue_id = "id";

        /// <summary>
        /// Name column of every (enum-typed) attribute supported type that is stored in the attribute-enum-value datatable.
        /// </summary>
        private const string _column_attributeValue_name = "name";

        /// <summary>
        /// Short name column of every (enum-typed) attribute supported type that is stored in the attribute-enum-value datatable.
        /// </summary>
        private const string _column_attributeValue_shortName = "short_name";

        /// <summary>
        /// Description column of every (enum-typed) attribute supported type that is stored in the attribute-enum-value datatable.
        /// </summary>
        private const string _column_attributeValue_description = "description";

        /// <summary>
        /// Datatable containing all (tree-typed) attribute supported values.
        /// </summary>
        private const string _table_attributeValueTree = "attribute_supported_value_tree";

        /// <summary>
        /// Attribute id column of every (tree-typed) attribute supported type that is stored in the attribute-tree-value datatable.
        /// </summary>
        private const string _column_attributeValueTree_attributeId = "attribute_id";

        /// <summary>
        /// Id column of every (tree-typed) attribute supported type that is stored in the attribute-tree-value datatable.
        /// </summary>
        private const string _column_attributeValueTree_id = "id";

        /// <summary>
        /// Parent id column of every (tree-typed) attribute supported type that is stored in the attribute-tree-value datatable.
        /// </summary>
        private const string _column_attributeValueTree_parentId = "parent_id";

        /// <summary>
        /// Tree level name column of every (tree-typed) attribute supported type that is stored in the attribute-tree-value datatable.
        /// </summary>
        private const string _column_attributeValueTree_treeLevelName = "tree_level_name";

        /// <summary>
        /// Gets the lock-object for the cache-database-synchronisation.
        /// </summary>
        public object Lock { get; } = new object();

        /// <summary>
        /// The attribute cache so that attributes do not need to be read each time from the database.
        /// </summary>
        private readonly Cache<AttributeId, Attribute> _cache = new Cache<AttributeId, Attribute>();

        /// <summary>
        /// Creates a new instance of the SqliteAttributeRepository instance with the data from the given database.
        /// </summary>
        /// <param name="database">The already connected database object with the attribute data.</param>
        public SqliteAttributeRepository(SqliteDatabase database) {
            // A null database is rejected here, so every later method can use _database without
            // checking it.
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        // base functions

        /// <summary>
        /// Stores the passed attribute for the current user in the local database.
        /// </summary>
        /// <exception cref="ArgumentNullException">Is thrown if the passed attribute is null.</exception>
        /// <exception cref="ArgumentException">Is thrown if the passed attribute is already exists in the local database.</exception>
        /// <param name="attribute">The attribute to be stored locally.</param>
        public void Add(Attribute attribute) {
            if (attribute == null) {
                throw new ArgumentNullException(_table_attribute);
            }

            lock (Lock) {
                // This goes through Find, which checks both the cache and the database, so the id
                // is refused if it is stored in either place.
                if (Find(attribute.Id) != null) {
                    throw new System.ArgumentException("An element with the same id allready exists in the repository.", _table_attribute);
                }

                // The row is written before handlers are attached and the instance is cached, so a
                // failed insert throws without leaving an observed or cached object behind.
                Insert(attribute);
                ObservePropertyChangedEvents(attribute);
                _cache.AddOrReplace(attribute.Id, attribute);
            }
        }

        /// <summary>
        /// Finds the attributes with the specified identifiers.
        /// </summary>
        /// <param name="ids">An enumerable collection of attribute identifiers.</param>
        /// <returns>A collection of attribute objects matching the specified identifiers.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the 'ids' parameter is null.</exception>
        public Collection<Attribute> Find(System.Collections.Generic.IEnumerable<AttributeId> ids) {
            if (ids == null) {
                throw new ArgumentNullException(nameof(ids));
            }

            lock (Lock) {
                var attributes = new Collection<Attribute>();
                // Ids that are not found are skipped. The result can therefore be shorter than the
                // input, and it keeps the order of the ids that were found.
                foreach (var id in ids) {
                    Attribute attribute = Find(id);
                    if (attribute != null) {
                        attributes.Add(attribute);
                    }
                }

                return attributes;
            }
        }

        /// <summary>
        /// Finds the attribute with the specified identifier.
        /// </summary>
        /// <param name="id">The attribute identifier.</param>
        /// <returns>The found attribute, of null, if not found.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the 'id' parameter is null.</exception>
        public Attribute Find(AttributeId id) {
            if (id == null) {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock) {
                if (_cache.TryGet(id, out Attribute attribute)) {
                    return attribute;
                }

                attribute = FindInDatabase(id);
                if (attribute != null) {
                    ObservePropertyChangedEvents(attribute);
                }

                // The result comes from the cache rather than the freshly read object, so every
                // caller shares one observed instance per id.
                return _cache.GetOrAdd(id, attribute);
            }
        }

        /// <summary>
        /// Finds an Attribute by its name.
        /// </summary>
        /// <param name="attributeName">The name of the Attribute to find.</param>
        /// <returns>The Attribute with the specified name, or null if not found.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the attributeName parameter is null.</exception>
        public Attribute Find(string attributeName) {
            if (attributeName == null) {
                throw new ArgumentNullException(nameof(attributeName));
            }

            lock (Lock) {
                // Lookup by name always queries the database, because the cache is keyed only by
                // id.
                Attribute attribute = FindInDatabase(attributeName);
                if (attribute == null) {
                    return null;
                }

                ObservePropertyChangedEvents(attribute);

                // If an instance with this id is already cached, that instance is returned, and
                // edits keep going through the object that is already observed.
                return _cache.GetOrAdd(attribute.Id, attribute);
            }
        }

        /// <summary>
        /// Finds process variable selection trees.
        /// </summary>
        /// <returns>A collection of attributes representing process variable selection trees.</returns>
        public Collection<Attribute> FindProcessVariableSelectionTrees() {
            lock (Lock) {
                // The repository lock is always taken before the database lock, in every method
                // that holds both. Keeping that order the same everywhere prevents the two locks
                // from deadlocking.
                lock (_database.Lock) {
                    using (var command = _database.CreateCommand()) {
                        command.CommandText = @"
SELECT
    id,
    type_id,
    name,
    displayname,
    description,
    is_internal,
    is_pv_filter,
    is_pv_selection_tree
FROM
    attribute
WHERE
    is_pv_selection_tree = 1;
";

                        using (var reader = command.ExecuteReader()) {
                            var attributes = new Collection<Attribute>();
                            while (reader.Read()) {
                                var id = (AttributeId)reader.GetInt64("id");
                                // A cached instance is reused so that edits on it stay tied to the
                                // single object whose changes are written back. Its supported
                                // values are not read again.
                                if (_cache.TryGet(id, out var cachedAttribute)) {
                                    attributes.Add(cachedAttribute);
                                }
                                else {
                                    Attribute attribute = ReadAttribute(reader);
                                    LoadSupportedValues(attribute);
                                    ObservePropertyChangedEvents(attribute);
                                    attributes.Add(_cache.GetOrAdd(id, attribute));
                                }
                            }
                            return attributes;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes an attribute with the specified ID from the cache and the database.
        /// </summary>
        /// <param name="id">The ID of the attribute to remove.</param>
        /// <exception cref="ArgumentNullException">Thrown when the 'id' parameter is null.</exception>
        public void Remove(AttributeId id) {
            if (id == null) {
                throw new ArgumentNullException(nameof(id));
            }

            lock (Lock) {
                lock (_database.Lock) {
                    using (var command = _database.CreateCommand()) {
                        command.CommandText = @"
DELETE FROM
    attribute
WHERE
    id = @id;
";
                        command.Parameters.Add("@id", (long)id);
                        command.ExecuteNonQuery();
                    }
                }

                // The cache entry is dropped after the delete runs, so a throwing delete leaves
                // the cache unchanged.
                _cache.Remove(id);
            }
        }

        /// <summary>
        /// Clears the database table and cache of all values.
        /// </summary>
        public void Clear() {
            lock (Lock) {
                lock (_database.Lock) {
                    using (var command = _database.CreateCommand()) {
                        // The supported-value tables are emptied before the attribute table, so no
                        // value row is left pointing at a deleted attribute at any point in this
                        // batch.
                        command.CommandText = @"
DELETE FROM
    attribute_supported_value;

DELETE FROM
    attribute_supported_value_tree;

DELETE FROM
    attribute;
";
                        command.ExecuteNonQuery();
                    }
                }

                // The cache is cleared only after the database delete succeeds. If the command
                // throws, cached instances stay in place.
                _cache.Clear();
            }
        }

        /// <summary>
        /// Inserts an attribute into the database.
        /// </summary>
        /// <param name="attribute">The attribute to be inserted.</param>
        /// <remarks>
        /// The method uses a SQLite command to insert the attribute's data into the database.
        /// It also iterates through the supported values of the attribute, inserting either an AttributeSupportedValueTree or an AttributeSupportedValue.
        /// </remarks>
        private void Insert(Attribute attribute) {
            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
INSERT INTO
    attribute(
        id,
        type_id,
        name,
        displayname,
        description,
        is_internal,
        is_pv_filter,
        is_pv_selection_tree)
VALUES (
    @id, 
    @type_id, 
    @name, 
    @displayname, 
    @description, 
    @is_internal, 
    @is_pv_filter, 
    @is_pv_selection_tree);
";

                    command.Parameters.Add("@id", (long)attribute.Id);
                    command.Parameters.Add("@type_id", (long)attribute.Type);
                    command.Parameters.Add("@name", attribute.Name);
                    command.Parameters.Add("@displayname", attribute.DisplayName);
                    command.Parameters.Add("@description", attribute.Description);
                    command.Parameters.Add("@is_internal", attribute.IsInternal);
                    command.Parameters.Add("@is_pv_filter", attribute.IsPvFilter);
                    command.Parameters.Add("@is_pv_selection_tree", attribute.IsPvSelectionTree);
                    command.ExecuteNonQuery();

                    foreach (var value in attribute.SupportedValues) {
                        // The tree check must come first, because a tree value also matches the
                        // base type. Only first-level values are listed here, and their children
                        // are inserted recursively.
                        if (value is AttributeSupportedValueTree tree) {
                            Insert(tree);
                        }
                        else {
                            Insert(value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts an attribute supported value into the database.
        /// </summary>
        /// <param name="value">The attribute supported value to be inserted.</param>
        /// <remarks>
        /// The method uses a SQLite command to insert the attribute supported value's data into the 'attribute_supported_value' table in the database.
        /// </remarks>
        private void Insert(AttributeSupportedValue value) {
            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
INSERT INTO
    attribute_supported_value(
        id,
        attribute_id,
        name,
        short_name,
        description)
VALUES (
    @id,
    @attribute_id,
    @name,
    @short_name,
    @description);
";

                    command.Parameters.Add("@id", (long)value.Id);
                    command.Parameters.Add("@attribute_id", (long)value.Attribute.Id);
                    command.Parameters.Add("@name", value.Name);
                    command.Parameters.Add("@short_name", value.ShortName);
                    command.Parameters.Add("@description", value.Description);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts an attribute supported value tree into the database.
        /// </summary>
        /// <param name="value">The attribute supported value tree to be inserted.</param>
        /// <remarks>
        /// The method uses a SQLite command to insert the attribute supported value tree's data into the 'attribute_supported_value_tree' table in the database.
        /// It also recursively inserts the children of the given tree value.
        /// </remarks>
        private void Insert(AttributeSupportedValueTree value) {
            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
INSERT INTO
    attribute_supported_value_tree(
        attribute_id,
        id,
        parent_id,
        tree_level_name)
VALUES (
    @attribute_id,
    @id,
    @parent_id,
    @tree_level_name);
";

                    command.Parameters.Add("@attribute_id", (long)value.Attribute.Id);
                    command.Parameters.Add("@id", (long)value.Id);
                    // A value without a parent is stored with a NULL parent_id, which loading
                    // reads back as first level.
                    command.Parameters.Add("@parent_id", (long?)value.Parent?.Id);
                    command.Parameters.Add("@tree_level_name", value.TreeLevelName);
                    // The base row in attribute_supported_value is written before the tree row,
                    // because loading joins the two tables on attribute_id and id and drops a tree
                    // value that has no base row.
                    Insert((AttributeSupportedValue)value);
                    command.ExecuteNonQuery();
                }
            }

            // Children are inserted only after their parent's rows exist, which walks the whole
            // subtree depth first from the value passed in.
            foreach (var child in value.Children) {
                Insert(child);
            }
        }

        /// <summary>
        /// Finds an Attribute in the database based on the provided attribute name.
        /// </summary>
        /// <param name="attributeName">The name of the Attribute to find.</param>
        /// <returns>The Attribute with the specified name, or null if not found.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the attributeName parameter is null.</exception>
        private Attribute FindInDatabase(string attributeName) {
            if (attributeName == null) {
                throw new ArgumentNullException(nameof(attributeName));
            }

            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
SELECT
    id,
    type_id,
    name,
    displayname,
    description,
    is_internal,
    is_pv_filter,
    is_pv_selection_tree
FROM
    attribute
WHERE
    name = @name;
";
                    command.Parameters.Add("@name", attributeName);
                    using (var reader = command.ExecuteReader()) {
                        if (reader.Read()) {
                            Attribute attribute = ReadAttribute(reader);
                            LoadSupportedValues(attribute);
                            return attribute;
                        }

                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Finds an Attribute in the database based on the provided attribute id.
        /// </summary>
        /// <param name="id">The id of the Attribute to find.</param>
        /// <returns>The Attribute with the specified id, or null if not found.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the attribute Id parameter is null.</exception>
        private Attribute FindInDatabase(AttributeId id) {
            if (id == null) {
                throw new ArgumentNullException(nameof(id));
            }

            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
SELECT
    id,
    type_id,
    name,
    displayname,
    description,
    is_internal,
    is_pv_filter,
    is_pv_selection_tree
FROM
    attribute
WHERE
    id = @id;
";
                    command.Parameters.Add("@id", (long)id);
                    using (var reader = command.ExecuteReader()) {
                        if (reader.Read()) {
                            Attribute attribute = ReadAttribute(reader);
                            LoadSupportedValues(attribute);
                            return attribute;
                        }

                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Reads an Attribute from the provided SqliteDataReader.
        /// </summary>
        /// <param name="reader">The SqliteDataReader containing the Attribute data.</param>
        /// <returns>An Attribute object constructed from the data in the SqliteDataReader.</returns>
        private Attribute ReadAttribute(Microsoft.Data.Sqlite.SqliteDataReader reader) {
            // Column names are passed by name, so the order of columns in the SELECT does not
            // matter to this reader.
            return new Attribute((AttributeId)reader.GetInt64("id"), (AttributeType)reader.GetInt64(_column_attribute_typeId), reader.GetString("name"), reader.GetString(_column_attribute_displayname), reader.GetString("description"), reader.GetBoolean(_column_attribute_isInternal), reader.GetBoolean(_column_attribute_isPvFilter), reader.GetBoolean(_column_attribute_isPvSelectionTree));
        }

        /// <summary>
        /// Loads the supported values for a given attribute based on its type.
        /// </summary>
        /// <param name="attribute">The attribute for which to load supported values.</param>
        private void LoadSupportedValues(Attribute attribute) {
            // Attribute types other than Enum and Tree load no supported values.
            switch (attribute.Type) {
                case AttributeType.Enum:
                    LoadSupportedEnumValues(attribute);
                    break;
                case AttributeType.Tree:
                    LoadSupportedTreeValues(attribute);
                    break;
            }
        }

        /// <summary>
        /// Loads a list of supported enum values from the database.
        /// </summary>
        private void LoadSupportedEnumValues(Attribute attribute) {
            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
SELECT
    id,
    attribute_id,
    name,
    short_name,
    description
FROM
    attribute_supported_value
WHERE
    attribute_id = @attribute_id;
";
                    command.Parameters.Add("@attribute_id", (long)attribute.Id);
                    using (var reader = command.ExecuteReader()) {
                        while (reader.Read()) {
                            attribute.AddSupportedValue(ReadAttributeEnumValue(attribute, reader));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the supported tree values for a given attribute.
        /// </summary>
        private void LoadSupportedTreeValues(Attribute attribute) {
            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
SELECT
    attribute_supported_value.attribute_id,
    attribute_supported_value.id,
    name,
    short_name,
    description,
    parent_id,
    tree_level_name
FROM
    attribute_supported_value
INNER JOIN
    attribute_supported_value_tree
ON
    attribute_supported_value.attribute_id = attribute_supported_value_tree.attribute_id
AND
    attribute_supported_value.id = attribute_supported_value_tree.id
WHERE
    attribute_supported_value.attribute_id = @attribute_id;
";
                    command.Parameters.Add("@attribute_id", (long)attribute.Id);
                    using (var reader = command.ExecuteReader()) {
                        var allTreeValues = new Collection<AttributeSupportedValueTree>();
                        while (reader.Read()) {
                            allTreeValues.Add(ReadAttributeTreeValue(attribute, reader));
                        }

                        // First-level values, those stored with a NULL parent_id, are the only
                        // ones attached directly to the attribute. Deeper values are reached
                        // through their parents.
                        foreach (var firstLevel in allTreeValues.Where(it => it.ParentId == null)) {
                            attribute.AddSupportedValue(firstLevel);
                        }

                        // Each value is attached to the loaded value whose id equals its ParentId.
                        // This only searches the rows of this attribute, so a value whose parent
                        // id matches none of them is attached nowhere. The order of the rows does
                        // not matter, because every value is read before any linking happens.
                        foreach (var value in allTreeValues) {
                            allTreeValues.FirstOrDefault(it => it.Id == value.ParentId)?.Add(value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads an attribute enum value from the provided Sqlite data reader.
        /// </summary>
        private AttributeSupportedValue ReadAttributeEnumValue(Attribute attribute, Microsoft.Data.Sqlite.SqliteDataReader reader) {
            return new AttributeSupportedValue(attribute, (AttributeSupportedValueId)reader.GetInt64("id"), reader.GetString("name"), reader.GetString(_column_attributeValue_shortName), reader.GetString("description"));
        }

        /// <summary>
        /// Reads an attribute tree value from the provided Sqlite data reader.
        /// </summary>
        private AttributeSupportedValueTree ReadAttributeTreeValue(Attribute attribute, Microsoft.Data.Sqlite.SqliteDataReader reader) {
            // A NULL parent_id becomes a null parent id, which marks a first-level tree value.
            return new AttributeSupportedValueTree(attribute, reader.GetNullableInt64(_column_attributeValueTree_parentId) is long value ? (AttributeSupportedValueId)value : null, (AttributeSupportedValueId)reader.GetInt64("id"), reader.GetString("name"), reader.GetString(_column_attributeValue_shortName), reader.GetString("description"), reader.GetString(_column_attributeValueTree_treeLevelName));
        }

        /// <summary>
        /// Updates the specified attribute in the database, including its name, description, type and supported values.
        /// </summary>
        private void Update(Attribute attribute) {
            lock (_database.Lock) {
                // The attribute row and its value rows are changed together under one transaction.
                using (var transaction = _database.BeginTransaction()) {
                    using (var command = _database.CreateCommand()) {
                        command.CommandText = @"
UPDATE
    attribute
SET
    id = @id,
    type_id = @type_id,
    name = @name,
    displayname = @displayname,
    description = @description,
    is_internal = @is_internal,
    is_pv_filter = @is_pv_filter,
    is_pv_selection_tree = @is_pv_selection_tree
WHERE
    id = @id;
";

                        command.Parameters.Add("@id", (long)attribute.Id);
                        command.Parameters.Add("@type_id", (long)attribute.Type);
                        command.Parameters.Add("@name", attribute.Name);
                        command.Parameters.Add("@displayname", attribute.DisplayName);
                        command.Parameters.Add("@description", attribute.Description);
                        command.Parameters.Add("@is_internal", attribute.IsInternal);
                        command.Parameters.Add("@is_pv_filter", attribute.IsPvFilter);
                        command.Parameters.Add("@is_pv_selection_tree", attribute.IsPvSelectionTree);

                        command.ExecuteNonQuery();

                        foreach (var supportedValue in attribute.SupportedValues) {
                            // Every value updates its row in attribute_supported_value. Tree
                            // values then also update their row in attribute_supported_value_tree.
                            Update(supportedValue);
                            if (supportedValue is AttributeSupportedValueTree tree) {
                                Update(tree);
                            }
                        }

                        // If anything throws before this commit, disposing the transaction rolls
                        // back the attribute row and all of its value rows together.
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Updates an attribute supported value.
        /// </summary>
        private void Update(AttributeSupportedValue value) {
            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
UPDATE
    attribute_supported_value
SET
    name = @name,
    short_name = @short_name,
    description = @description
WHERE
    attribute_id = @attribute_id
AND
    id = @id;
";

                    command.Parameters.Add("@attribute_id", (long)value.Attribute.Id);
                    command.Parameters.Add("@id", (long)value.Id);
                    command.Parameters.Add("@name", value.Name);
                    command.Parameters.Add("@short_name", value.ShortName);
                    command.Parameters.Add("@description", value.Description);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Updates an attribute supported value tree.
        /// </summary>
        private void Update(AttributeSupportedValueTree value) {
            lock (_database.Lock) {
                using (var command = _database.CreateCommand()) {
                    command.CommandText = @"
UPDATE
    attribute_supported_value_tree
SET
    parent_id = @parent_id,
    tree_level_name = @tree_level_name
WHERE    
    attribute_id = @attribute_id
AND
    id = @id;
";

                    command.Parameters.Add("@attribute_id", (long)value.Attribute.Id);
                    command.Parameters.Add("@id", (long)value.Id);
                    command.Parameters.Add("@parent_id", (long?)value.Parent?.Id);
                    command.Parameters.Add("@tree_level_name", value.TreeLevelName);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Removes all supported values for the attribute with the specified ID.
        /// </summary>
        private void RemoveSuportedValues(AttributeId id) {
            lock (_database.Lock) {
                using (var transaction = _database.BeginTransaction()) {
                    using (var command = _database.CreateCommand()) {
                        command.CommandText = @"
DELETE FROM
    attribute_supported_value_tree
WHERE
    attribute_id = @id;

DELETE FROM
    attribute_supported_value
WHERE
    attribute_id = @id;
";

                        command.Parameters.Add("@id", (long)id);
                        command.ExecuteNonQuery();
                        // Both deletes run under one transaction, so a value is never left in one
                        // table and missing from the other.
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the given attribute supported value of its attribute from the SQLite database.
        /// </summary>
        private void Remove(AttributeSupportedValue value) {
            lock (_database.Lock) {
                using (var transaction = _database.BeginTransaction()) {
                    using (var command = _database.CreateCommand()) {
                        command.CommandText = @"
DELETE FROM
    attribute_supported_value
WHERE
    attribute_id = @attribute_id
AND
    id = @id;

DELETE FROM
    attribute_supported_value_tree
WHERE
    attribute_id = @attribute_id
AND
    id = @id;
";

                        command.Parameters.Add("@attribute_id", (long)value.Attribute.Id);
                        command.Parameters.Add("@id", (long)value.Id);
                        // The same id is deleted from both tables, which removes the tree row as
                        // well when the value is a tree value.
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to property/collection-changed events for the given attribute.
        /// </summary>
        private void ObservePropertyChangedEvents(Attribute attribute) {
            // Any property change rewrites the whole attribute row and all of its supported values
            // in one transaction. This handler has no catch, so a database error reaches the code
            // that set the property.
            attribute.PropertyChanged += (s, args) => Update(attribute);
            attribute.CollectionChanged += (s, args) => {
                // Errors from the collection writes are logged and not rethrown. The in-memory
                // collection then keeps the change even when the database write fails.
                try {
                    switch (args.Action) {
                        case NotifyCollectionChangedAction.Add: {
                                foreach (var newItem in args.NewItems) {
                                    // The tree type is tested first because it is also an
                                    // AttributeSupportedValue, and the base branch would otherwise
                                    // catch it.
                                    if (newItem is AttributeSupportedValueTree supportedValueTree) {
                                        Insert(supportedValueTree);
                                    }
                                    else if (newItem is AttributeSupportedValue supportedValue) {
                                        Insert(supportedValue);
                                    }
                                }
                                break;
                            }
                        case NotifyCollectionChangedAction.Remove: {
                                foreach (var oldItem in args.OldItems) {
                                    // One test covers both kinds, since tree values derive from
                                    // AttributeSupportedValue. Remove deletes from both tables by
                                    // attribute id and id.
                                    if (oldItem is AttributeSupportedValue removedValue) {
                                        Remove(removedValue);
                                    }
                                }

                                break;
                            }
                        case NotifyCollectionChangedAction.Reset: {
                                // A Reset supplies no OldItems, so every supported value stored
                                // for the attribute is deleted by attribute id instead.
                                RemoveSuportedValues(attribute.Id);
                                break;
                            }
                    }
                }
                catch (Exception ex) {
                    Plugin.Logging.Logging.Error("SqliteAttributeRepository Observation fault", ex);
                }
            };
        }
    }
}
