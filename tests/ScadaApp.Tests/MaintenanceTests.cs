/*
 * Drives the maintenance pages end to end: search, offline listing, setting an item in work,
 * saving and acknowledging executions, attachments and input checks. The private helpers chain
 * together: OpenDetailAsync logs in and opens an item's detail page, and OpenAcknowledgePageAsync
 * goes on from that detail page. Fill sets the same times and texts each time, so server entries
 * can be compared with fixed values. Offline cases switch Connectivity and wait for the LanreRix
 * connection state to follow. Tests that change plant data start their own server on port 0; the
 * others use TestHost.Server.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LanreRixServer;
using ScadaApp.Android;
using ScadaApp.PageModels;
using ScadaApp.PageModels.Maintenance;
using ScadaApp.Resources;
using ScadaApp.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace ScadaApp.Tests
{
    public class MaintenanceTests
    {
        [Fact]
        public async Task SearchingByPlantTreeNodeWithSubNodesAndMachineListsTheItemsAndOpensTheDetail()
        {
            var host = await TestHost.StartLoggedInAsync(await TestHost.Server);
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//MaintenancePage"));
            await host.WaitForPageAsync("//MaintenancePage");
            // My items: the one in work by admin.
            await host.WaitAsync(() => ((MaintenancePageModel)host.ShownPageModel).Items.Select(i => i.Name).SequenceEqual(new[] { "Filter cleaning" }));

            await host.RunCommandAsync<MaintenancePageModel>(m => m.OpenFilterPageCommand);
            // Waits until the search page has its default plant tree node before the browser is
            // opened over it.
            await host.WaitAsync(() => host.ShownPageModel is MaintenanceItemSearchPageModel m && m.SelectedPlantTreeNode != null);
            await host.RunCommandAsync<MaintenanceItemSearchPageModel>(m => m.OpenPlantTreeBrowserCommand);
            await host.WaitAsync(() => host.ShownPageModel is PlantTreePageModel m && !m.IsBusy);
            // The browser's pick of "Building A" (as PlantTreePageModel returns it).
            await host.OnUiAsync(() => Shell.Current.GoToAsync("..?selected-node-id=2"));
            // Navigating back with selected-node-id hands the pick to the search page, which must
            // resolve id 2 to the node named Building A.
            await host.WaitAsync(() => host.ShownPageModel is MaintenanceItemSearchPageModel m && m.SelectedPlantTreeNode?.Name == "Building A");
            await host.RunCommandAsync<MaintenanceItemSearchPageModel>(m =>
            {
                m.MachineName = "pump";
                // Both filters are set before StartSearchCommand is returned, so the command runs
                // with them in place.
                m.WarningState = m.WarningStates[0];
                return m.StartSearchCommand;
            });
            await host.WaitForPageAsync("//MaintenancePage/MaintenanceItemSearchPage/MaintenanceItemListPage");
            await host.WaitAsync(() => !((MaintenanceItemListPageModel)host.ShownPageModel).IsBusy);

            // Pump 1 (Building A/Pump station) matches; the water pump of Building B does not.
            var items = await host.OnUiAsync(() => ((MaintenanceItemListPageModel)host.ShownPageModel).Items.ToList());
            Assert.Equal(new[] { "Pump 1 - Pump seal change" }, items.Select(i => i.Title));
            await host.RunCommandAsync<MaintenanceItemListPageModel>(m => m.ShowItemDetailsCommand, items[0]);
            await host.WaitForPageAsync("//MaintenancePage/MaintenanceItemSearchPage/MaintenanceItemListPage/MaintenanceItemDetailsPage");
            await host.WaitAsync(() => ((MaintenanceItemDetailPageModel)host.ShownPageModel).Title == "Pump 1 - Pump seal change");
            var detail = (MaintenanceItemDetailPageModel)host.ShownPageModel;
            // The detail's tag, last counter value and progress must match the server's plant data
            // for this item.
            Assert.Equal(("A.PUMP", 5500d, 0.2), (detail.MachineTag, detail.CounterValueLast, detail.Progress));
        }

        [Fact]
        public async Task OfflineTheMachineNamePatternFindsTheCachedItems()
        {
            var host = await TestHost.StartLoggedInAsync(await TestHost.Server);
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//MaintenancePage"));
            await host.WaitForPageAsync("//MaintenancePage");
            // Relative navigation with query parameters opens the list directly for the pattern
            // *pump* and warning states 0, 1 and 2. Waiting for two items ensures they were loaded
            // once online before the offline refresh.
            await host.OnUiAsync(() => Shell.Current.GoToAsync("MaintenanceItemListPage?Machine=*pump*&WarningState=0,1,2"));
            await host.WaitAsync(() => host.ShownPageModel is MaintenanceItemListPageModel m && m.Items.Count == 2 && !m.IsBusy);
            try
            {
                await GoOfflineAsync(host);
                await host.RunCommandAsync<MaintenanceItemListPageModel>(m => m.RefreshListCommand);
                await host.WaitAsync(() => !((MaintenanceItemListPageModel)host.ShownPageModel).IsBusy);
                // Order is part of the check: Water pump comes before Pump 1.
                Assert.Equal(new[] { "Water pump", "Pump 1" }, await host.OnUiAsync(() => ((MaintenanceItemListPageModel)host.ShownPageModel).Items.Select(i => i.MachineName).ToArray()));
            }
            finally
            {
                // Network is restored even when an assertion above fails.
                await GoOnlineAsync(host);
            }
        }

        [Fact]
        public async Task SetInWorkIsRefusedOfflineWithAToastAndDoneOnline()
        {
            // Uses a server of its own, since setting an item in work changes its plant data.
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0 });
            var host = await OpenDetailAsync(server, 1);
            try
            {
                await GoOfflineAsync(host);
                await host.RunCommandAsync<MaintenanceItemDetailPageModel>(m => m.SetInWorkCommand);
                // The expected text is built from the app's string resource with the [toast]
                // prefix, so it follows the current translations.
                await host.WaitAsync(() => TestHost.ShownDialogs().LastOrDefault() == "[toast] " + StringResources.Maintenance_Item_ErrorSetInWorkNotAvailableOffline);
            }
            finally
            {
                await GoOnlineAsync(host);
            }

            await host.RunCommandAsync<MaintenanceItemDetailPageModel>(m => m.SetInWorkCommand);
            await host.WaitAsync(() => ((MaintenanceItemDetailPageModel)host.ShownPageModel).InWorkSetByUserName == "admin");
            // Read from the server's plant, so the change is confirmed to have reached the server
            // and not only the page model.
            Assert.Equal("admin", server.Plant.GetMaintenanceItemByID(null, 1).InWorkSetByUserName);
        }

        [Fact]
        public async Task SaveKeepsTheEnteredFieldsOnTheServerAndAcknowledgeClosesTheMaintenance()
        {
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0 });
            // The host returned by OpenDetailAsync is passed straight on, so the acknowledge page
            // opens from item 1's detail.
            var host = await OpenAcknowledgePageAsync(await OpenDetailAsync(server, 1));
            await host.RunCommandAsync<MaintenanceItemAcknowledgePageModel>(m =>
            {
                Fill(m, "Nozzle cleaned", 1240);
                return m.SaveCommand;
            });
            await host.WaitForPageAsync("//MaintenancePage/MaintenanceItemDetailsPage ");

            // Saving leaves an outstanding history entry on the item; its id leads to the stored
            // fields.
            var entryId = server.Plant.GetMaintenanceItemByID(null, 1).OutstandingHistoryEntryID;
            var entry = server.Plant.GetMaintenanceHistoryEntryByID(null, entryId);
            // NeededTime 1.5 follows from Fill: 08:00 to 09:30 is 90 minutes, or 1.5 hours.
            // CounterValue 1240 is the number passed to Fill, and Status 1 is compared with 0
            // after the acknowledge below.
            Assert.Equal(("Nozzle cleaned", "1 nozzle", "Check the sensor", 1240d, 1.5, 1), (entry.Description, entry.MaterialList, entry.HintForNextExecution, entry.CounterValue, entry.NeededTime, entry.Status));

            // The saved draft is resumed, then acknowledged.
            await OpenAcknowledgePageAsync(host);
            Assert.Equal("Nozzle cleaned", ((MaintenanceItemAcknowledgePageModel)host.ShownPageModel).ExecutedSteps);
            // No Fill before this command: the acknowledge sends the resumed draft.
            await host.RunCommandAsync<MaintenanceItemAcknowledgePageModel>(m => m.AcknowledgeCommand);
            await host.WaitForPageAsync("//MaintenancePage/MaintenanceItemDetailsPage ");
            var item = server.Plant.GetMaintenanceItemByID(null, 1);
            // Acknowledging clears the outstanding id to 0 and carries the entry's counter value
            // of 1240 onto the item.
            Assert.Equal((0L, 1240d), (item.OutstandingHistoryEntryID, item.CounterValueLast));
            Assert.Equal(0, entry.Status);
        }

        [Fact]
        public async Task AnAcknowledgeOfflineIsQueuedAndPushedOnceTheServerIsReachable()
        {
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0 });
            var host = await OpenDetailAsync(server, 1);
            // Resolved from the app's container to see whether history entries still wait for
            // upload.
            var repository = PageModelFactory.Container.Resolve<ScadaApp.Services.Repositories.IMaintenanceRepository>();
            try
            {
                await GoOfflineAsync(host);
                await OpenAcknowledgePageAsync(host);
                await host.RunCommandAsync<MaintenanceItemAcknowledgePageModel>(m =>
                {
                    Fill(m, "Done offline", 1300);
                    return m.AcknowledgeCommand;
                });
                await host.WaitForPageAsync("//MaintenancePage/MaintenanceItemDetailsPage ");
                Assert.True(repository.HasUnsynchronizedHistoryEntries());
                // While offline the server still shows no outstanding entry and the old counter
                // value of 800, so nothing was sent.
                Assert.Equal(0L, server.Plant.GetMaintenanceItemByID(null, 1).OutstandingHistoryEntryID);
                Assert.Equal(800d, server.Plant.GetMaintenanceItemByID(null, 1).CounterValueLast);
            }
            finally
            {
                await GoOnlineAsync(host);
            }

            // The background synchronisation pushes it (it looks every 30 seconds).
            await host.WaitAsync(() => server.Plant.GetMaintenanceItemByID(null, 1).OutstandingHistoryEntryID == 0 && !repository.HasUnsynchronizedHistoryEntries(), 45);
            // 1300 is the counter value given to Fill while offline.
            Assert.Equal(1300d, server.Plant.GetMaintenanceItemByID(null, 1).CounterValueLast);
        }

        [Fact]
        public async Task ADraftSavedOfflineIsStillThereOnceTheServerIsReachable()
        {
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0 });
            var host = await OpenDetailAsync(server, 1);
            await GoOfflineAsync(host);
            await OpenAcknowledgePageAsync(host);
            await host.RunCommandAsync<MaintenanceItemAcknowledgePageModel>(m =>
            {
                Fill(m, "Saved offline", 1300);
                return m.SaveCommand;
            });
            await host.WaitForPageAsync("//MaintenancePage/MaintenanceItemDetailsPage ");
            await GoOnlineAsync(host);

            await OpenAcknowledgePageAsync(host);
            // Reopened online, the page must resume the draft saved offline, recognised by its
            // ExecutedSteps.
            await host.WaitAsync(() => ((MaintenanceItemAcknowledgePageModel)host.ShownPageModel).ExecutedSteps == "Saved offline");
        }

        [Fact]
        public async Task AFileAttachmentIsWrittenOutForTheViewerAndALinkOpensInTheBrowser()
        {
            // A fresh data folder is passed in, so the path of the written attachment below is
            // known.
            var dataFolder = TestHost.NewDataFolder();
            var host = await OpenDetailAsync(await TestHost.Server, 1, dataFolder);
            await host.RunCommandAsync<MaintenanceItemDetailPageModel>(m => m.OpenAttachmentsPageCommand);
            await host.WaitForPageAsync("//MaintenancePage/MaintenanceItemDetailsPage/MaintenanceAttachmentsPage");
            await host.WaitAsync(() => ((MaintenanceAttachmentsPageModel)host.ShownPageModel).Attachments.Count == 2 && !((MaintenanceAttachmentsPageModel)host.ShownPageModel).IsBusy);
            var attachments = await host.OnUiAsync(() => ((MaintenanceAttachmentsPageModel)host.ShownPageModel).Attachments.ToList());

            await host.RunCommandAsync<MaintenanceAttachmentsPageModel>(m => m.OpenCommand, attachments.Single(a => a.Name == "burner-checklist.txt"));
            // The attachment is expected in the folder's Documents directory under the name
            // Attachment_1_burner-checklist.txt.
            var file = Path.Combine(dataFolder, "Documents", "Attachment_1_burner-checklist.txt");
            await host.WaitAsync(() => File.Exists(file));
            Assert.StartsWith("1. Switch off the burner", File.ReadAllText(file));

            // Waits for the first open to finish before the second one starts.
            await host.WaitAsync(() => !((MaintenanceAttachmentsPageModel)host.ShownPageModel).IsBusy);
            await host.RunCommandAsync<MaintenanceAttachmentsPageModel>(m => m.OpenCommand, attachments.Single(a => a.ContentType == "text/uri-list"));
            // Launcher.LastOpened holds the URI handed to the launcher; the text/uri-list
            // attachment must open that URL.
            await host.WaitAsync(() => Launcher.LastOpened?.ToString() == "https://localhost/help/burner.html");

            // A logout clears them with the other local data, so they are listed again afterwards.
            await host.LogoutAsync();
            await host.LoginAsync(await TestHost.Server, "admin", "admin");
            // After logout the shell shows the login page, so the detail page is reached by an
            // absolute route with id=1.
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//MaintenancePage/MaintenanceItemDetailsPage?id=1"));
            await host.WaitAsync(() => host.ShownPageModel is MaintenanceItemDetailPageModel m && m.Machine != null && !m.IsBusy);
            await host.RunCommandAsync<MaintenanceItemDetailPageModel>(m => m.OpenAttachmentsPageCommand);
            // Two attachments again show they are fetched anew after the local data was cleared.
            await host.WaitAsync(() => host.ShownPageModel is MaintenanceAttachmentsPageModel m && m.Attachments.Count == 2 && !m.IsBusy);
        }

        [Fact]
        public async Task AnEndBeforeTheBeginIsRefusedAndNothingIsSent()
        {
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0 });
            var host = await OpenAcknowledgePageAsync(await OpenDetailAsync(server, 1));
            await host.RunCommandAsync<MaintenanceItemAcknowledgePageModel>(m =>
            {
                Fill(m, "Nozzle cleaned", 1240);
                // One minute before the begin time of 08:00 gives an end time of 07:59.
                m.TimestampEndTime = m.TimestampBeginTime - TimeSpan.FromMinutes(1);
                return m.AcknowledgeCommand;
            });

            await host.WaitAsync(() => TestHost.ShownDialogs().LastOrDefault() == "[toast] " + StringResources.MaintenanceItemAcknowledgePage_ErrorEndBeforeBegin);
            Assert.StartsWith("//MaintenancePage/MaintenanceItemDetailsPage/MaintenanceItemAcknowledgePage", host.ShownPage);
            // An outstanding id still at 0 shows that no entry was created on the server.
            Assert.Equal(0L, server.Plant.GetMaintenanceItemByID(null, 1).OutstandingHistoryEntryID);
        }

        /// <summary>
        /// Logs in, opens the maintenance root, then pushes the detail page for itemId. It returns
        /// once the item's machine is loaded and the page is not busy, so callers can run commands
        /// at once.
        /// </summary>
        private static async Task<Host> OpenDetailAsync(StandInServer server, long itemId, string dataFolder = null)
        {
            var host = await TestHost.StartLoggedInAsync(server, dataFolder);
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//MaintenancePage"));
            await host.WaitForPageAsync("//MaintenancePage");
            await host.OnUiAsync(() => Shell.Current.GoToAsync($"MaintenanceItemDetailsPage?id={itemId}"));
            await host.WaitAsync(() => host.ShownPageModel is MaintenanceItemDetailPageModel m && m.Machine != null && !m.IsBusy);
            return host;
        }

        /// <summary>
        /// Opens the acknowledge page from the shown detail page; a non-empty Title marks its page
        /// model as loaded. Returns the same host, so calls can be chained.
        /// </summary>
        private static async Task<Host> OpenAcknowledgePageAsync(Host host)
        {
            await host.RunCommandAsync<MaintenanceItemDetailPageModel>(m => m.OpenAcknowledgePageCommand);
            await host.WaitAsync(() => host.ShownPageModel is MaintenanceItemAcknowledgePageModel m && m.Title.Length > 0);
            return host;
        }

        /// <summary>
        /// The fixed times of 08:00 to 09:30 give the 1.5 hours of needed time asserted on saved
        /// entries; only the steps text and the counter value vary between tests.
        /// </summary>
        private static void Fill(MaintenanceItemAcknowledgePageModel model, string steps, double counterValue)
        {
            model.TimestampBeginTime = new TimeSpan(8, 0, 0);
            model.TimestampEndTime = new TimeSpan(9, 30, 0);
            model.ExecutedSteps = steps;
            model.MaterialList = "1 nozzle";
            model.HintForNextExecution = "Check the sensor";
            model.CounterValue = counterValue;
        }

        /// <summary>
        /// Cuts network access through Xamarin.Essentials and waits until the connection service
        /// has left Connected, so the later steps run offline.
        /// </summary>
        private static async Task GoOfflineAsync(Host host)
        {
            Connectivity.SetNetworkAccess(NetworkAccess.None);
            await host.WaitAsync(() => host.App.LanreRixService.State != ConnectionState.Connected);
        }

        /// <summary>
        /// Restores network access and waits until the service is Connected again.
        /// </summary>
        private static async Task GoOnlineAsync(Host host)
        {
            Connectivity.SetNetworkAccess(NetworkAccess.Internet);
            await host.WaitAsync(() => host.App.LanreRixService.State == ConnectionState.Connected);
        }
    }
}
