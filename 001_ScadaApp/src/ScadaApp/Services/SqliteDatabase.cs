/*
 * Opens a SQLite database file, creates or migrates its schema, and exposes commands and
 * transactions on one shared connection. Initialize connects, makes sure a meta table holding the
 * schema version exists, then applies embedded SQL scripts whose eight-digit prefixes follow the
 * current version one by one. Every script runs between a file copy taken beforehand and removed
 * afterwards, so a failed script puts the previous file back. Reset and backup restore close the
 * connection and clear its pool before touching the file, then reconnect.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace ScadaApp.Services
{
    public class SqliteDatabase : Database, IDisposable
    {
        private bool _isDisposed;

        private SqliteConnection _connection;
        private string DatabaseFilePath { get; }

        /// <summary>
        /// Public so callers can hold it around their own database work; Reset takes it while it
        /// swaps the file.
        /// </summary>
        public object Lock = new object();

        public SqliteDatabase(string databaseFilePath)
        {
            DatabaseFilePath = databaseFilePath;
            Initialize();

            _isDisposed = false;
        }

        ~SqliteDatabase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Deletes the file and runs Initialize again, which leaves a freshly created database at
        /// the latest schema.
        /// </summary>
        public void Reset()
        {
            lock (Lock)
            {
                // The pooled connection would keep the deleted file open.
                SqliteConnection.ClearPool(_connection);
                _connection.Close();
                File.Delete(DatabaseFilePath);
                Initialize();
            }
        }

        /// <summary>
        ///     Create a command for this connection. The command will be pending until <see cref="SqliteCommand.Dispose()"/> is invoked.
        /// </summary>
        /// <returns>The created command.</returns>
        public SqliteCommand CreateCommand() => _connection.CreateCommand();

        /// <summary>
        ///     Begin a transaction on the current connection.
        /// </summary>
        /// <returns><see cref="SqliteTransaction"/></returns>
        public SqliteTransaction BeginTransaction() => _connection.BeginTransaction();

        /// <summary>
        /// Same folder with "~" before the file name, so "/data/app.db" is backed up as
        /// "/data/~app.db".
        /// </summary>
        private string DatabaseBackupFilePath => Path.GetDirectoryName(DatabaseFilePath) + $"/~{Path.GetFileName(DatabaseFilePath)}";

        private const string _script_prefix = "ScadaApp.Resources.SQL.";
        private void Initialize()
        {
            if (File.Exists(DatabaseFilePath))
            {
                Connect();
            }
            else
            {
                Connect();
                // A new file gets the meta table first so that the version query below can
                // succeed.
                RunScript("00000000_create_meta_table.sql");
            }

            // A failing version query is taken to mean an older database without a meta table,
            // which the migration script converts.
            try
            {
                QuerySchemaVersion();
            }
            catch
            {
                // Migration
                RunScript("99999999_migrate_from_object_relation_mapper.sql");
            }

            UpdateDatabaseSchema();
        }

        private void Connect()
        {
            // Initializes the bundled native SQLite provider before the first connection is
            // opened.
            Batteries.Init();
            _connection = new SqliteConnection($"Filename={DatabaseFilePath}");
            _connection.Open();
        }

        private long QuerySchemaVersion()
        {
            using var command = CreateCommand();
            command.CommandText = @"
SELECT
    version
FROM
    meta
WHERE
    id = 1;
";
            // SQLite returns integer columns as long, hence the cast; the query reads the row with
            // id 1.
            return (long)command.ExecuteScalar();
        }

        private void RunScript(string scriptName)
        {
            try
            {
                // A backup left over from an interrupted run makes CreateBackup throw; that backup
                // is restored first and a new one is taken from it.
                CreateBackup();
            }
            catch (Exception)
            {
                RestoreBackup();
                CreateBackup();
            }

            try
            {
                ExecuteScript(scriptName);
                DeleteBackup();
            }
            catch (Exception)
            {
                RestoreBackup();
                throw;
            }
        }

        private void UpdateDatabaseSchema()
        {
            // Sorting the names orders the scripts by their zero-padded numeric prefixes; the
            // resource prefix is then stripped.
            var scripts = typeof(SqliteDatabase).GetTypeInfo().Assembly.GetManifestResourceNames()
                .Where(it => it.EndsWith(".sql"))
                .Select(it => it)
                .OrderBy(it => it)
                .Select(it => it.Replace(_script_prefix, string.Empty))
                .ToList();
            foreach (var script in scripts)
            {
                var currentSchemaVersion = QuerySchemaVersion();
                // A script runs only when its number is exactly one above the current version, and
                // the version is queried again each time. Example: at version 3, 00000004 runs,
                // and 00000005 follows only if that script raised the version to 4.
                if (int.Parse(script.Substring(0, script.IndexOf('_'))) - currentSchemaVersion == 1)
                {
                    RunScript(script);
                }
            }
        }

        private void CreateBackup()
        {
            if(File.Exists(DatabaseBackupFilePath))
            {
                // Refusing to overwrite keeps an older backup from being lost.
                throw new System.IO.IOException("Backup file allready exists.");
            }
            File.Copy(DatabaseFilePath, DatabaseBackupFilePath);
        }

        private void ExecuteScript(string scriptName)
        {
            using var resourceStream = typeof(SqliteDatabase).GetTypeInfo().Assembly.GetManifestResourceStream(_script_prefix + scriptName);
            using var streamReader = new StreamReader(resourceStream);

            using var tableCreationCommand = CreateCommand();
            tableCreationCommand.CommandText = streamReader.ReadToEnd();
            // The whole script file is sent as one command text.
            tableCreationCommand.ExecuteNonQuery();
        }

        private void DeleteBackup()
        {
            File.Delete(DatabaseBackupFilePath);
        }

        private void RestoreBackup()
        {
            // The connection is closed and its pool cleared so the database file can be replaced
            // before reconnecting.
            _connection.Close();
            SqliteConnection.ClearPool(_connection);
            File.Delete(DatabaseFilePath);
            File.Move(DatabaseBackupFilePath, DatabaseFilePath);
            Connect();
        }

        private void Dispose(Boolean disposing)
        {
            // Repeated calls do nothing; the finalizer path leaves the connection alone.
            if (_isDisposed) return;

            if (disposing)
            {
                _connection.Close();
            }

            _isDisposed = true;
        }
    }
}
