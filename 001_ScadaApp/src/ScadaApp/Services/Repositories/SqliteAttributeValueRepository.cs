/*
 * Stores and reads attribute values for process variables in a SQLite table keyed by attribute id
 * and process variable id, with one value id per pair. Add works as an upsert: it checks for an
 * existing row with Contains, then calls Update or Insert. The two Find methods join the value
 * table to the attribute table to get each attribute's type id, which ReadAttributeValue uses to
 * build the matching AttributeValue subtype. Every public method takes this instance's lock first
 * and the database lock second. The private helpers take only the database lock because Add
 * already holds the instance lock when it calls them.
 */
namespace ScadaApp.Services.Repositories
{
    using System;
    using System.Collections.ObjectModel;
    using System.Data;

    using Microsoft.Data.Sqlite;

    using ScadaApp.Models.Core;

    public class SqliteAttributeValueRepository : IAttributeValueRepository
    {
        /// <summary>
        /// Serializes public calls on this instance. Add holds it across its existence check and
        /// the write that follows, so no other call on this repository can run between them.
        /// </summary>
        private readonly object _instanceLock = new object();
        /// <summary>
        /// Its Lock is taken around every command this repository runs; where both locks are held,
        /// it is always taken inside _instanceLock.
        /// </summary>
        private readonly SqliteDatabase _database;

        #region Table Attribute Value Reference

        /// <summary>
        /// Table and column names go into the SQL text through string interpolation; only row
        /// values are passed as parameters.
        /// </summary>
        private const string _table_attribute = "attribute";
        private const string _column_attribute_id = "id";
        private const string _column_attribute_typeId = "type_id";

        private const string _table_attributeValueReference = "attribute_value_reference";
        private const string _column_attributeValue_attributeId = "attribute_id";
        private const string _column_attributeValue_processVariableId = "process_variable_id";
        private const string _column_attributeValue_value = "value";

        #endregion Table Attribute Value Reference

        /// <summary>
        /// A null database is rejected here rather than failing later on the first query.
        /// </summary>
        internal SqliteAttributeValueRepository(SqliteDatabase database)
        {
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        public void Add(AttributeValue value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(_column_attributeValue_value);
            }

            // Monitor locks are re-entrant, so Contains, Insert and Update can take _database.Lock
            // while this lock is held.
            lock (_instanceLock)
            {
                // Upsert: a pair that already exists gets its value overwritten, and a new pair
                // gets a new row. Both branches write only when the value is an
                // AttributeValueReference; other subtypes return without changing the database.
                if (Contains(value.AttributeId, value.ProcessVariableId))
                {
                    if (value is AttributeValueReference rv)
                    {
                        Update(rv);
                    }
                    return;
                }

                if (value is AttributeValueReference rv2)
                {
                    Insert(rv2);
                }
            }
        }

        public Collection<AttributeValue> Find(VariableId processVariableId)
        {
            if (processVariableId == null)
            {
                throw new ArgumentNullException(nameof(processVariableId));
            }

            lock (_instanceLock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        // The process variable filter sits in the join condition instead of a
                        // WHERE clause, which gives the same rows for an inner join. The four
                        // selected columns are exactly the ones ReadAttributeValue reads by name.
                        command.CommandText =
                            $@"
SELECT
    {_column_attributeValue_attributeId},
    {_column_attributeValue_processVariableId},
    {_column_attributeValue_value},
    {_column_attribute_typeId}
FROM
    {_table_attributeValueReference}
INNER JOIN
    {_table_attribute}
ON
    {_column_attributeValue_attributeId} = {_column_attribute_id}
AND 
    {_column_attributeValue_processVariableId} = @process_variable_id;
";
                        command.Parameters.Add("@process_variable_id", (long)processVariableId);

                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            // When no rows match, the method returns an empty collection, not
                            // null.
                            var result = new Collection<AttributeValue>();
                            while (reader.Read())
                            {
                                result.Add(ReadAttributeValue(reader));
                            }

                            return result;
                        }
                    }
                }
            }
        }

        public Collection<AttributeValue> Find(AttributeId attributeId, AttributeSupportedValueId valueId)
        {
            if (attributeId == null)
            {
                throw new ArgumentNullException(nameof(attributeId));
            }

            if (valueId == null)
            {
                throw new ArgumentNullException(nameof(valueId));
            }

            lock (_instanceLock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        // Returns one entry per stored row that sets the given attribute to the
                        // given value id. For example, attribute 7 with value 3 returns an entry
                        // for every row (7, x, 3), whatever the process variable x is.
                        command.CommandText =
                            $@"
SELECT
    {_column_attributeValue_attributeId},
    {_column_attributeValue_processVariableId},
    {_column_attributeValue_value},
    {_column_attribute_typeId}
FROM
    {_table_attributeValueReference}
INNER JOIN
    {_table_attribute}
ON
    {_column_attributeValue_attributeId} = {_column_attribute_id}
WHERE
    {_column_attributeValue_attributeId} = @attribute_id
AND 
    {_column_attributeValue_value} = @valueId;
";
                        command.Parameters.Add("@attribute_id", (long?)attributeId);
                        command.Parameters.Add("@valueId", (long?)valueId);

                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            var result = new Collection<AttributeValue>();
                            while (reader.Read())
                            {
                                result.Add(ReadAttributeValue(reader));
                            }

                            return result;
                        }
                    }
                }
            }
        }

        public void Remove(AttributeId attributeId, VariableId processVariableId)
        {
            if (attributeId == null)
            {
                throw new ArgumentNullException(nameof(attributeId));
            }

            if (processVariableId == null)
            {
                throw new ArgumentNullException(nameof(processVariableId));
            }

            lock (_instanceLock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        // Deletes the rows for this attribute and variable pair. A pair with no
                        // row deletes nothing and raises no error.
                        command.CommandText =
                            $@"
DELETE FROM
    {_table_attributeValueReference}
WHERE
    {_column_attributeValue_attributeId} = @attribute_id
AND
    {_column_attributeValue_processVariableId} = @process_variable_id;
";
                        command.Parameters.Add("@attribute_id", (long?)attributeId);
                        command.Parameters.Add("@process_variable_id", (long)processVariableId);

                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        public void Clear()
        {
            lock (_instanceLock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand command = _database.CreateCommand())
                    {
                        // Empties only the value table; the attribute table that the Find joins
                        // read is left untouched.
                        command.CommandText =
                            $@"
DELETE FROM
    {_table_attributeValueReference};
";
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// The caller must already hold _instanceLock, or the answer could be out of date by the
        /// time the following Insert or Update runs.
        /// </summary>
        private bool Contains(AttributeId attributeId, VariableId processVariableId)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    command.CommandText =
                        $@"
SELECT
    COUNT(*)
FROM
    {_table_attributeValueReference}
WHERE
    {_column_attributeValue_attributeId} = @attribute_id
AND
    {_column_attributeValue_processVariableId} = @process_variable_id;
";
                    command.Parameters.Add("@attribute_id", (long?)attributeId);
                    command.Parameters.Add("@process_variable_id", (long)processVariableId);
                    // SQLite returns COUNT(*) as a 64-bit integer, hence the cast to long. The
                    // test is for exactly one row, which is the count Add keeps per pair.
                    return (long)command.ExecuteScalar() == 1;
                }
            }
        }

        private void Insert(AttributeValueReference value)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    string cmdText =
                        $@"
INSERT INTO
    {_table_attributeValueReference} (
        {_column_attributeValue_attributeId},
        {_column_attributeValue_processVariableId},
        {_column_attributeValue_value}
    )
VALUES (
    @attribute_id,
    @process_variable_id,
    @value_reference);
";
                    command.CommandText = cmdText;
                    command.Parameters.Add("@attribute_id", (long?)value.AttributeId);
                    command.Parameters.Add("@process_variable_id", (long?)value.ProcessVariableId);
                    command.Parameters.Add("@value_reference", (long?)value?.Value);

                    command.ExecuteNonQuery();
                }
            }
        }

        private void Update(AttributeValueReference value)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand command = _database.CreateCommand())
                {
                    string cmdText =
                        $@"
UPDATE
    {_table_attributeValueReference}
SET
    {_column_attributeValue_value} = @value_tree_reference
WHERE
    {_column_attributeValue_attributeId} = @attribute_id
AND
    {_column_attributeValue_processVariableId} = @process_variable_id;
";
                    command.CommandText = cmdText;
                    command.Parameters.Add("@attribute_id", (long?)value.AttributeId);
                    command.Parameters.Add("@process_variable_id", (long?)value.ProcessVariableId);
                    // The parameter name differs from the one in Insert, but both bind the same
                    // value column.
                    command.Parameters.Add("@value_tree_reference", (long?)value?.Value);

                    command.ExecuteNonQuery();
                }
            }
        }

        private static AttributeValue ReadAttributeValue(SqliteDataReader reader)
        {
            // Columns are read by name, so any query whose reader is passed in must select
            // attribute_id, process_variable_id, value and type_id.
            var attributeId = new AttributeId(reader.GetInt64(_column_attributeValue_attributeId));
            var processVariableId = new VariableId(reader.GetInt64(_column_attributeValue_processVariableId));
            var value = new AttributeSupportedValueId(reader.GetInt64(_column_attributeValue_value));
            var type = (int)reader.GetInt64(_column_attribute_typeId);
            // The attribute's type id picks the subtype. 101 is the only type id mapped, to
            // AttributeValueReference; any other type id throws NotSupportedException, which
            // aborts the whole Find call.
            if (type == 101)
            {
                return new AttributeValueReference(attributeId, processVariableId, value);
            }
            throw new NotSupportedException();
        }
    }
}
