/*
 * Presents one node of a plant hierarchy for a tree view and loads its children and its parent on
 * demand through the element service. Each node subscribes to the service's created, changed and
 * deleted events so that already-loaded children follow changes made elsewhere. Because these
 * subscriptions keep nodes alive, any node that leaves the tree is detached recursively. Name,
 * Path, Id and Tag are read straight from the wrapped PlantTreeNode, and its property changes are
 * re-raised under the same names.
 */
namespace ScadaApp.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using ScadaApp.Customizations.Extensions;
    using ScadaApp.Models.Core;
    using ScadaApp.Services;
    using Xamarin.CommunityToolkit.ObjectModel;

    public class PlantTreeNodeViewModel : TreeNodeViewModel
    {
        private PlantTreeNode _plantTreeNode;
        private readonly INotificationService _notificator;
        private readonly IElementService _processElementService;

        /// <summary>
        /// Every instance subscribes to the three service events here. DetachFromService must undo
        /// this for any node that is dropped from the tree, or the service keeps calling its
        /// handlers.
        /// </summary>
        internal PlantTreeNodeViewModel(INotificationService notificator, IElementService processElementService, PlantTreeNode plantTreeNode)
        {
            _notificator = notificator ?? throw new ArgumentNullException(nameof(notificator));
            _processElementService = processElementService ?? throw new ArgumentNullException(nameof(processElementService));
            PlantTreeNode = plantTreeNode ?? throw new ArgumentNullException(nameof(plantTreeNode));

            var errorHandler = new ErrorHandlerNotificator(notificator);
            ExpandPlantTreeNodeCommand = new AsyncCommand(ExpandPlantTreeNodeAsync, CanExpandPlantTreeNode, errorHandler.HandleError);

            _processElementService.PlantTreeNodeCreated += OnPlantTreeNodeCreated;
            _processElementService.PlantTreeNodeChanged += OnPlantTreeNodeChanged;
            _processElementService.PlantTreeNodeDeleted += OnPlantTreeNodeDeleted;
        }

        public PlantTreeNodeId Id => PlantTreeNode.Id;
        public string Tag => PlantTreeNode.Tag;

        /// <summary>
        /// Name and Path come from the model, so the setters inherited for other node types are
        /// ignored.
        /// </summary>
        public override string Name
        {
            get => PlantTreeNode.Name;
            protected set { }
        }

        public override string Path
        {
            get => PlantTreeNode.Path;
            protected set { }
        }

        public override bool IsExpanded
        {
            get => base.IsExpanded;
            set
            {
                base.IsExpanded = value;
                // Expanding starts loading the children plus one level of grandchildren without
                // awaiting it. Errors go to the notificator instead of the setter, so the expand
                // arrow can show right away.
                if (value)
                {
                    IErrorHandler errorHandler = new ErrorHandlerNotificator(_notificator);
                    LoadChildNodesAsync(recursions: 1).FireAndForgetAsyncSafe(errorHandler);
                }
            }
        }

        public PlantTreeNode PlantTreeNode
        {
            get => _plantTreeNode;
            private set
            {
                // The handler is removed from the old model first, so a replaced model no longer
                // raises notifications through this node.
                if (_plantTreeNode != null)
                {
                    _plantTreeNode.PropertyChanged -= PlantTreeNode_PropertyChanged;
                }

                // Swapping the model invalidates the parent and all loaded children. Children are
                // detached from the service before they are cleared so their handlers stop firing.
                Parent = null;
                lock (_childNodesLock)
                {
                    if (ChildNodes != null)
                    {
                        foreach (var child in ChildNodes.Cast<PlantTreeNodeViewModel>().ToList())
                            child.DetachFromService();
                        Clear();
                        _childNodesRw = null;
                        _childNodes = null;
                    }
                }

                _plantTreeNode = value;

                // These getters delegate to the model, so the view must be told that all four may
                // have changed.
                RaisePropertyChanged(nameof(Id));
                RaisePropertyChanged(nameof(Tag));
                RaisePropertyChanged(nameof(Name));
                RaisePropertyChanged(nameof(Path));

                if (_plantTreeNode != null)
                {
                    _plantTreeNode.PropertyChanged += PlantTreeNode_PropertyChanged;
                }
            }
        }

        public override TreeNodeViewModel Parent
        {
            get
            {
                // Reading Parent while it is null starts a background load and still returns null.
                // A later read returns the loaded parent, and every read made before the load
                // completes starts another load.
                if (base.Parent == null)
                {
                    IErrorHandler errorHandler = new ErrorHandlerNotificator(_notificator);
                    LoadParentAsync().FireAndForgetAsyncSafe(errorHandler);
                }

                return base.Parent;
            }

            protected set => base.Parent = value;
        }

        public ICommand ExpandPlantTreeNodeCommand { get; }

        /// <summary>
        /// Loads children only if none are loaded yet, then descends recursions more levels. With
        /// recursions 1 on an unloaded node, the children are fetched and each child fetches its
        /// own children with recursions 0; an already-loaded node only passes the request on. A
        /// null result from the service leaves the node unchanged.
        /// </summary>
        public async Task LoadChildNodesAsync(int recursions = 0)
        {
            if (ChildNodes == null)
            {
                // The service call is made outside the lock. Because of ConfigureAwait(false), the
                // code after it may run on a thread-pool thread.
                var processTreeNodes = await _processElementService.GetChildTreeNodesAsync(Id).ConfigureAwait(false);

                if (processTreeNodes == null)
                    return;

                Clear();
                var childTasks = new List<Task>();

                // Children are added under the lock, but the child loads are only collected here,
                // because C# does not allow await inside a lock block.
                lock (_childNodesLock)
                {
                    foreach (var node in processTreeNodes)
                    {
                        var child = new PlantTreeNodeViewModel(_notificator, _processElementService, node);
                        Add(child);

                        if (recursions > 0)
                            childTasks.Add(child.LoadChildNodesAsync(recursions - 1));
                    }
                }

                // The child loads run concurrently and are awaited one after another, so the first
                // failure is rethrown when its task is reached.
                foreach (var task in childTasks)
                    await task;
            }
            else
            {
                var childTasks = new List<Task>();

                lock (_childNodesLock)
                {
                    foreach (PlantTreeNodeViewModel treeNode in ChildNodes.Cast<PlantTreeNodeViewModel>())
                    {
                        if (recursions > 0)
                            childTasks.Add(treeNode.LoadChildNodesAsync(recursions - 1));
                    }
                }

                foreach (var task in childTasks)
                    await task;
            }
        }

        private void OnPlantTreeNodeCreated(object sender, PlantTreeNode plantTreeNode)
        {
            // New nodes are added only when this node's children are already loaded; otherwise the
            // next load will fetch them from the service.
            if (plantTreeNode.ParentId == Id && ChildNodes != null)
            {
                Add(new PlantTreeNodeViewModel(_notificator, _processElementService, plantTreeNode));
            }
        }

        private void OnPlantTreeNodeChanged(object sender, PlantTreeNode plantTreeNode)
        {
            if (ChildNodes == null)
                return;

            // A change that makes this node the parent adds the node if it is not already present.
            // A change that gives a present child another parent detaches and removes it, and for
            // unrelated nodes FirstOrDefault finds nothing.
            if (plantTreeNode.ParentId == Id)
            {
                if (!ChildNodes.Any(node => ((PlantTreeNodeViewModel)node).Id == plantTreeNode.Id))
                {
                    Add(new PlantTreeNodeViewModel(_notificator, _processElementService, plantTreeNode));
                }
            }
            else
            {
                var child = ChildNodes.FirstOrDefault(node => ((PlantTreeNodeViewModel)node).Id == plantTreeNode.Id);
                if (child != null)
                {
                    ((PlantTreeNodeViewModel)child).DetachFromService();
                    Remove(child);
                }
            }
        }

        private void OnPlantTreeNodeDeleted(object sender, PlantTreeNode plantTreeNode)
        {
            if (ChildNodes == null)
                return;

            // The deleted node is matched with == against each child's model, not by Id as in the
            // change handler.
            var child = ChildNodes.FirstOrDefault(node => ((PlantTreeNodeViewModel)node).PlantTreeNode == plantTreeNode);
            if (child != null)
            {
                ((PlantTreeNodeViewModel)child).DetachFromService();
                Remove(child);
            }
        }

        private void PlantTreeNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        private async Task<PlantTreeNodeViewModel> LoadParentAsync()
        {
            // A root node has no ParentId, so no parent is loaded.
            if (PlantTreeNode.ParentId == null)
                return null;

            // The parent is fetched bypassing the cache and wrapped in a new view model, which
            // subscribes to the service events like any other node.
            var parentNode = await _processElementService.GetPlantTreeNodeAsync(PlantTreeNode.ParentId, noCache: true);

            Parent = new PlantTreeNodeViewModel(_notificator, _processElementService, parentNode);
            return Parent as PlantTreeNodeViewModel;
        }

        private bool CanExpandPlantTreeNode()
        {
            return true;
        }

        private void DetachFromService()
        {
            // Unsubscribes this node and then, depending on the loaded children, the whole subtree
            // below it.
            _processElementService.PlantTreeNodeCreated -= OnPlantTreeNodeCreated;
            _processElementService.PlantTreeNodeChanged -= OnPlantTreeNodeChanged;
            _processElementService.PlantTreeNodeDeleted -= OnPlantTreeNodeDeleted;

            if (ChildNodes != null)
            {
                foreach (var child in ChildNodes.Cast<PlantTreeNodeViewModel>().ToList())
                    child.DetachFromService();
            }
        }

        private Task ExpandPlantTreeNodeAsync()
        {
            return LoadChildNodesAsync(recursions: 1);
        }
    }
}
