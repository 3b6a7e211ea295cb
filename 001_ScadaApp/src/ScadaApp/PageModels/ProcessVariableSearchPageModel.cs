/*
 * Collects search criteria for process variables and turns them into the query string of the
 * search result page. InitializeAsync loads the plant tree root and the attribute selection trees
 * of type Tree or Enum into Trees, then Reset selects the first tree and clears the text filters.
 * The tree browser pages are opened with the current node in their query, and a "selected-node-id"
 * query received here replaces SelectedTreeNode. SearchAsync appends one escaped key=value pair
 * per set filter and navigates to the result page, which parses the same keys.
 */
using FcWebService;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.Resources;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Attribute = ScadaApp.Models.Core.Attribute;

namespace ScadaApp.PageModels
{
    internal class ProcessVariableSearchPageModel : PageModel
    {
        /// <summary>
        /// Writable list behind Trees. Entries are added to it here, while bindings see it only
        /// through the read-only wrapper.
        /// </summary>
        private readonly ObservableCollection<KeyValuePair<string, ITreeNode>> _treesRw;

        private ReadOnlyObservableCollection<KeyValuePair<string, ITreeNode>> _trees;
        private KeyValuePair<string, ITreeNode> _selectedTree;
        private TreeNodeViewModel _selectedTreeNode;
        private bool _includeSubTree = true;
        /// <summary>
        /// A one-entry placeholder, so PvTypes is not empty before the constructor replaces it with
        /// the localized list.
        /// </summary>
        private Collection<KeyValuePair<string, PVTypes?>> _pvTypes = new Collection<KeyValuePair<string, PVTypes?>>()
        {
            new KeyValuePair<string, PVTypes?>(string.Empty, null),
        };
        private KeyValuePair<string, PVTypes?> _pvTypeFilter;
        private string _tagFilter = string.Empty;
        private string _signalFilter = string.Empty;
        private string _plantFilter = string.Empty;
        private string _unitFilter = string.Empty;
        /// <summary>
        /// Null means no filter on manual data acquisition. The constructor sets it to true, and
        /// Reset does not change it.
        /// </summary>
        private bool? _manualDataAquisitionFilter;
        private AttributeSupportedValue _selectedAttributeValue;
        private readonly ILanreRixService _lanreRixService;
        private readonly IElementService _processElementService;
        private readonly IValueService _processValueService;

        public ProcessVariableSearchPageModel(
            INavigationService navigator,
            INotificationService notificator,
            ILanreRixService lanreRixService,
            IElementService processElementService,
            IValueService processValueService)
            : base(navigator, notificator, lanreRixService)
        {
            this._lanreRixService = lanreRixService ?? throw new ArgumentNullException(nameof(lanreRixService));
            this._processElementService = processElementService ?? throw new ArgumentNullException(nameof(processElementService));
            this._processValueService = processValueService ?? throw new ArgumentNullException(nameof(processValueService));

            var errorHandler = new ErrorHandlerNotificator(Notificator);

            // The false argument is allowsMultipleExecutions, so a tree browser navigation cannot
            // start again while one is running; the same holds for the search command below.
            this.OpenTreeBrowserCommand = new AsyncCommand(this.OpenTreeBrowserAsync, this.CanOpenTreeBrowser, errorHandler.HandleError, false);

            this.ResetButtonCommand = new Command(this.Reset, this.CanReset);
            this.SearchButtonCommand = new AsyncCommand(this.SearchAsync, this.CanSearch, errorHandler.HandleError, false);

            this._treesRw = new ObservableCollection<KeyValuePair<string, ITreeNode>>();
            this.Trees = new ReadOnlyObservableCollection<KeyValuePair<string, ITreeNode>>(this._treesRw);

            // Assigning through the PvTypes setter also sets PvTypeFilter to the first entry. That
            // entry is the "all" item, whose type is null, so no type filter is active at start.
            this.PvTypes = new Collection<KeyValuePair<string, PVTypes?>>()
            {
                new KeyValuePair<string, PVTypes?>(StringResources.ProcessVariableSearchPage_PlaceholderAll, null),
                new KeyValuePair<string, PVTypes?>(StringResources.Core_ProcessVariableType_AI, PVTypes.AI),
                new KeyValuePair<string, PVTypes?>(StringResources.Core_ProcessVariableType_HW, PVTypes.HW),
                new KeyValuePair<string, PVTypes?>(StringResources.Core_ProcessVariableType_IZ, PVTypes.IZ),
                new KeyValuePair<string, PVTypes?>(StringResources.Core_ProcessVariableType_MP, PVTypes.MP),
                new KeyValuePair<string, PVTypes?>(StringResources.Core_ProcessVariableType_MS, PVTypes.MS),
            };

            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_ManualValues_Search;

            // initial value for quick search now:
            ManualDataAquisitionFilter = true;
        }

        public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            // check whether we have to set the selected tree node
            if (query.ContainsKey("selected-node-id"))
            {
                // the selected tree node actually changed
                // so update this node in the tree browser

                var plantTreeNodeId = new PlantTreeNodeId(long.Parse(query["selected-node-id"]));
                // The same query number is parsed as both id types, because which one applies
                // depends on the selected tree. A plant tree fetches the node from the service,
                // while an attribute tree looks the node up among its own nodes. long.Parse throws
                // on text that is not a number.
                var attributeSupportedValueId = new AttributeSupportedValueId(long.Parse(query["selected-node-id"]));

                if (this.SelectedTree.Value is PlantTreeNodeViewModel)
                {
                    var plantTreeNode = await this._processElementService.GetPlantTreeNodeAsync(plantTreeNodeId);
                    // The fetched node is wrapped in a new, expanded view model, so
                    // SelectedTreeNode can be an object that is not one of the nodes held in
                    // Trees.
                    this.SelectedTreeNode = new PlantTreeNodeViewModel(this.Notificator, this._processElementService, plantTreeNode)
                    {
                        IsExpanded = true
                    };
                }

                if (this.SelectedTree.Value is AttributeTreeNodeViewModel)
                {
                    // Walks the selected attribute tree in pre-order. The callback returns true
                    // only for the node whose Id matches, and that node becomes SelectedTreeNode;
                    // if no node matches, the selection stays as it was.
                    this.SelectedTree.Value.TraversePreOrder(node =>
                    {
                        if ((node as AttributeTreeNodeViewModel).Id == attributeSupportedValueId)
                        {
                            this.SelectedTreeNode = node as TreeNodeViewModel;
                            return true;
                        }
                        return false;
                    });
                }
            }
        }

        /// <summary>
        /// The plant tree is added as the first entry, with a null value when the service returns
        /// no root, so Reset's FirstOrDefault selects it. Attribute trees follow in the order the
        /// service returns them, and types other than Tree and Enum are skipped. Reset runs last,
        /// so the selection points at a tree that has already been loaded.
        /// </summary>
        public override async Task InitializeAsync()
        {
            var plantTreeRoot = await this._processElementService.GetPlantTreeRootAsync();
            var plantTreeRootNode = plantTreeRoot == null
                ? null
                : new PlantTreeNodeViewModel(Notificator, this._processElementService, plantTreeRoot)
                {
                    IsExpanded = true,
                };

            // read all pretty printed trees from the server
            // and add them to the trees list

            this._treesRw.Add(new KeyValuePair<string, ITreeNode>(
                StringResources.ProcessVariableSearchPage_PlantTree,
                plantTreeRootNode));

            var trees = await this._processElementService.FindProcessVariableSelectionTreesAsync();

            foreach (var tree in trees)
            {
                if (tree.Type == AttributeType.Tree || tree.Type == AttributeType.Enum)
                {
                    var treeNode = new AttributeTreeNodeViewModel(tree)
                    {
                        IsExpanded = true,
                    };

                    this._treesRw.Add(new KeyValuePair<string, ITreeNode>(tree.Name, treeNode));
                }
            }

            this.Reset();
        }

        #region filter properties

        public ReadOnlyObservableCollection<KeyValuePair<string, ITreeNode>> Trees
        {
            get { return this._trees; }
            set { this.SetProperty(ref this._trees, value); }
        }

        public KeyValuePair<string, ITreeNode> SelectedTree
        {
            get { return this._selectedTree; }
            set
            {
                this.SetProperty(ref this._selectedTree, value);
                // Changing the tree also moves SelectedTreeNode to that tree's root, or to null
                // when the entry's value is null or not a TreeNodeViewModel.
                this.SelectedTreeNode = this.SelectedTree.Value as TreeNodeViewModel;
            }
        }

        public AttributeSupportedValue SelectedAttributeValue
        {
            get { return this._selectedAttributeValue; }
            set { this.SetProperty(ref this._selectedAttributeValue, value); }
        }

        public TreeNodeViewModel SelectedTreeNode
        {
            get { return this._selectedTreeNode; }
            set { this.SetProperty(ref this._selectedTreeNode, value); }
        }

        public bool IncludeSubTree
        {
            get { return this._includeSubTree; }
            set { this.SetProperty(ref this._includeSubTree, value); }
        }

        public Collection<KeyValuePair<string, PVTypes?>> PvTypes
        {
            get { return this._pvTypes; }
            set
            {
                // Rejecting null and empty collections keeps PvTypes.First() in Reset from
                // failing. The filter moves to the first entry only when SetProperty reports an
                // actual change.
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (value.Count == 0) throw new ArgumentException($"Must not be empty", nameof(value));

                var changed = this.SetProperty(ref this._pvTypes, value);
                if (changed)
                {
                    this.PvTypeFilter = value.FirstOrDefault();
                }
            }
        }

        public KeyValuePair<string, PVTypes?> PvTypeFilter
        {
            get { return this._pvTypeFilter; }
            set { this.SetProperty(ref this._pvTypeFilter, value); }
        }

        public string TagFilter
        {
            get { return this._tagFilter; }
            set
            {
                // The text filters reject null, so SearchAsync can tell an unset filter by
                // comparing with string.Empty alone.
                if (value == null) throw new ArgumentNullException(nameof(value));
                this.SetProperty(ref this._tagFilter, value);
            }
        }

        public string SignalFilter
        {
            get { return this._signalFilter; }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                this.SetProperty(ref this._signalFilter, value);
            }
        }

        public string PlantFilter
        {
            get { return this._plantFilter; }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                this.SetProperty(ref this._plantFilter, value);
            }
        }

        public string UnitFilter
        {
            get { return this._unitFilter; }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                this.SetProperty(ref this._unitFilter, value);
            }
        }

        public bool? ManualDataAquisitionFilter
        {
            get { return this._manualDataAquisitionFilter; }
            set { this.SetProperty(ref this._manualDataAquisitionFilter, value); }
        }

        public ICommand SearchButtonCommand
        {
            get;
            set;
        }

        public ICommand ResetButtonCommand
        {
            get;
        }

        public ICommand OpenTreeBrowserCommand
        {
            get;
        }

        #endregion

        #region Commands

        /// <summary>
        /// CanOpenTreeBrowser, CanSearch and CanReset all report false while IsBusy is set.
        /// </summary>
        private bool CanOpenTreeBrowser()
        {
            return !this.IsBusy;
        }

        /// <summary>
        /// Opens the browser page for the kind of tree selected, with the current node id in the
        /// query. For example, "PlantTreePage?selected-node-id=42" or
        /// "AttributeTreePage?attribute-id=3&amp;selected-node-id=7". The plant branch returns
        /// early, so only one page is opened. Errors are shown through the notificator and logged,
        /// not rethrown, and IsBusy is reset in finally.
        /// </summary>
        private async Task OpenTreeBrowserAsync()
        {
            try
            {
                this.IsBusy = true;

                if (this.SelectedTree.Value is PlantTreeNodeViewModel)
                {
                    var nodeId = (long)(this.SelectedTreeNode as PlantTreeNodeViewModel).Id;
                    await this.Navigator
                        .NavigateToAsync(nameof(Routes.PlantTreePage) + "?selected-node-id=" + nodeId, animate: true);
                    return;
                }

                if (this.SelectedTree.Value is AttributeTreeNodeViewModel atn)
                {
                    var nodeId = (this.SelectedTreeNode as AttributeTreeNodeViewModel).Id;
                    var attributeId = atn.AttributeId;
                    await this.Navigator
                        .NavigateToAsync(nameof(Routes.AttributeTreePage) + "?attribute-id=" + attributeId + "&selected-node-id=" + nodeId, animate: true);
                }
            }
            catch (Exception ex)
            {
                this.Notificator.WriteError(ex, null);
                Plugin.Logging.Logging.Error($"{ nameof(Routes.VariableSearchPage)}.{ nameof(this.OpenTreeBrowserAsync)}() failed.", ex);
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        private bool CanSearch()
        {
            return !this.IsBusy;
        }

        /// <summary>
        /// Each set filter adds "?" before the first pair and "&amp;" before every later one, with
        /// keys and values passed through Uri.EscapeDataString. For example, plant node 42 with
        /// IncludeSubTree, Tag "P 1" and the default manual filter give
        /// "?PlantTreeNodeIDRecursive=42&amp;Tag=P%201&amp;ManualDataAcquisition=True". Empty
        /// filters and the "all" type add nothing.
        /// </summary>
        private async Task SearchAsync()
        {
            try
            {
                this.IsBusy = true;

                var queryStrings = new StringBuilder();

                // The plant node is sent only when a node is selected. IncludeSubTree chooses
                // between the recursive key and the plain key.
                if (this.SelectedTree.Value is PlantTreeNodeViewModel && this.SelectedTreeNode != null)
                {
                    var key = this.IncludeSubTree ? "PlantTreeNodeIDRecursive" : "PlantTreeNodeID";

                    queryStrings
                        .Append(queryStrings.Length == 0 ? "?" : "&")
                        .Append(Uri.EscapeDataString(key))
                        .Append("=")
                        .Append(Uri.EscapeDataString((this.SelectedTreeNode as PlantTreeNodeViewModel).Id.ToString()));
                }

                // For attribute trees the value is "name:value", with a raw, unescaped colon as
                // separator, which the result page splits on. An attribute sends "*" as its value.
                // A supported value or value tree sends its numeric id under its attribute's name.
                if (this.SelectedTree.Value is AttributeTreeNodeViewModel)
                {
                    var atn = this.SelectedTreeNode as AttributeTreeNodeViewModel;
                    var key = this.IncludeSubTree ? "FreeAttributeValueRecursive" : "FreeAttributeValue";

                    if (atn.Model is Attribute)
                    {
                        queryStrings
                            .Append(queryStrings.Length == 0 ? "?" : "&")
                            .Append(Uri.EscapeDataString(key))
                            .Append("=")
                            .Append(Uri.EscapeDataString((atn.Model as Attribute).Name))
                            .Append(":")
                            .Append(Uri.EscapeDataString("*"));
                    }

                    if (atn.Model is AttributeSupportedValue)
                    {
                        queryStrings
                            .Append(queryStrings.Length == 0 ? "?" : "&")
                            .Append(Uri.EscapeDataString(key))
                            .Append("=")
                            .Append(Uri.EscapeDataString((atn.Model as AttributeSupportedValue).Attribute.Name))
                            .Append(":")
                            .Append(Uri.EscapeDataString(((long)(atn.Model as AttributeSupportedValue).Id).ToString()));
                    }

                    if (atn.Model is AttributeSupportedValueTree)
                    {
                        queryStrings
                            .Append(queryStrings.Length == 0 ? "?" : "&")
                            .Append(Uri.EscapeDataString(key))
                            .Append("=")
                            .Append(Uri.EscapeDataString((atn.Model as AttributeSupportedValueTree).Attribute.Name))
                            .Append(":")
                            .Append(Uri.EscapeDataString(((long)(atn.Model as AttributeSupportedValueTree).Id).ToString()));
                    }
                }

                if (this.TagFilter != string.Empty)
                {
                    queryStrings
                        .Append(queryStrings.Length == 0 ? "?" : "&")
                        .Append(Uri.EscapeDataString("Tag"))
                        .Append("=")
                        .Append(Uri.EscapeDataString(this.TagFilter));
                }

                if (this.PlantFilter != string.Empty)
                {
                    queryStrings
                        .Append(queryStrings.Length == 0 ? "?" : "&")
                        .Append(Uri.EscapeDataString("Plant"))
                        .Append("=")
                        .Append(Uri.EscapeDataString(this.PlantFilter));
                }

                if (this.SignalFilter != string.Empty)
                {
                    queryStrings
                        .Append(queryStrings.Length == 0 ? "?" : "&")
                        .Append(Uri.EscapeDataString("Signal"))
                        .Append("=")
                        .Append(Uri.EscapeDataString(this.SignalFilter));
                }

                if (this.UnitFilter != string.Empty)
                {
                    queryStrings
                        .Append(queryStrings.Length == 0 ? "?" : "&")
                        .Append(Uri.EscapeDataString("Unit"))
                        .Append("=")
                        .Append(Uri.EscapeDataString(this.UnitFilter));
                }

                // The type filter is sent as the enum's integer value.
                if (this.PvTypeFilter.Value != null)
                {
                    queryStrings
                        .Append(queryStrings.Length == 0 ? "?" : "&")
                        .Append(Uri.EscapeDataString("PVType"))
                        .Append("=")
                        .Append(Uri.EscapeDataString(((int)this.PvTypeFilter.Value).ToString()));
                }

                // When set, true or false is sent as bool.ToString text ("True" or "False"), which
                // the result page reads with bool.Parse.
                if (this.ManualDataAquisitionFilter != null)
                {
                    queryStrings
                        .Append(queryStrings.Length == 0 ? "?" : "&")
                        .Append(Uri.EscapeDataString("ManualDataAcquisition"))
                        .Append("=")
                        .Append(Uri.EscapeDataString((this.ManualDataAquisitionFilter).ToString()));
                }

                // With no filter set, queryStrings is empty and the bare result route is used.
                await this.Navigator.NavigateToAsync(
                    nameof(Routes.VariableSearchResultPage) + queryStrings, true);
            }
            catch (Exception ex)
            {
                this.Notificator.WriteError(ex, null);
                Plugin.Logging.Logging.Error("Search()", ex);
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        private bool CanReset()
        {
            return !this.IsBusy;
        }

        /// <summary>
        /// Restores the first tree together with its root node, the "all" type entry and empty text
        /// filters. IncludeSubTree goes back to true, while ManualDataAquisitionFilter keeps its
        /// value.
        /// </summary>
        private void Reset()
        {
            this.SelectedTree = this.Trees.FirstOrDefault();
            this.IncludeSubTree = true;

            this.PvTypeFilter = this.PvTypes.First();
            this.TagFilter = string.Empty;
            this.SignalFilter = string.Empty;
            this.PlantFilter = string.Empty;
            this.UnitFilter = string.Empty;
        }

        #endregion
    }
}
