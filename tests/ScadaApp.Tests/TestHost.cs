using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using LanreRixServer;
using ScadaApp.Android;
using ScadaApp.PageModels;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScadaApp.Tests
{
    /// <summary>
    /// Starts the app as the host does, each time in a data folder of its own, against the stand-in
    /// server run in-process, and drives it as a user does: through the shown page's model.
    /// </summary>
    internal static class TestHost
    {
        private static Host s_current;
        private static Task<StandInServer> s_server;

        /// <summary>
        /// The stand-in server that most tests share (version 7.2.0, every module).
        /// </summary>
        public static Task<StandInServer> Server => s_server ??= StandInServer.StartAsync(new ServerSettings { Port = 0 });

        public static string NewDataFolder() =>
            Path.Combine(Path.GetTempPath(), "scadaApp-tests", Guid.NewGuid().ToString("N"));

        public static async Task<Host> StartAsync(string dataFolder = null, StandInServer server = null)
        {
            if (s_current != null)
                await s_current.StopAsync();
            server ??= await Server;
            s_current = await Host.StartAsync(new HostSettings
            {
                DataFolder = dataFolder ?? NewDataFolder(),
                PushRelay = new Uri(server.BaseUri, "push/")
            });
            return s_current;
        }

        /// <summary>
        /// Starts the app and logs in through the start and login pages, trusting the stand-in's
        /// certificate when asked.
        /// </summary>
        public static async Task<Host> StartLoggedInAsync(StandInServer server = null, string dataFolder = null)
        {
            server ??= await Server;
            var host = await StartAsync(dataFolder, server);
            await host.WaitForPageAsync("//StartPage");
            await host.LoginAsync(server, "admin", "admin");
            await host.WaitForPageAsync("//DashboardPage");
            return host;
        }

        public static async Task LoginAsync(this Host host, StandInServer server, string user, string password, bool trust = true, string hostname = null)
        {
            if (host.ShownPageModel is StartPageModel)
                await host.RunCommandAsync<StartPageModel>(m => m.OnProductionLoginClickedCommand);
            await host.WaitForPageAsync("//StartPage/LoginPage");
            UserDialogs.Answers.Clear();
            if (trust)
                UserDialogs.Answers.Enqueue("TRUST");
            await host.RunCommandAsync<LoginPageModel>(m =>
            {
                m.Hostname = hostname ?? $"127.0.0.1:{server.Port}";
                m.Username = user;
                m.Password = password;
                return m.LoginCommand;
            });
            await host.WaitAsync(() => !((PageModel)host.ShownPageModel).IsBusy);
            UserDialogs.Answers.Clear();
        }

        public static async Task LogoutAsync(this Host host)
        {
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//SettingsPage"));
            await host.WaitForPageAsync("//SettingsPage");
            await host.RunCommandAsync<SettingsPageModel>(m => m.LogoutCommand);
            await host.WaitForPageAsync("//StartPage/LoginPage");
        }

        /// <summary>
        /// Runs a command of the shown page's model on the UI thread, as a tap does.
        /// </summary>
        public static Task RunCommandAsync<TModel>(this Host host, Func<TModel, System.Windows.Input.ICommand> command, object parameter = null) =>
            host.Ui.InvokeAsync(() =>
            {
                command((TModel)host.ShownPageModel).Execute(parameter);
                return Task.CompletedTask;
            });

        public static Task<T> OnUiAsync<T>(this Host host, Func<T> function) => host.Ui.InvokeAsync(() => Task.FromResult(function()));

        public static async Task WaitAsync(this Host host, Func<bool> condition, int seconds = 20)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!await host.OnUiAsync(condition))
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException("The condition was not met; shown: " + host.ShownPage);
                await Task.Delay(50);
            }
        }

        public static async Task WaitForPageAsync(this Host host, string location, int seconds = 20)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (host.ShownPage == null || !host.ShownPage.StartsWith(location, StringComparison.Ordinal))
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException($"'{location}' was not shown; last shown: {host.ShownPage}");
                await Task.Delay(50);
            }
        }

        /// <summary>
        /// The routes of the flyout items the Shell shows.
        /// </summary>
        public static Task<string[]> VisibleMenuRoutesAsync(this Host host) =>
            host.OnUiAsync(() => ((Shell)host.App.MainPage).Items
                .Where(item => item.IsVisible && Shell.GetFlyoutItemIsVisible(item))
                .Select(item => item.Route)
                .ToArray());

        public static string[] ShownDialogs() => UserDialogs.Shown;
    }
}
