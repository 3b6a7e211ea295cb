/*
 * Stores maintenance attachments in SQLite and keeps one shared in-memory instance per id in a
 * cache. Reads check the cache first and otherwise query the attachment table joined to the item
 * link table. Each attachment that is added or loaded gets a PropertyChanged handler that writes
 * its fields back with an UPDATE. Locks are always taken in the same order: the instance lock
 * outside, the database lock inside. Nested calls such as Add, then Contains, then Find, re-enter
 * a monitor the thread already holds, which C# lock permits.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.Data.Sqlite;
using Plugin.Logging;
using ScadaApp.Customizations.Utility;
using ScadaApp.Models.Maintenance;

namespace ScadaApp.Services.Repositories
{
    internal class SqliteAttachmentRepository : IAttachmentRepository
    {
        private readonly SqliteDatabase _database;
        /// <summary>
        /// Maps each id to the instance callers share, so edits made through one reference are seen
        /// by every later Find for that id.
        /// </summary>
        private readonly Cache<AttachmentId, Attachment> _cache = new Cache<AttachmentId, Attachment>();
        /// <summary>
        /// Held across the cache check and the database work, so another thread cannot slip in
        /// between Add's existence check and its insert.
        /// </summary>
        private readonly object _instanceLock = new object();

        public SqliteAttachmentRepository(SqliteDatabase database)
        {
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        public void Add(Attachment attachment)
        {
            if (attachment == null)
            {
                throw new ArgumentNullException(nameof(attachment));
            }

            lock (_instanceLock)
            {
                // Contains goes through Find, so it checks the cache and then the database and may
                // load and cache an existing row along the way.
                if (Contains(attachment.Id))
                {
                    throw new ArgumentException("An element with the same id allready exists in the repository.", nameof(attachment));
                }

                // Insert runs first; if it throws, no handler is attached and the cache is left
                // unchanged.
                Insert(attachment);
                ObservePropertyChangedEvents(attachment);
                _cache.AddOrReplace(attachment.Id, attachment);
            }
        }

        public void Remove(AttachmentId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (_instanceLock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand sqliteCommand = _database.CreateCommand())
                    {
                        sqliteCommand.CommandText = @"
DELETE FROM
    attachment
WHERE
    id = @id;
";
                        sqliteCommand.Parameters.Add("@id", (long)id);
                        sqliteCommand.ExecuteNonQuery();
                    }
                }

                // The cache entry goes only after the DELETE succeeds; if the command throws, the
                // cached instance stays.
                _cache.Remove(id);
            }
        }

        public Attachment Get(AttachmentId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (_instanceLock)
            {
                // Turns Find's null result into an exception, for callers that require the
                // attachment to exist.
                return Find(id) ?? throw new IndexOutOfRangeException("No attachment with the given id was found");
            }
        }

        public Attachment Find(AttachmentId id)
        {
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            lock (_instanceLock)
            {
                // A cache hit returns without touching the database or attaching another handler.
                if (_cache.TryGet(id, out Attachment attachment))
                {
                    return attachment;
                }

                attachment = FindInDatabase(id);
                if (attachment != null)
                {
                    // Only a freshly read instance gets a handler; cached instances already have
                    // one.
                    ObservePropertyChangedEvents(attachment);
                }

                // Returns whatever GetOrAdd yields rather than the local variable, so the cache
                // decides which instance the caller receives.
                return _cache.GetOrAdd(id, attachment);
            }
        }

        public Collection<Attachment> Find(ItemId itemId)
        {
            if (itemId == null)
            {
                throw new ArgumentNullException(nameof(itemId));
            }

            lock (_instanceLock)
            {
                lock (_database.Lock)
                {
                    using (SqliteCommand sqliteCommand = _database.CreateCommand())
                    {
                        sqliteCommand.CommandText = @"
SELECT
    id,
    maintenance_item_id,
    name,
    description,
    content,
    content_type
FROM
    attachment
INNER JOIN
    maintenance_item_attachment
ON
    attachment.id = attachment_id
WHERE
    maintenance_item_id = @item_id;
";
                        sqliteCommand.Parameters.Add("@item_id", (long)itemId);

                        using SqliteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
                        Collection<Attachment> attachments = new Collection<Attachment>();
                        while (sqliteDataReader.Read())
                        {
                            // The id is read before the rest of the row so a cached instance can
                            // be reused without building a new object.
                            AttachmentId attachmentId = (AttachmentId)sqliteDataReader.GetInt64("id");

                            // Preferring the cached instance keeps in-memory edits visible and
                            // avoids a second handler on the same attachment.
                            if (_cache.TryGet(attachmentId, out Attachment attachment))
                            {
                                // Use item from cache.
                                attachments.Add(attachment);
                            }
                            else
                            {
                                attachment = ReadAttachment(sqliteDataReader);
                                ObservePropertyChangedEvents(attachment);
                                attachments.Add(_cache.GetOrAdd(attachmentId, attachment));
                            }
                        }

                        return attachments;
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
                    using (SqliteCommand sqliteCommand = _database.CreateCommand())
                    {
                        // The rows linking items to attachments go first, then the attachments.
                        sqliteCommand.CommandText = @"
DELETE FROM
    maintenance_item_attachment;
DELETE FROM
    attachment;
";
                        sqliteCommand.ExecuteNonQuery();
                    }
                }

                // Instances already handed out keep their handlers after this; a later property
                // change then runs an UPDATE that matches no row and changes nothing.
                _cache.Clear();
            }
        }

        private void ObservePropertyChangedEvents(Attachment attachment)
        {
            // The lambda captures the attachment, and any property change rewrites all four
            // columns, not only the one that changed. The handler is never detached, including on
            // Remove or Clear.
            attachment.PropertyChanged += (sender, args) =>
            {
                try
                {
                    Update(attachment);
                }
                catch (Exception exception)
                {
                    // The error is logged and swallowed, so a failed write does not surface to the
                    // code that set the property.
                    Logging.Error("", exception);
                }
            };
        }

        private bool Contains(AttachmentId id)
        {
            return Find(id) != null;
        }

        /// <summary>
        /// The transaction groups the attachment row and, for item attachments, its link row;
        /// Commit is reached only after both inserts succeed.
        /// </summary>
        private void Insert(Attachment attachment)
        {
            lock (_database.Lock)
            {
                using (SqliteTransaction transaction = _database.BeginTransaction())
                {
                    using (SqliteCommand sqliteCommand = _database.CreateCommand())
                    {
                        sqliteCommand.CommandText = @"
INSERT INTO
    attachment(
        id,
        name,
        description,
        content,
        content_type
    )
VALUES
    (@id, @name, @description, @content, @content_type);
";
                        sqliteCommand.Parameters.Add("@id", (long)attachment.Id);
                        sqliteCommand.Parameters.Add("@name", attachment.Name);
                        sqliteCommand.Parameters.Add("@description", attachment.Description);
                        sqliteCommand.Parameters.Add("@content", attachment.Content);
                        sqliteCommand.Parameters.Add("@content_type", attachment.ContentType);

                        sqliteCommand.ExecuteNonQuery();

                        // Only ItemAttachment gets a link row. Because both read queries INNER
                        // JOIN the link table, an attachment without one cannot be found later.
                        if (attachment is ItemAttachment itemAttachment)
                        {
                            Insert(itemAttachment);
                        }

                        transaction.Commit();
                    }
                }
            }
        }

        private void Insert(ItemAttachment itemAttachment)
        {
            // When called from Insert(Attachment), this re-enters the database lock that the
            // caller already holds.
            lock (_database.Lock)
            {
                using (SqliteCommand sqliteCommand = _database.CreateCommand())
                {
                    sqliteCommand.CommandText = @"
INSERT INTO
    maintenance_item_attachment(
        maintenance_item_id,
        attachment_id
    )
VALUES
    (@itemId, @attachmentId);
";
                    sqliteCommand.Parameters.Add("@itemId", (long)itemAttachment.ItemId);
                    sqliteCommand.Parameters.Add("@attachmentId", (long)itemAttachment.Id);

                    sqliteCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Updates only the attachment columns; the item link is never changed here.
        /// </summary>
        private void Update(Attachment attachment)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand sqliteCommand = _database.CreateCommand())
                {
                    sqliteCommand.CommandText = @"
UPDATE
    attachment
SET
    name = @name,
    description = @description,
    content = @content,
    content_type = @content_type
WHERE
    id = @id;
";
                    sqliteCommand.Parameters.Add("@id", (long)attachment.Id);
                    sqliteCommand.Parameters.Add("@name", attachment.Name);
                    sqliteCommand.Parameters.Add("@description", attachment.Description);
                    sqliteCommand.Parameters.Add("@content", attachment.Content);
                    sqliteCommand.Parameters.Add("@content_type", attachment.ContentType);

                    sqliteCommand.ExecuteNonQuery();
                }
            }
        }

        private Attachment FindInDatabase(AttachmentId id)
        {
            lock (_database.Lock)
            {
                using (SqliteCommand sqliteCommand = _database.CreateCommand())
                {
                    // The INNER JOIN returns nothing when no link row exists, so Find yields null.
                    // If several link rows exist, only the first row read is used.
                    sqliteCommand.CommandText = @"
SELECT
    id,
    maintenance_item_id,
    name,
    description,
    content,
    content_type
FROM
    attachment
INNER JOIN
    maintenance_item_attachment
ON
    attachment.id = attachment_id
WHERE
    id = @id;
";
                    sqliteCommand.Parameters.Add("@id", (long)id);

                    using SqliteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
                    if (!sqliteDataReader.Read())
                    {
                        return null;
                    }

                    Attachment attachment = ReadAttachment(sqliteDataReader);
                    return attachment;
                }
            }
        }

        /// <summary>
        /// Always builds an ItemAttachment, so every attachment read from the database carries an
        /// item id. Columns are read by name, so the SELECT lists must include all six.
        /// </summary>
        private static Attachment ReadAttachment(SqliteDataReader reader)
        {
            return new ItemAttachment(
                (ItemId)reader.GetInt64("maintenance_item_id"),
                (AttachmentId)reader.GetInt64("id"),
                reader.GetString("name"),
                reader.GetString("description"),
                reader.GetString("content_type"),
                reader.GetBytes("content"));
        }
    }
}
