/*
 * Drives the app end to end through a logged-in test host: each test navigates Shell routes, runs
 * page-model commands and hands the host conditions to wait on before asserting on the shown page
 * model or view. The search page is reached from the manual values page. The plant tree and
 * attribute tree pages are opened from it, and their OK command hands the picked node back to it;
 * a search then pushes the result page. The offline tests set the static Connectivity to None and
 * restore Internet in a finally block, because that state outlives the test and would leave later
 * tests offline.
 */
using System.Linq;
using System.Threading.Tasks;
using ScadaApp.Android;
using ScadaApp.PageModels;
using ScadaApp.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace ScadaApp.Tests
{
    public class BrowseAndSearchTests
    {
        /// <summary>Logs in and opens the search page from the manual values page, as a user does.</summary>
        private static async Task<Host> OpenSearchPageAsync()
        {
            var host = await TestHost.StartLoggedInAsync();
            // The "//" route makes the manual values page the root, so the search page pushed by
            // the command below gets the route //ManualValuesPage/VariableSearchPage.
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//ManualValuesPage"));
            await host.WaitForPageAsync("//ManualValuesPage");
            await host.RunCommandAsync<ManualValuesPageModel>(m => m.OpenSearchPageCommand);
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage");
            // Waiting for a selected node keeps callers from acting on the search page before its
            // model has picked its starting node; later steps compare against that property.
            await host.WaitAsync(() => host.ShownPageModel is ProcessVariableSearchPageModel m && m.SelectedTreeNode != null);
            return host;
        }

        private static string SelectedRow(Host host)
        {
            var tree = ((ContentPage)Shell.Current.CurrentPage).FindByName<Controls.TreeView>("_plantTreeView");
            // Stays null when the tree has no content or no row is selected; if several rows were
            // selected, the last one visited wins.
            string path = null;
            ((Controls.TreeView.Node)tree.Content)?.ForEach(row =>
            {
                if (row.IsSelected)
                    path = ((TreeNodeViewModel)row.Value).Path;
            });
            return path;
        }

        /// <summary>
        /// Casts the shown model to the result page's model, so it throws while another page is
        /// shown; callers wait for the result page first. Ids are cast to long to compare with the
        /// expected long arrays.
        /// </summary>
        private static long[] ListedIds(Host host) =>
            ((ProcessVariableSearchResultPageModel)host.ShownPageModel).List.Select(it => (long)it.ProcessVariable.Id).ToArray();

        [Fact]
        public async Task ThePlantTreeOpensUpToThePreselectedNodeAndOkHandsThePickedNodeBack()
        {
            var host = await OpenSearchPageAsync();

            // The page asks the tree for the node it holds (here one picked before).
            await host.OnUiAsync(() => Shell.Current.GoToAsync("PlantTreePage?selected-node-id=5"));
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/PlantTreePage");
            // Waiting for both not busy and the id 5 node makes sure the tree has finished loading
            // down to the requested node before it is inspected.
            await host.WaitAsync(() => host.ShownPageModel is PlantTreePageModel m && !m.IsBusy
                && (m.SelectedTreeNode as PlantTreeNodeViewModel)?.Id == new Models.Core.PlantTreeNodeId(5));
            var path = await host.OnUiAsync(() =>
            {
                var model = (PlantTreePageModel)host.ShownPageModel;
                var root = (PlantTreeNodeViewModel)model.RootNode;
                // Node 2 is the parent of node 5, so the assert below proves the tree opened the
                // ancestors of the preselected node rather than loading only the root.
                var buildingA = root.ChildNodes.Cast<PlantTreeNodeViewModel>().Single(n => (long)n.Id == 2);
                Assert.Contains(model.SelectedTreeNode, buildingA.ChildNodes);
                // Joining with "|" lets one assert check the root's name, the parent's name and
                // the selected path together, e.g. "Plant|Building A|/Plant/Building A/Pump
                // station".
                return root.Name + "|" + buildingA.Name + "|" + model.SelectedTreeNode.Path;
            });
            Assert.Equal("Plant|Building A|/Plant/Building A/Pump station", path);
            // The tree view shows the node's row, opened through its parents, as the selected one.
            await host.WaitAsync(() => SelectedRow(host) == "/Plant/Building A/Pump station");

            // OK pops the tree page, so the route falls back to the search page, whose
            // SelectedTreeNode must then carry the picked path.
            await host.RunCommandAsync<PlantTreePageModel>(m => m.OkCommand);
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage");
            await host.WaitAsync(() => host.ShownPageModel is ProcessVariableSearchPageModel m
                && m.SelectedTreeNode?.Path == "/Plant/Building A/Pump station");
        }

        [Fact]
        public async Task TheAttributeTreeShowsTheAttributesValuesAndHandsThePickedValueBack()
        {
            var host = await OpenSearchPageAsync();
            await host.OnUiAsync(() =>
            {
                var model = (ProcessVariableSearchPageModel)host.ShownPageModel;
                // Picking the Medium tree makes the tree-browser command open the attribute tree
                // page; with no tree picked, as in the search test below, it opens the plant tree
                // page.
                model.SelectedTree = model.Trees.Single(t => t.Key == "Medium");
                return true;
            });

            await host.RunCommandAsync<ProcessVariableSearchPageModel>(m => m.OpenTreeBrowserCommand);
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/AttributeTreePage");
            await host.WaitAsync(() => host.ShownPageModel is AttributeTreePageModel m && m.RootNode != null);
            await host.OnUiAsync(() =>
            {
                var model = (AttributeTreePageModel)host.ShownPageModel;
                var energy = model.RootNode.ChildNodes.Single(n => n.Name == "Energy");
                // Checks the order as well as the names: the root's children must come as Energy,
                // then Water.
                Assert.Equal(new[] { "Energy", "Water" }, model.RootNode.ChildNodes.Select(n => n.Name));
                // The selection is set on the model directly instead of through a tap on the view.
                model.SelectedTreeNode = energy.ChildNodes.Single(n => n.Name == "Heat");
                return true;
            });
            await host.RunCommandAsync<AttributeTreePageModel>(m => m.OkCommand);

            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage");
            await host.WaitAsync(() => host.ShownPageModel is ProcessVariableSearchPageModel m
                && (m.SelectedTreeNode as AttributeTreeNodeViewModel)?.Name == "Heat");
            // The picked value is the search's filter: the variables of medium Heat.
            await host.RunCommandAsync<ProcessVariableSearchPageModel>(m => m.SearchButtonCommand);
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/VariableSearchResultPage");
            // The list fills after the page is shown, so the test waits for items before comparing
            // the exact ids.
            await host.WaitAsync(() => ListedIds(host).Length > 0);
            Assert.Equal(new long[] { 101, 102 }, ListedIds(host));
        }

        [Fact]
        public async Task ASearchWithANodeAndATagListsTheMatchesAndATapOpensTheVariablesDetailPage()
        {
            var host = await OpenSearchPageAsync();
            // The tree opens at the root; its children come on expand; Building A is picked.
            await host.RunCommandAsync<ProcessVariableSearchPageModel>(m => m.OpenTreeBrowserCommand);
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/PlantTreePage");
            // The root's two children appear only once they have been loaded, so the pick below
            // waits for them.
            await host.WaitAsync(() => host.ShownPageModel is PlantTreePageModel m && m.RootNode?.ChildNodes?.Count == 2);
            await host.RunCommandAsync<PlantTreePageModel>(m =>
            {
                m.SelectedTreeNode = m.RootNode.ChildNodes.Single(n => n.Name == "Building A");
                return m.OkCommand;
            });
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage");
            await host.WaitAsync(() => ((ProcessVariableSearchPageModel)host.ShownPageModel).SelectedTreeNode?.Path == "/Plant/Building A");
            await host.RunCommandAsync<ProcessVariableSearchPageModel>(m =>
            {
                m.TagFilter = "A.BOILER.*";
                return m.SearchButtonCommand;
            });

            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/VariableSearchResultPage");
            await host.WaitAsync(() => ListedIds(host).Length > 0);
            Assert.Equal(new long[] { 101, 102, 105 }, ListedIds(host));

            // List[1] is handed as the command parameter, the item a tap would pass; the details
            // page is pushed on top of the result page.
            await host.RunCommandAsync<ProcessVariableSearchResultPageModel>(m => m.ItemTappedCommand,
                ((ProcessVariableSearchResultPageModel)host.ShownPageModel).List[1]);
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/VariableSearchResultPage/VariableDetailsPage");
        }

        /// <summary>On the search page: picks the plant-tree node of the id as the tree page hands it back, sets the tag filter and searches.</summary>
        private static async Task SearchAsync(Host host, long nodeId, string tag, FcWebService.PVTypes? type = null)
        {
            // A relative route from the search page, so the tree page is pushed above it as in the
            // tests above.
            await host.OnUiAsync(() => Shell.Current.GoToAsync($"PlantTreePage?selected-node-id={nodeId}"));
            await host.WaitAsync(() => host.ShownPageModel is PlantTreePageModel m && !m.IsBusy
                && (m.SelectedTreeNode as PlantTreeNodeViewModel)?.Id == new Models.Core.PlantTreeNodeId(nodeId));
            await host.RunCommandAsync<PlantTreePageModel>(m => m.OkCommand);
            await host.WaitAsync(() => host.ShownPageModel is ProcessVariableSearchPageModel m
                && (m.SelectedTreeNode as PlantTreeNodeViewModel)?.Id == new Models.Core.PlantTreeNodeId(nodeId));
            await host.RunCommandAsync<ProcessVariableSearchPageModel>(m =>
            {
                m.TagFilter = tag;
                // A null type picks the entry whose Value is null; Single throws unless exactly
                // one entry matches.
                m.PvTypeFilter = m.PvTypes.Single(t => t.Value == type);
                return m.SearchButtonCommand;
            });
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/VariableSearchResultPage");
            // Waits for the end of loading rather than for items, since a search may rightly find
            // nothing, as in the empty-state test.
            await host.WaitAsync(() => !((PageModel)host.ShownPageModel).IsBusy);
        }

        [Fact]
        public async Task OfflineTheSameSearchIsAnsweredFromSqlite()
        {
            var host = await OpenSearchPageAsync();
            await SearchAsync(host, 1, "*.BOILER.*", FcWebService.PVTypes.HW);
            var online = ListedIds(host);
            Assert.Equal(new long[] { 101, 102 }, online);
            // ".." pops the result page, so the next SearchAsync starts again from the search
            // page.
            await host.OnUiAsync(() => Shell.Current.GoToAsync(".."));

            try
            {
                Connectivity.SetNetworkAccess(NetworkAccess.None);
                // Waiting until the service has left Connected keeps the second search from still
                // going online.
                await host.WaitAsync(() => host.App.LanreRixService.State != Services.ConnectionState.Connected);
                await SearchAsync(host, 1, "*.BOILER.*", FcWebService.PVTypes.HW);
                // The offline answer must equal the online one, item for item and in the same
                // order.
                Assert.Equal(online, ListedIds(host));
            }
            finally
            {
                Connectivity.SetNetworkAccess(NetworkAccess.Internet);
            }
        }

        [Fact]
        public async Task AfterTheDownloadOfReferenceValuesAFreeAttributeValueIsSearchedOffline()
        {
            var host = await TestHost.StartLoggedInAsync();
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//ManualValuesPage"));
            await host.WaitAsync(() => host.ShownPageModel is ManualValuesPageModel m && m.DownloadReferenceValuesCommand.CanExecute(null));
            // The last toast is kept so that a different one marks the end of the download.
            var before = Acr.UserDialogs.UserDialogs.LastToast;
            await host.RunCommandAsync<ManualValuesPageModel>(m => m.DownloadReferenceValuesCommand);
            await host.WaitAsync(() => Acr.UserDialogs.UserDialogs.LastToast != before, 60);

            try
            {
                Connectivity.SetNetworkAccess(NetworkAccess.None);
                await host.WaitAsync(() => host.App.LanreRixService.State != Services.ConnectionState.Connected);
                await host.RunCommandAsync<ManualValuesPageModel>(m => m.OpenSearchPageCommand);
                // Offline, the Medium tree must still be offered, which the test relies on the
                // downloaded reference values for.
                await host.WaitAsync(() => host.ShownPageModel is ProcessVariableSearchPageModel m && m.Trees.Any(t => t.Key == "Medium"));
                await host.OnUiAsync(() =>
                {
                    var model = (ProcessVariableSearchPageModel)host.ShownPageModel;
                    model.SelectedTree = model.Trees.Single(t => t.Key == "Medium");
                    return true;
                });
                await host.RunCommandAsync<ProcessVariableSearchPageModel>(m => m.OpenTreeBrowserCommand);
                await host.WaitAsync(() => host.ShownPageModel is AttributeTreePageModel m && m.RootNode != null);
                await host.RunCommandAsync<AttributeTreePageModel>(m =>
                {
                    m.SelectedTreeNode = m.RootNode.ChildNodes.Single(n => n.Name == "Energy").ChildNodes.Single(n => n.Name == "Heat");
                    return m.OkCommand;
                });
                await host.WaitAsync(() => host.ShownPageModel is ProcessVariableSearchPageModel m && (m.SelectedTreeNode as AttributeTreeNodeViewModel)?.Name == "Heat");
                await host.RunCommandAsync<ProcessVariableSearchPageModel>(m => m.SearchButtonCommand);
                await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/VariableSearchResultPage");
                await host.WaitAsync(() => !((PageModel)host.ShownPageModel).IsBusy);

                // The same ids as the online attribute search of Heat, now found without the
                // network.
                Assert.Equal(new long[] { 101, 102 }, ListedIds(host));
            }
            finally
            {
                Connectivity.SetNetworkAccess(NetworkAccess.Internet);
            }
        }

        [Fact]
        public async Task ASearchThatFindsNothingShowsTheEmptyState()
        {
            var host = await OpenSearchPageAsync();
            // Node 3 with tag "A.*" and no type filter matches nothing.
            await SearchAsync(host, 3, "A.*");

            Assert.Empty(ListedIds(host));
            // The result page's only Label must be visible; Single throws if the layout holds no
            // Label or more than one.
            Assert.True(await host.OnUiAsync(() =>
                ((AbsoluteLayout)((ContentPage)Shell.Current.CurrentPage).Content).Children.OfType<Label>().Single().IsVisible));
        }

        [Fact]
        public async Task ANodeIdTheServerDoesNotKnowIsReportedAndLeavesTheTreeEmpty()
        {
            var host = await OpenSearchPageAsync();
            await host.OnUiAsync(() => Shell.Current.GoToAsync("PlantTreePage?selected-node-id=999"));
            await host.WaitForPageAsync("//ManualValuesPage/VariableSearchPage/PlantTreePage");

            // The server's error for id 999 must reach the user as a dialog, checked by its text.
            await host.WaitAsync(() => TestHost.ShownDialogs().Any(line => line.Contains("There is no PlantTreeNode with the given id.")));
            // After the error, loading has stopped and no root node was set, so the tree stays
            // empty.
            Assert.True(await host.OnUiAsync(() => host.ShownPageModel is PlantTreePageModel m && !m.IsBusy && m.RootNode == null));
        }
    }
}
