/*
 * Tests for the app's web-view pages against a StandInServer. They check that each menu route
 * loads its server page, that older servers get the session as a URL parameter, and that an ended
 * session is renewed. They also cover process images opened from the menu, help pages, and calls
 * that page scripts make through the bridge. Each test moves by Shell route, waits for the route
 * and then for the web view's title, and then checks the view's Url, Html or evaluated scripts.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using LanreRixServer;
using ScadaApp.Android;
using ScadaApp.PageModels;
using ScadaApp.PageModels.Browser;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;

namespace ScadaApp.Tests
{
    public class WebPagesTests
    {
        /// <summary>
        /// Read on the UI thread; the result is null while the shown page has no web view.
        /// </summary>
        private static Task<WebViewRenderer> ShownWebViewAsync(Host host) => host.OnUiAsync(() => host.ShownWebView);

        /// <summary>Waits until the shown page's web view shows the page with that title.</summary>
        private static async Task<WebViewRenderer> WaitForWebPageAsync(Host host, string title)
        {
            // Waiting for the new title, not just a URL, keeps the previous page's web view from
            // passing. The renderer returned is read again on the UI thread after the condition
            // holds.
            await host.WaitAsync(() => host.ShownWebView?.Url != null && host.ShownWebView.Element.Title == title);
            return await ShownWebViewAsync(host);
        }

        /// <summary>
        /// GoToAsync's Task is only returned, not awaited, so awaiting this waits until navigation
        /// has begun; callers then wait for the route.
        /// </summary>
        private static Task GoAsync(Host host, string route) => host.OnUiAsync(() => Shell.Current.GoToAsync(route));

        [Fact]
        public async Task EachMenuPageLoadsItsServerPageWithTheSessionCookie()
        {
            var host = await TestHost.StartLoggedInAsync();

            // Each route is paired with the title its server page carries. Visiting the shown
            // dashboard first is a navigation to the same route.
            foreach (var (route, title) in new[] { ("//DashboardPage", "Dashboard"), ("//PlantexplorerFavoritesPage", "Plant explorer favourites"),
                ("//PlantexplorerPage", "Plant explorer"), ("//MessagelistPage", "Message list"), ("//VisualisationPage", "Visualisation"), ("//PlotterPage", "Plotter") })
            {
                await GoAsync(host, route);
                await host.WaitForPageAsync(route);
                var page = await WaitForWebPageAsync(host, title);
                // The host and port are those LoginAsync typed into the login page, reached over
                // HTTPS.
                Assert.StartsWith("https://127.0.0.1:", page.Url);
            }
            // After the loop the shown web view is the plotter's.
            Assert.Contains("A.BOILER.TEMP", (await ShownWebViewAsync(host)).Html);
        }

        [Fact]
        public async Task OnOlderServersTheSessionTravelsAsParameter_TheEGemDashboardIsShown_AndAnImageOpensInTheSvgContainer()
        {
            // A server of its own with an older version, disposed when the test ends; the shared
            // server stays untouched.
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0, Version = "6.0.3" });
            // StartLoggedInAsync cannot be used because it waits for the dashboard, while this
            // server's login leads to the favourites page.
            var host = await TestHost.StartAsync(server: server);
            await host.WaitForPageAsync("//StartPage");
            await host.LoginAsync(server, "admin", "admin");
            await host.WaitForPageAsync("//PlantexplorerFavoritesPage");

            await GoAsync(host, "//EGemDashboardPage");
            var page = await WaitForWebPageAsync(host, "e-gem Dashboard");
            var sessionId = host.App.LanreRixService.SessionId;
            Assert.Contains("sessionid=" + sessionId, page.Url);

            // Before 7.0 a process image opens in the server's SVG container page.
            await GoAsync(host, "//VisualisationPage");
            await WaitForWebPageAsync(host, "Visualisation");
            await host.RunCommandAsync<VisualisationPageModel>(m => m.OpenProcessImageMenuCommand);
            await host.WaitForPageAsync("//VisualisationPage/ProcessImageMenuPage");
            var menu = (ProcessImageMenuPageModel)host.ShownPageModel;
            await host.WaitAsync(() => menu.ProcessimageMenu.Count == 2);
            await host.Ui.InvokeAsync(() => menu.OpenMenuItemAsync(menu.ProcessimageMenu[0]));
            // "== true" turns the null from a missing web view into false.
            await host.WaitAsync(() => host.ShownWebView?.EvaluatedScripts.Any(script => script.StartsWith("window.open(")) == true);
            Assert.Contains($"window.open('/scada/CreateSVGContainer.aspx?svg=/LanreRix/images/overview.svg\\u0026sessionid={sessionId}', 'target_SVGFrame');",
                host.ShownWebView.EvaluatedScripts);
        }

        [Fact]
        public async Task ALoginPageSentForAnEndedSessionRenewsTheSessionCookieInsteadOfBeingShown()
        {
            var host = await TestHost.StartLoggedInAsync();
            var page = await WaitForWebPageAsync(host, "Dashboard");
            var model = (DashboardPageModel)host.ShownPageModel;
            var hostUri = host.App.LanreRixService.Credentials.Host;
            // Overwrites the stored sessionid with a value the server no longer holds, so the next
            // load gets the login page.
            await host.OnUiAsync(() => model.Cookies.GetCookies(hostUri)["sessionid"].Value = "ended");

            await host.RunCommandAsync<DashboardPageModel>(m => m.RefreshButtonCommand);

            // The cookie matching the service's current SessionId shows that the session was
            // renewed and the cookie set again.
            await host.WaitAsync(() => model.Cookies.GetCookies(hostUri)["sessionid"].Value == host.App.LanreRixService.SessionId);
            await host.WaitAsync(() => !model.IsBusy);
            // The renderer captured before the refresh still shows the dashboard rather than the
            // login page.
            Assert.Equal("Dashboard", page.Element.Title);
            Assert.DoesNotContain("login.asp", page.Url);
        }

        [Fact]
        public async Task TheProcessImageMenuIsReadWithItsIcons_AndOpensAnImageInTheVisualisationOrAWebPageInTheBrowserPage()
        {
            var host = await TestHost.StartLoggedInAsync();
            await GoAsync(host, "//VisualisationPage");
            await WaitForWebPageAsync(host, "Visualisation");

            await host.RunCommandAsync<VisualisationPageModel>(m => m.OpenProcessImageMenuCommand);
            await host.WaitForPageAsync("//VisualisationPage/ProcessImageMenuPage");
            var menu = (ProcessImageMenuPageModel)host.ShownPageModel;
            await host.WaitAsync(() => menu.ProcessimageMenu.Count == 2);
            var overview = menu.ProcessimageMenu[0];
            // ChildNodes is cast to ProcessImageMenuTreeNode for its Text.
            Assert.Equal(new[] { "Boiler house", "Pump station" }, overview.ChildNodes.Cast<Models.ProcessImageMenuTreeNode>().Select(n => n.Text));
            var boiler = (Models.ProcessImageMenuTreeNode)overview.ChildNodes[0];

            // The SVG icon is drawn: a red circle on a transparent 16 x 16 ground.
            await host.WaitAsync(() => host.Images.ContainsKey(boiler.IconSource));
            var icon = host.Images[boiler.IconSource];
            Assert.Equal((16, 16), (icon.Width, icon.Height));
            // (8, 8) is the middle pixel of the 16 x 16 icon, inside the circle.
            Assert.Equal(new SKColor(0xc0, 0x30, 0x20), icon.GetPixel(8, 8));

            await host.Ui.InvokeAsync(() => menu.OpenMenuItemAsync(boiler));
            // The space and quote after the route match only the visualisation page itself, since
            // "//VisualisationPage/ProcessImageMenuPage" also starts with "//VisualisationPage".
            await host.WaitForPageAsync("//VisualisationPage \"");
            await host.WaitAsync(() => host.ShownWebView.EvaluatedScripts.Contains("loadContent('/scadaDAV/images/boiler.svg', 'image/svg+xml', '');"));

            await host.RunCommandAsync<VisualisationPageModel>(m => m.OpenProcessImageMenuCommand);
            await host.WaitForPageAsync("//VisualisationPage/ProcessImageMenuPage");
            // Opening the menu again shows a new model, so the earlier reference is replaced.
            menu = (ProcessImageMenuPageModel)host.ShownPageModel;
            await host.WaitAsync(() => menu.ProcessimageMenu.Count == 2);
            // The second entry is a web page, which opens in a BrowserPage pushed above the menu.
            await host.Ui.InvokeAsync(() => menu.OpenMenuItemAsync(menu.ProcessimageMenu[1]));
            await host.WaitForPageAsync("//VisualisationPage/ProcessImageMenuPage/BrowserPage");
            var page = await WaitForWebPageAsync(host, "Dashboard");
            Assert.EndsWith("/dashboard/default.aspx?mode=standalone", page.Url);
        }

        [Fact]
        public async Task HelpOpensTheServersHelpPageForThePagesContextInTheBrowserPage()
        {
            var host = await TestHost.StartLoggedInAsync();
            // A web page's help is the help link of the page the server sent.
            await WaitForWebPageAsync(host, "Dashboard");
            // The help command needs HelpFileUrl, which is only known once the server page has
            // been read.
            await host.WaitAsync(() => ((PageModel)host.ShownPageModel).HelpFileUrl != null);
            await host.RunCommandAsync<PageModel>(m => m.ShowHelpCommand);
            await host.WaitForPageAsync("//DashboardPage/BrowserPage");
            Assert.EndsWith($"/help/default.aspx?context={(int)LanreRix.Help.ContextIDs.Dashboard}", (await WaitForWebPageAsync(host, "Help")).Url);
            // Once closed, the page's model is let go: the services it listens to do not hold it.
            var closed = await host.OnUiAsync(() => new WeakReference(host.ShownPageModel));
            await GoAsync(host, "..");
            await host.WaitAsync(() => host.ShownPageModel is DashboardPageModel);
            // Collection is repeated until the model is gone. A reference still held, such as a
            // service event handler, ends in a TimeoutException after 20 seconds.
            await host.WaitAsync(() => { GC.Collect(); GC.WaitForPendingFinalizers(); return !closed.IsAlive; });

            await GoAsync(host, "//SettingsPage");
            await host.WaitForPageAsync("//SettingsPage");

            // The settings page is not a server page, so its help uses the app's own context.
            await host.RunCommandAsync<PageModel>(m => m.ShowHelpCommand);

            await host.WaitForPageAsync("//SettingsPage/BrowserPage");
            var page = await WaitForWebPageAsync(host, "Help");
            Assert.EndsWith($"/help/default.aspx?context={(int)LanreRix.Help.ContextIDs.scadaApp_Settings}", page.Url);
        }

        [Fact]
        public async Task ThePagesBridgeCallsReachTheLoadingIndicatorTheMenuPagesAndTheLogout()
        {
            // The shared server is fetched here so that its Plant can be checked after the logout.
            var server = await TestHost.Server;
            var host = await TestHost.StartLoggedInAsync(server);
            var page = await WaitForWebPageAsync(host, "Dashboard");
            var model = (DashboardPageModel)host.ShownPageModel;

            // The bridge is called from a thread-pool thread, not the UI thread, yet the model's
            // IsBusy must follow.
            await Task.Run(() => page.Bridge.ShowLoadingIndicator());
            await host.WaitAsync(() => model.IsBusy);
            await Task.Run(() => page.Bridge.HideLoadingIndicator());
            await host.WaitAsync(() => !model.IsBusy);

            // The script's parameter is appended to the plotter page's own query.
            await Task.Run(() => page.Bridge.OpenPlotter("PV=101"));
            await host.WaitForPageAsync("//PlotterPage");
            page = await WaitForWebPageAsync(host, "Plotter");
            Assert.EndsWith("&showlegend=no&PV=101", page.Url);
            await Task.Run(() => page.Bridge.OpenMessageList("severity=600"));
            await host.WaitForPageAsync("//MessagelistPage");
            page = await WaitForWebPageAsync(host, "Message list");
            await Task.Run(() => page.Bridge.OpenPlantExplorer());
            await host.WaitForPageAsync("//PlantexplorerPage");
            page = await WaitForWebPageAsync(host, "Plant explorer");

            // Read before the logout so the server can be asked about this session afterwards.
            var sessionId = host.App.LanreRixService.SessionId;
            await Task.Run(() => page.Bridge.Logout());
            // The logout gets 30 seconds instead of the default 20.
            await host.WaitForPageAsync("//StartPage/LoginPage", 30);
            // The server holds no user for the old session once the bridge's logout has run.
            Assert.Null(server.Plant.SessionUser(sessionId));
        }
    }
}
