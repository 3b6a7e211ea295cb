/*
 * End-to-end checks of logging in and out. Each test starts the app through TestHost against a
 * StandInServer and drives it through page navigation and commands. It then asserts on the shown
 * route, the recorded dialog lines and the server's session state. Tests that need a certificate
 * new to the app, or a module list of their own, start a private server on port 0; the others
 * await the shared TestHost.Server. The first test reuses one data folder across two starts, so
 * what the first login keeps is what the second start reads.
 */
using System.Linq;
using System.Threading.Tasks;
using LanreRixServer;
using ScadaApp.PageModels;
using ScadaApp.Services;
using Xunit;

namespace ScadaApp.Tests
{
    public class LoginTests
    {
        [Fact]
        public async Task LoginOpensTheShellWithTheMenuOfTheServersVersionAndModules_AndTheNextStartLogsInAgain()
        {
            // Port 0 lets the operating system pick a free port; server.Port is read back later to
            // build host names. Listing Plotter as unavailable is what keeps PlotterPage out of
            // the menu checked below.
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0, UnavailableModules = { "Plotter" } });
            var dataFolder = TestHost.NewDataFolder();
            var host = await TestHost.StartLoggedInAsync(server, dataFolder);

            var routes = await host.VisibleMenuRoutesAsync();
            Assert.Contains("DashboardPage", routes);
            Assert.Contains("ManualValuesPage", routes);
            Assert.Contains("MaintenancePage", routes);
            Assert.DoesNotContain("PlotterPage", routes);
            Assert.DoesNotContain("EGemDashboardPage", routes);
            Assert.DoesNotContain("NotificationPage", routes);

            // The kept credentials log in again at the next start.
            host = await TestHost.StartAsync(dataFolder, server);
            // Reaching the dashboard without calling LoginAsync shows that the second start used
            // the credentials kept in dataFolder.
            await host.WaitForPageAsync("//DashboardPage");
            Assert.Equal(ConnectionState.Connected, host.App.LanreRixService.State);

            // The login page shows the kept host with its port.
            await host.OnUiAsync(() => Xamarin.Forms.Shell.Current.GoToAsync("//StartPage/LoginPage"));
            await host.WaitAsync(() => host.ShownPageModel is LoginPageModel model && model.Hostname == $"127.0.0.1:{server.Port}");
        }

        [Fact]
        public async Task AnUntrustedCertificateIsLoggedInWithOnlyOnceTheUserTrustsIt()
        {
            // A server of its own, so its certificate is new to the app.
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0 });
            var host = await TestHost.StartAsync(server: server);
            await host.WaitForPageAsync("//StartPage");

            // trust: false declines the certificate prompt, so the dialog log ends with a
            // cancelled prompt line and the login page stays shown.
            await host.LoginAsync(server, "admin", "admin", trust: false);
            Assert.Contains(TestHost.ShownDialogs(), line => line.StartsWith("[prompt]") && line.EndsWith("cancelled"));
            await host.WaitForPageAsync("//StartPage/LoginPage");

            await host.LoginAsync(server, "admin", "admin");
            await host.WaitForPageAsync("//DashboardPage");

            // The trust holds for that host alone: the same certificate under another host name is
            // asked about again.
            await host.LogoutAsync();
            await host.LoginAsync(server, "admin", "admin", trust: false, hostname: $"localhost:{server.Port}");
            // The prompt is matched one line before the last dialog line ([^2]), not with Last().
            Assert.Matches(@"^\[prompt\].*cancelled$", TestHost.ShownDialogs()[^2]);
            Assert.StartsWith("//StartPage/LoginPage", host.ShownPage);
        }

        [Fact]
        public async Task AWrongPasswordShowsTheServersErrorAndKeepsTheLoginPage()
        {
            // Uses the shared server; only the app's own state differs between tests.
            var server = await TestHost.Server;
            var host = await TestHost.StartAsync(server: server);
            await host.WaitForPageAsync("//StartPage");

            await host.LoginAsync(server, "admin", "wrong");

            // The toast text is the server's error message, checked on the newest dialog line.
            Assert.Contains("[toast] Invalid user name or password.", TestHost.ShownDialogs().Last());
            Assert.StartsWith("//StartPage/LoginPage", host.ShownPage);
            // An empty field is refused before anything is sent.
            Assert.False(await host.OnUiAsync(() =>
            {
                var model = (LoginPageModel)host.ShownPageModel;
                // Clearing the password alone must disable LoginCommand; the check runs on the UI
                // thread through OnUiAsync, which returns the bool to the assertion.
                model.Password = string.Empty;
                return model.LoginCommand.CanExecute(null);
            }));
        }

        [Fact]
        public async Task LogoutFromTheSettingsPageUnregistersClearsLocalDataAndShowsTheLoginPage()
        {
            var server = await TestHost.Server;
            var host = await TestHost.StartLoggedInAsync(server);
            // Kept in a local so the server can still be asked about this session after logout.
            var sessionId = host.App.LanreRixService.SessionId;
            Assert.NotNull(server.Plant.SessionUser(sessionId));

            await host.LogoutAsync();
            // A null session user shows that the session was ended on the server as well, not only
            // in the app.
            Assert.Null(server.Plant.SessionUser(sessionId));
            Assert.False(await host.OnUiAsync(() => PageModelFactory.Container.Resolve<ISettingsService>().LoginCredentials.AreComplete));

            // A change of the network afterwards does not log the user in again.
            Xamarin.Essentials.Connectivity.SetNetworkAccess(Xamarin.Essentials.NetworkAccess.None);
            // Going offline and back raises connectivity changes; the two-second delay gives any
            // reconnect time to run before the session id is checked.
            Xamarin.Essentials.Connectivity.SetNetworkAccess(Xamarin.Essentials.NetworkAccess.Internet);
            await Task.Delay(2000);
            Assert.True(string.IsNullOrEmpty(host.App.LanreRixService.SessionId));
        }
    }
}
