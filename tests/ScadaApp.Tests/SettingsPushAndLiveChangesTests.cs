/*
 * End-to-end tests that drive a started app host against a server and check its effects on three
 * sides: the server's push registrations, the dialogs, toasts and local notifications the app
 * shows, and rows in the app's SQLite store. Each test awaits a TestHost (logged in, or logged in
 * by hand), then changes settings or server data and polls with WaitAsync until the expected state
 * appears. The server's push registration for a token reads as the minimum severity, or null when
 * none exists. OpenSettingsAsync and Column are shared helpers for reaching the settings page
 * model and reading single database values.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using LanreRixServer;
using Microsoft.Data.Sqlite;
using ScadaApp.Android;
using ScadaApp.PageModels;
using ScadaApp.Services;
using Xamarin.Forms;
using Xunit;

namespace ScadaApp.Tests
{
    public class SettingsPushAndLiveChangesTests
    {
        [Fact]
        public async Task PushNotificationsSwitchedOnInTheSettingsRegisterWithTheChosenSeverity_AreKeptAcrossARestart_AndSwitchedOffUnregister()
        {
            // Every other test starts its own server with await using, so it is disposed at the
            // end of that test.
            var server = await TestHost.Server;
            var dataFolder = TestHost.NewDataFolder();
            // The data folder is kept in a variable because the second start below must reuse it
            // to find the stored choice.
            var host = await TestHost.StartLoggedInAsync(server, dataFolder);
            var settings = await OpenSettingsAsync(host);
            Assert.Equal("Stand-in plant", settings.ProjectName);

            // Switching pushes on registers this token with the default minimum severity of 800,
            // as the wait below checks.
            var token = await host.PushNotificationService.GetTokenAsync();
            await host.RunCommandAsync<SettingsPageModel>(m => m.TogglePushNotificationsCommand);
            await host.WaitAsync(() => server.Plant.PushRegistration(token) == 800);
            // Chosen in the settings page's picker, as the user's tap on its third choice does.
            await new UserConsole(host).RunAsync("pick Minimum severity 2");
            await host.WaitAsync(() => server.Plant.PushRegistration(token) == 600);

            // A push below the minimum severity is not delivered, one that meets it is.
            server.Plant.PostMessage(300, "Below the minimum");
            server.Plant.PostMessage(600, "Meets the minimum");
            // Both messages are posted before this wait, so checking for the absent one only after
            // the other has appeared gives it time to arrive first.
            await host.WaitAsync(() => TestHost.ShownDialogs().Any(d => d.Contains("Meets the minimum")));
            Assert.DoesNotContain(TestHost.ShownDialogs(), d => d.Contains("Below the minimum"));

            // The choice is kept: the next start registers its token with it again.
            host = await TestHost.StartAsync(dataFolder, server);
            await host.WaitAsync(() => host.App.LanreRixService.State == ConnectionState.Connected);
            // The token is read again from the new host's service rather than reused from the
            // first start.
            token = await host.PushNotificationService.GetTokenAsync();
            await host.WaitAsync(() => server.Plant.PushRegistration(token) == 600);
            settings = await OpenSettingsAsync(host);
            Assert.True(settings.EnablePushNotifications);
            Assert.Equal(600, settings.SelectedMessageCategory.Severity);

            await host.RunCommandAsync<SettingsPageModel>(m => m.TogglePushNotificationsCommand);
            // Switching off removes the registration, so the lookup for the token gives null.
            await host.WaitAsync(() => server.Plant.PushRegistration(token) == null);
        }

        [Fact]
        public async Task ARelayedPushIsShownAsAToastInTheForeground_AndAsALocalNotificationAfterSleep()
        {
            var server = await TestHost.Server;
            var host = await TestHost.StartLoggedInAsync(server);
            // What the settings page's switch does; the minimum severity is the default (800).
            await host.OnUiAsync(() => host.App.LanreRixService.PushNotificationEnabled = true);
            var token = await host.PushNotificationService.GetTokenAsync();
            await host.WaitAsync(() => server.Plant.PushRegistration(token) == 800);

            // The third argument names the variable whose localized signal is checked on the local
            // notification below.
            server.Plant.PostMessage(900, "Boiler pressure high", "A.BOILER.TEMP");
            await host.WaitAsync(() => UserDialogs.LastToast?.Message.StartsWith("Boiler pressure high") == true);
            var toast = UserDialogs.LastToast;
            // The toast colour is checked as an exact ARGB value: fully opaque, red 0xFF, green
            // and blue zero.
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0xFF, 0, 0), toast.BackgroundColor);
            Assert.Equal("Show", toast.Action.Text);
            // Running the toast's action on the UI thread, as a tap would, must open the message
            // list page.
            await host.OnUiAsync(() => { toast.Action.Action(); return true; });
            await host.WaitForPageAsync("//MessagelistPage");

            // While the app sleeps, a relayed push is expected as a local notification instead of
            // a toast.
            await host.SleepAsync();
            server.Plant.PostMessage(900, "Pump station flooded", "A.BOILER.TEMP");
            await host.WaitAsync(() => host.LocalNotificationService.Shown.Any(m => m.MessageText == "Pump station flooded"));
            var message = host.LocalNotificationService.Shown.Last();
            Assert.Equal(900, message.Severity);
            // The message carries the localized signal of the variable it names, not only the text
            // that was posted.
            Assert.Equal("Flow temperature", message.SignalLocalized);
            await host.ResumeAsync();
        }

        [Fact]
        public async Task AVariableOrPlantTreeNodeChangedOnTheServerIsUpdatedInTheLocalStoreThroughSignalR_AlsoAfterSleepAndResume()
        {
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0 });
            var dataFolder = TestHost.NewDataFolder();
            var host = await TestHost.StartLoggedInAsync(server, dataFolder);
            await host.WaitAsync(() => host.App.LanreRixService.State == ConnectionState.Connected);

            server.Plant.ChangeVariable(101, pv => pv.SignalLocalized = "Flow temperature north");
            // Column is polled until the row has been rewritten from the change event, not read
            // once.
            await host.WaitAsync(() => Column(dataFolder, "SELECT signal FROM process_variable WHERE id = 101") == "Flow temperature north");
            server.Plant.ChangePlantTreeNode(5, "Pump station west");
            await host.WaitAsync(() => Column(dataFolder, "SELECT name FROM plant_tree_node WHERE id = 5") == "Pump station west");

            // After sleep and resume the connection must come back, and the deletions below show
            // that change events arrive again after it does.
            await host.SleepAsync();
            await host.ResumeAsync();
            await host.WaitAsync(() => host.App.LanreRixService.State == ConnectionState.Connected);

            server.Plant.DeleteVariable(101);
            // count(*) gives "0" once the row is gone; a query for the signal would give null
            // instead.
            await host.WaitAsync(() => Column(dataFolder, "SELECT count(*) FROM process_variable WHERE id = 101") == "0");
            server.Plant.DeletePlantTreeNode(5);
            await host.WaitAsync(() => Column(dataFolder, "SELECT count(*) FROM plant_tree_node WHERE id = 5") == "0");
        }

        [Fact]
        public async Task AVariableChangedOnAServerBefore61IsUpdatedInTheLocalStoreThroughTheWcfEventMonitor()
        {
            // A server reporting version 6.0.3 makes the app follow the pre-6.1 path named in the
            // test, the WCF event monitor.
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0, Version = "6.0.3" });
            var dataFolder = TestHost.NewDataFolder();
            // Started without stored credentials, so the app opens the start page and the login is
            // done by hand.
            var host = await TestHost.StartAsync(dataFolder, server);
            await host.WaitForPageAsync("//StartPage");
            await host.LoginAsync(server, "admin", "admin");
            await host.WaitAsync(() => host.App.LanreRixService.State == ConnectionState.Connected);

            server.Plant.ChangeVariable(102, pv => pv.SignalLocalized = "Return temperature south");
            await host.WaitAsync(() => Column(dataFolder, "SELECT signal FROM process_variable WHERE id = 102") == "Return temperature south");
            server.Plant.DeleteVariable(102);
            await host.WaitAsync(() => Column(dataFolder, "SELECT count(*) FROM process_variable WHERE id = 102") == "0");
        }

        [Fact]
        public async Task AWcfSubscriptionRenewedWhileAPollWaitsKeepsTheChangesComing()
        {
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0, Version = "6.0.3" });
            var dataFolder = TestHost.NewDataFolder();
            var host = await TestHost.StartAsync(dataFolder, server);
            await host.WaitForPageAsync("//StartPage");
            await host.LoginAsync(server, "admin", "admin");
            await host.WaitAsync(() => host.App.LanreRixService.State == ConnectionState.Connected);

            // Asking for messages renews the subscription under a new event token; the poll that
            // waits on the released token is cancelled rather than left to fail.
            host.App.LanreRixService.EnableMessageEvents = true;
            // The delay gives the renewal time to happen before the change is posted, so the
            // change has to travel through the renewed subscription.
            await Task.Delay(1000);
            server.Plant.ChangeVariable(103, pv => pv.SignalLocalized = "Meter east");
            // The longer ten-second wait allows for the poll on the released token to end and a
            // new poll to start on the new one.
            await host.WaitAsync(() => Column(dataFolder, "SELECT signal FROM process_variable WHERE id = 103") == "Meter east", seconds: 10);
            // A cancelled poll must not leave the service disconnected.
            Assert.Equal(ConnectionState.Connected, host.App.LanreRixService.State);
        }

        [Fact]
        public async Task AServerThatAllowsNoMenuItemShowsTheNotificationPage()
        {
            // With the eGem module unavailable, the server allows no menu item besides those the
            // app always shows.
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0, Version = "6.0.0", UnavailableModules = { "eGem" } });
            var host = await TestHost.StartAsync(server: server);
            await host.WaitForPageAsync("//StartPage");
            await host.LoginAsync(server, "admin", "admin");

            await host.WaitForPageAsync("//NotificationPage");
            // Only the notification and settings routes are visible, in this order.
            Assert.Equal(new[] { "NotificationPage", "SettingsPage" }, await host.VisibleMenuRoutesAsync());
        }

        private static async Task<SettingsPageModel> OpenSettingsAsync(Host host)
        {
            // Navigation runs on the UI thread through the Shell.
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//SettingsPage"));
            await host.WaitForPageAsync("//SettingsPage");
            var settings = (SettingsPageModel)host.ShownPageModel;
            // Waiting for all four categories means the severity picker's choices are loaded
            // before callers pick one or read the selected category.
            await host.WaitAsync(() => settings.MessageCategories.Count == 4);
            return settings;
        }

        /// <summary>
        /// Reads one value from the app's SQLite store in the data folder.
        /// </summary>
        private static string Column(string dataFolder, string sql)
        {
            // Pooling=False makes disposing the connection release the database file instead of
            // keeping it open in a pool while the app goes on writing it.
            using var connection = new SqliteConnection($"Data Source={Path.Combine(dataFolder, "scadaApp.db3")};Pooling=False");
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            // ExecuteScalar gives the first column of the first row; with no row it gives null,
            // which is passed on as a null string.
            return command.ExecuteScalar()?.ToString();
        }
    }
}
