/*
 * Starts the app with a fresh data folder and no stored credentials, waits for the start page,
 * then opens the created SQLite file to check that the meta row's version is 1 and that the
 * maintenance_history_entry table exists.
 */
using System.IO;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Xunit;

namespace ScadaApp.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task WithoutStoredCredentialsTheStartPageFollowsTheSplashAndTheDatabaseHasItsSchema()
        {
            var dataFolder = TestHost.NewDataFolder();
            var host = await TestHost.StartAsync(dataFolder);

            await host.WaitForPageAsync("//StartPage");

            using var connection = new SqliteConnection("Data Source=" + Path.Combine(dataFolder, "scadaApp.db3"));
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = "SELECT version FROM meta WHERE id = 1";
            // SQLite integer results come back as long values, so the expected value is written as
            // 1L.
            Assert.Equal(1L, command.ExecuteScalar());
            command.CommandText = "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = 'maintenance_history_entry'";
            Assert.Equal(1L, command.ExecuteScalar());
        }
    }
}
