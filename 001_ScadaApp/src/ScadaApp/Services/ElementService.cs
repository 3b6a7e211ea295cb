/*
 * Serves plant tree nodes, process variables, variable lists, attributes and attribute values,
 * taking them from the lanrerix service when its State is Connected and from the local
 * repositories otherwise. On a connected read, the online result is reconciled with the cached
 * entries of the same scope. Missing entries are added, matching ones are refreshed with Load, and
 * cached entries the server did not return are removed; nodes and variables also raise Created,
 * Changed and Deleted events. Each reconciliation runs under the matching repository's Lock once
 * the server call has finished. PullServerChangesAsync fills the cache for offline use, and change
 * notifications from the lanrerix service trigger single-item refetches that reconcile in the same
 * way.
 */
using ScadaApp.Customizations.Extensions;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.Services.Repositories;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    class ElementService : IElementService
    {
        /// <summary>
        /// Source of online data and of change notifications. Every public read checks its State at
        /// call time, so if the connection drops between two calls, the second call switches to the
        /// cache path.
        /// </summary>
        private readonly ILanreRixService _lanrerixService;
        private readonly IPlantTreeNodeRepository _plantTreeNodeRepository;
        private readonly IVariableRepository _processVariableRepository;
        private readonly IVariableListRepository _processVariableListsRepository;
        private readonly IAttributeRepository _attributeRepository;
        private readonly IAttributeValueRepository _attributeValueRepository;
        private readonly IErrorHandler _errorHandler;

        /// <summary>
        /// Taken inside the single-attribute Reconcile. Both callers already hold
        /// _attributeRepository.Lock, so the lock order is always repository Lock first, then this
        /// one.
        /// </summary>
        private readonly object _lockAttributeRepository = new object();

        /// <summary>
        /// Every dependency except errorHandler is checked before the five notification handlers
        /// are attached. errorHandler is checked last and throws an ArgumentNullException without a
        /// parameter name.
        /// </summary>
        public ElementService
        (
            ILanreRixService lanrerixService,
            IPlantTreeNodeRepository plantTreeNodeRepository,
            IVariableRepository processVariableRepository,
            IAttributeRepository attributeRepository,
            IAttributeValueRepository attributeValueRepository,
            IVariableListRepository processVariableListsRepository,
            IErrorHandler errorHandler
        )
        {
            _lanrerixService = lanrerixService ?? throw new ArgumentNullException(nameof(lanrerixService));
            _plantTreeNodeRepository = plantTreeNodeRepository ?? throw new ArgumentNullException(nameof(plantTreeNodeRepository));
            _processVariableRepository = processVariableRepository ?? throw new ArgumentNullException(nameof(processVariableRepository));
            _attributeRepository = attributeRepository ?? throw new ArgumentNullException(nameof(attributeRepository));
            _attributeValueRepository = attributeValueRepository ?? throw new ArgumentNullException(nameof(attributeValueRepository));
            _processVariableListsRepository = processVariableListsRepository ?? throw new ArgumentNullException(nameof(processVariableListsRepository));

            _lanrerixService.PlantTreeNodeChanged += _lanrerixService_PlantTreeNodeChanged;
            _lanrerixService.PlantTreeNodeDeleted += _lanrerixService_PlantTreeNodeDeleted;

            _lanrerixService.ProcessVariableCreated += _lanrerixService_ProcessVariableCreated;
            _lanrerixService.ProcessVariableChanged += _lanrerixService_ProcessVariableChanged;
            _lanrerixService.ProcessVariableDeleted += _lanrerixService_ProcessVariableDeleted;

            _errorHandler = errorHandler ?? throw new ArgumentNullException();
        }

        /// <summary>
        /// Runs three stages in separate try blocks. A failure in one stage is passed to
        /// _errorHandler and the later stages still run, so this method does not throw from any of
        /// them.
        /// </summary>
        public async Task PullServerChangesAsync()
        {
            try
            {
                // Manual-acquisition variables are reconciled against the cached variables with
                // the same ids, so cached variables outside the manual set are left in the store.
                // The selection trees and the variables' free-attribute values are kept for the
                // offline search.
                var manualPvs = await GetManualPvsAsync().Cf();
                // Must run before the attribute values are fetched, because AttributeValuesAsync
                // stores a value only when its attribute is already in _attributeRepository, and
                // this call is what stores the selection-tree attributes.
                await FindProcessVariableSelectionTreesAsync().Cf();
                // When disconnected, manualPvs holds every cached variable, because
                // GetManualPvsAsync then returns GetAll, and their values are read from the cache
                // instead of the server.
                await GetAttributeValuesAsync(manualPvs.Select(pv => pv.Id)).Cf();
            }
            catch (Exception ex)
            {
                _errorHandler.HandleError(ex);
            }

            try
            {
                // Reconciles the whole tree at once, so any cached node that the server no longer
                // returns is removed here and raises PlantTreeNodeDeleted.
                await GetAllPlantTreeNodesAsync().Cf();
            }
            catch (Exception ex)
            {
                _errorHandler.HandleError(ex);
            }

            try
            {
                // Reconciles the full set of lists. Lists raise no events, so callers only see the
                // change on their next read.
                await GetProcessVariableListsAsync().Cf();
            }
            catch (Exception ex)
            {
                _errorHandler.HandleError(ex);
            }
        }

        /// <summary>
        /// When connected and the server returns no root, the stored root id is set to null and
        /// null is returned. The cached root node itself is not removed on this path.
        /// </summary>
        public async Task<PlantTreeNode> GetPlantTreeRootAsync()
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var plantTreeRoot = await _lanrerixService.GetPlantTreeRootAsync().Cf();
                if (plantTreeRoot != null)
                {
                    lock (_plantTreeNodeRepository.Lock)
                    {
                        // Will create or remove root depending on whether it exists online or not
                        var cachedRoot = _plantTreeNodeRepository.Find(plantTreeRoot.Id);
                        // Reconcile with a non-null online node always returns the cached or newly
                        // added node, so plantTreeRoot stays non-null here.
                        plantTreeRoot = Reconcile(cachedRoot, plantTreeRoot);
                    }
                }
                _plantTreeNodeRepository.SetRootNodeId(plantTreeRoot?.Id);
                return plantTreeRoot;
            }
            else
            {
                return _plantTreeNodeRepository.FindRootNode();
            }
        }

        /// <summary>
        /// When connected, cached children of id that the server did not return are removed and
        /// raise PlantTreeNodeDeleted. The result therefore holds only the children the server
        /// returned, in server order.
        /// </summary>
        public async Task<Collection<PlantTreeNode>> GetChildTreeNodesAsync(PlantTreeNodeId id)
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var onlineChildren = await _lanrerixService.GetChildTreeNodesAsync(id).Cf();
                // The server call is awaited before the lock is taken, because C# does not allow
                // await inside a lock body. The lock therefore covers only the cache read and the
                // reconciliation.
                lock (_plantTreeNodeRepository.Lock)
                {
                    var cachedChildren = _plantTreeNodeRepository.FindChildTreeNodes(id);
                    return Reconcile(cachedChildren, onlineChildren);
                }

            }
            else
            {
                return _plantTreeNodeRepository.FindChildTreeNodes(id);
            }
        }

        /// <summary>
        /// noCache is forwarded to the lanrerix service. If the server returns null for a cached
        /// node, Reconcile removes it from the repository, raises PlantTreeNodeDeleted and this
        /// method returns null.
        /// </summary>
        public async Task<PlantTreeNode> FindPlantTreeNodeAsync(PlantTreeNodeId id, bool noCache = false)
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                // Will create/remove node depending on whether it exists online or not
                var onlineNode = await _lanrerixService.FindPlantTreeNodeAsync(id, noCache).Cf();
                lock (_plantTreeNodeRepository.Lock)
                {
                    var cachedNode = _plantTreeNodeRepository.Find(id);
                    return Reconcile(cachedNode, onlineNode);
                }

            }
            else
            {
                return _plantTreeNodeRepository.Find(id);
            }
        }

        /// <summary>
        /// The selection trees are stored as attributes. Cached selection-tree attributes missing
        /// from the online set are removed, which later stops AttributeValuesAsync from storing
        /// values for them.
        /// </summary>
        public async Task<Collection<Models.Core.Attribute>> FindProcessVariableSelectionTreesAsync()
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var onlineAttributes = await _lanrerixService.FindProcessVariableSelectionTreesAsync().Cf();
                lock (_attributeRepository.Lock)
                {
                    var cachedAttributes = _attributeRepository.FindProcessVariableSelectionTrees();
                    return Reconcile(cachedAttributes, onlineAttributes);
                }
            }
            else
            {
                return _attributeRepository.FindProcessVariableSelectionTrees();
            }
        }

        /// <summary>
        /// Turns a missing node into an IndexOutOfRangeException. When connected, the lookup has
        /// already removed a node the server no longer returns before the exception is thrown.
        /// </summary>
        public async Task<PlantTreeNode> GetPlantTreeNodeAsync(PlantTreeNodeId id, bool noCache = false)
        {
            var plantTreeNode = await FindPlantTreeNodeAsync(id, noCache).Cf();

            if (plantTreeNode == null)
            {
                throw new IndexOutOfRangeException("There is no PlantTreeNode with the given id.");
            }

            return plantTreeNode;
        }

        public async Task<Models.Core.Attribute> GetAttributeAsync(AttributeId id)
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                // No noCache option exists here. The attribute goes straight to the
                // single-attribute Reconcile, which also takes _lockAttributeRepository.
                var onlineAttribute = await _lanrerixService.GetAttributeAsync(id).Cf();

                lock (_attributeRepository.Lock)
                {

                    var cachedAttribute = _attributeRepository.Find(id);
                    return Reconcile(cachedAttribute, onlineAttribute);
                }

            }
            else
            {
                return _attributeRepository.Find(id);
            }
        }

        /// <summary>
        /// Awaits the ids one at a time, so n ids mean n sequential server calls when connected.
        /// The values are concatenated in id order, for example two values for id 3 followed by one
        /// value for id 9.
        /// </summary>
        public async Task<Collection<AttributeValue>> GetAttributeValuesAsync(IEnumerable<VariableId> ids)
        {
            var result = new Collection<AttributeValue>();
            foreach (var id in ids)
            {
                result.AddRange(await AttributeValuesAsync(id).Cf());
            }
            return result;
        }

        /// <summary>
        /// When connected, the server values are returned whether or not they were stored. No
        /// repository lock is taken on this path.
        /// </summary>
        public async Task<Collection<AttributeValue>> AttributeValuesAsync(VariableId processVariableId)
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var onlineAttributeValues = await _lanrerixService.GetAttributeValuesAsync(processVariableId).Cf();

                foreach (var onlineAttributeValue in onlineAttributeValues)
                {
                    // A value is cached only if its attribute is already known. For example, with
                    // only attribute 10 cached, a variable's values for attributes 10 and 11 both
                    // come back, but only the value for 10 is added.
                    if (_attributeRepository.Find(onlineAttributeValue.AttributeId) != null)
                    {
                        _attributeValueRepository.Add(onlineAttributeValue);
                    }
                }
                return onlineAttributeValues;
            }
            else
            {
                return _attributeValueRepository.Find(processVariableId);
            }
        }

        /// <summary>
        /// If the server returns null for a cached id, the variable is removed,
        /// ProcessVariableDeleted is raised and null is returned.
        /// </summary>
        public async Task<Variable> FindProcessVariableAsync(VariableId id)
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var onlineVariable = await _lanrerixService.FindProcessVariableAsync(id).Cf();
                lock (_processVariableRepository.Lock)
                {
                    var cachedVariable = _processVariableRepository.Find(id);
                    return Reconcile(cachedVariable, onlineVariable);
                }

            }
            else
            {
                return _processVariableRepository.Find(id);
            }
        }

        /// <summary>
        /// preferCached forces the cache path even while connected. The connected path makes two
        /// server calls, one for the matching ids and one for their variables.
        /// </summary>
        public async Task<Collection<Variable>> FindProcessVariablesAsync(IEnumerable<KeyValuePair<string, object>> filters, bool preferCached = false)
        {
            if (_lanrerixService.State == ConnectionState.Connected && preferCached == false)
            {
                var ids = await _lanrerixService.FindProcessVariablesAsync(filters).Cf();
                var onlineVariables = await _lanrerixService.GetProcessVariablesAsync(ids).Cf();

                lock (_processVariableRepository.Lock)
                {
                    // The cached scope is limited to the ids the search returned, so only those
                    // can be removed. For example, if the search yields ids 4 and 8 but only
                    // variable 4 comes back, cached variable 8 is removed and the result is [4].
                    var cachedVariables = _processVariableRepository.Find(ids);
                    onlineVariables = Reconcile(cachedVariables, onlineVariables);
                }

                return onlineVariables;
            }
            else
            {
                // Recursive and free-attribute filters are rewritten into PlantTreeNodeID and ID
                // filters, which are then matched against the repository.
                filters = ResolveTreeFilters(filters);
                return _processVariableRepository.Find(filters);
            }
        }

        public async Task<Collection<VariableList>> GetProcessVariableListsAsync()
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var onlineLists = await _lanrerixService.GetProcessVariableListsAsync().Cf();

                lock (_processVariableListsRepository.Lock)
                {
                    var cachedVariables = _processVariableListsRepository.GetAll();
                    return Reconcile(cachedVariables, onlineLists);
                }
            }
            else
            {
                return _processVariableListsRepository.GetAll();
            }
        }

        /// <summary>
        /// A list that is cached but no longer returned online is removed and null is returned.
        /// Lists raise no events.
        /// </summary>
        public async Task<VariableList> GetProcessVariableListAsync(VariableListId id)
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var onlineVariable = await _lanrerixService.GetProcessVariableListAsync(id).Cf();

                lock (_processVariableListsRepository.Lock)
                {
                    var cachedVariable = _processVariableListsRepository.Find(id);
                    return Reconcile(cachedVariable, onlineVariable);
                }
            }
            else
            {
                return _processVariableListsRepository.Find(id);
            }
        }

        /// <summary>
        /// ids is enumerated by the server call and again by the repository Find when connected, so
        /// a lazy sequence is evaluated twice.
        /// </summary>
        public async Task<Collection<Variable>> FindProcessVariablesAsync(IEnumerable<VariableId> ids)
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var onlineVariables = await _lanrerixService.GetProcessVariablesAsync(ids).Cf();

                lock (_processVariableRepository.Lock)
                {
                    var cachedVariables = _processVariableRepository.Find(ids);
                    return Reconcile(cachedVariables, onlineVariables);
                }

            }
            else
            {
                return _processVariableRepository.Find(ids);
            }
        }

        /// <summary>
        /// Walks the tree depth-first in pre-order and includes id itself. For example, root 1 with
        /// children 2 and 3, where 2 has child 4, yields [1, 2, 4, 3]. When connected, each visited
        /// node costs one server call and a reconciliation of its children.
        /// </summary>
        public async Task<Collection<PlantTreeNodeId>> GetPlantTreeNodeIdsRecursiveAsync(PlantTreeNodeId id)
        {
            var result = new Collection<PlantTreeNodeId> { id };
            var children = await GetChildTreeNodesAsync(id).Cf();
            foreach (var child in children)
            {
                result.AddRange(await GetPlantTreeNodeIdsRecursiveAsync(child.Id).Cf());
            }
            return result;
        }

        /// <summary>
        /// These events are raised synchronously from Reconcile while the relevant repository's
        /// Lock is held, so handlers run on the reconciling thread inside that lock.
        /// </summary>
        public event EventHandler<Variable> ProcessVariableCreated;
        public event EventHandler<Variable> ProcessVariableChanged;
        public event EventHandler<Variable> ProcessVariableDeleted;

        public event EventHandler<PlantTreeNode> PlantTreeNodeCreated;
        public event EventHandler<PlantTreeNode> PlantTreeNodeChanged;
        public event EventHandler<PlantTreeNode> PlantTreeNodeDeleted;

        /// <summary>
        /// Offline, this returns every cached variable because the cache is not filtered by the
        /// manual flag.
        /// </summary>
        private async Task<Collection<Variable>> GetManualPvsAsync()
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var manualPvFilters = new Collection<KeyValuePair<string, object>>
                {
                    new KeyValuePair<string, object>("ManualDataAcquisition", true)
                };
                // Same two-step search as FindProcessVariablesAsync, with the single filter
                // ManualDataAcquisition set to true.
                var onlinePvIds = await _lanrerixService.FindProcessVariablesAsync(manualPvFilters).Cf();
                var onlinePvs = await _lanrerixService.GetProcessVariablesAsync(onlinePvIds).Cf();

                lock (_processVariableRepository.Lock)
                {
                    var cachedPvIds = _processVariableRepository.Find(onlinePvIds);
                    onlinePvs = Reconcile(cachedPvIds, onlinePvs);
                }

                return onlinePvs;
            }
            else
            {
                return _processVariableRepository.GetAll();
            }
        }

        /// <summary>
        /// Rewrites only the three special keys and copies every other filter unchanged, keeping
        /// the input order. One input filter can expand into many output filters with the same key.
        /// </summary>
        private IEnumerable<KeyValuePair<string, object>> ResolveTreeFilters(IEnumerable<KeyValuePair<string, object>> filters)
        {
            var resolvedFilters = new Collection<KeyValuePair<string, object>>();
            foreach (var filter in filters)
            {
                string key = filter.Key;
                switch (key)
                {
                    case "PlantTreeNodeIDRecursive":
                        {
                            // Value must be a boxed long, because the unboxing cast throws
                            // InvalidCastException for any other boxed type. For example, node 5
                            // with cached descendants 7 and 9 gives PlantTreeNodeID filters 5, 7
                            // and 9. Descendants come from the cache only.
                            var plantTreeNodeId = (PlantTreeNodeId)(long)filter.Value;
                            resolvedFilters.Add(new KeyValuePair<string, object>("PlantTreeNodeID", (long)plantTreeNodeId));
                            var descendants = _plantTreeNodeRepository.FindChildTreeNodesRecursive(plantTreeNodeId);
                            foreach (var descendant in descendants)
                            {
                                resolvedFilters.Add(new KeyValuePair<string, object>("PlantTreeNodeID", (long)descendant.Id));
                            }
                            break;
                        }
                    case "FreeAttributeValue":
                        {
                            // The as cast yields null when Value is not a NameValuePair, and the
                            // next line then throws NullReferenceException.
                            var nameValuePair = filter.Value as FcWebService.NameValuePair;
                            var attributeName = nameValuePair.Name;
                            // The as operator binds tighter than ==, so any Value that is not a
                            // boxed long gives a null id. GetProcessVariableIds returns no ids for
                            // null, so this case always ends in the single ID null filter.
                            var supportedValueId = nameValuePair.Value as long? == null ? null : (AttributeSupportedValueId)(long)nameValuePair.Value;

                            var pvIds = GetProcessVariableIds(attributeName, supportedValueId);
                            if (pvIds.Count == 0) // adding constraint to return no PVs
                            {
                                resolvedFilters.Add(new KeyValuePair<string, object>("ID", null));
                            }

                            foreach (var pvId in pvIds)
                            {
                                resolvedFilters.Add(new KeyValuePair<string, object>("ID", (long)pvId));
                            }
                            break;
                        }
                    case "FreeAttributeValueRecursive":
                        {
                            var nameValuePair = filter.Value as FcWebService.NameValuePair;
                            var attributeName = nameValuePair.Name;
                            // Here a null id means the whole dimension rather than no match,
                            // because GetProcessVariableIdsRecursive collects every supported
                            // value when its id is null.
                            var supportedValueId = nameValuePair.Value as long? == null ? null : (AttributeSupportedValueId)(long)nameValuePair.Value;
                            var pvIds = GetProcessVariableIdsRecursive(attributeName, supportedValueId);
                            if (pvIds.Count == 0) // adding constraint to return no PVs
                            {
                                resolvedFilters.Add(new KeyValuePair<string, object>("ID", null));
                            }

                            foreach (var pvId in pvIds)
                            {
                                resolvedFilters.Add(new KeyValuePair<string, object>("ID", (long)pvId));
                            }
                            break;
                        }
                    default:
                        resolvedFilters.Add(filter);
                        break;
                }
            }
            return resolvedFilters;
        }

        /// <summary>
        /// The refetch bypasses the server cache. Reconcile then updates or removes the cached node
        /// and raises this service's own node events. The task is not awaited, so the handler
        /// returns before the refetch finishes.
        /// </summary>
        private void _lanrerixService_PlantTreeNodeChanged(object sender, PlantTreeNodeId id) => FindPlantTreeNodeAsync(id, true).FireAndForgetAsyncSafe(_errorHandler);

        private void _lanrerixService_PlantTreeNodeDeleted(object sender, PlantTreeNodeId id) => FindPlantTreeNodeAsync(id, true).FireAndForgetAsyncSafe(_errorHandler);

        /// <summary>
        /// Created, changed and deleted notifications all run the same lookup. Whether the variable
        /// is added, refreshed or removed depends only on what the server returns and what the
        /// cache holds. Offline, the lookup reads the cache and changes nothing.
        /// </summary>
        private void _lanrerixService_ProcessVariableCreated(object sender, VariableId id) => FindProcessVariableAsync(id).FireAndForgetAsyncSafe(_errorHandler);

        private void _lanrerixService_ProcessVariableChanged(object sender, VariableId id) => FindProcessVariableAsync(id).FireAndForgetAsyncSafe(_errorHandler);

        private void _lanrerixService_ProcessVariableDeleted(object sender, VariableId id) => FindProcessVariableAsync(id).FireAndForgetAsyncSafe(_errorHandler);

        /// <summary>
        /// Used only by PullServerChangesAsync. The cached scope is every stored node, so this is
        /// the one node read that can remove nodes outside a single subtree.
        /// </summary>
        private async Task<Collection<PlantTreeNode>> GetAllPlantTreeNodesAsync()
        {
            if (_lanrerixService.State == ConnectionState.Connected)
            {
                var onlineNodes = await _lanrerixService.GetAllPlantTreeNodesAsync().Cf();

                lock (_plantTreeNodeRepository.Lock)
                {
                    var cachedNodes = _plantTreeNodeRepository.GetAll();
                    return Reconcile(cachedNodes, onlineNodes);
                }
            }
            else
            {
                return _plantTreeNodeRepository.GetAll();
            }
        }

        /// <summary>
        /// Collects variable ids for a supported value and all of its descendants in the
        /// attribute's value tree. For example, with value 1 having children 2 and 3, target 1
        /// yields the variables of values 1, 2 and 3. A variable with values on several of these
        /// nodes appears once per value, since nothing removes duplicates.
        /// </summary>
        private Collection<VariableId> GetProcessVariableIdsRecursive(string attributeName, AttributeSupportedValueId supportedValueId)
        {
            var result = new Collection<VariableId>();
            var attribute = _attributeRepository.Find(attributeName);

            // Keeps descending after a match, so the whole tree is searched for the target id.
            void RecursiveFind(AttributeSupportedValue supportedValue)
            {
                if (supportedValue.Id == supportedValueId)
                {
                    RecursiveAdd(supportedValue);
                }

                if (supportedValue is AttributeSupportedValueTree tree)
                {
                    foreach (var child in tree.Children)
                    {
                        RecursiveFind(child);
                    }
                }
            }

            // Adds the variables stored for this value, then those of every child, using the
            // attribute found by name above.
            void RecursiveAdd(AttributeSupportedValue supportedValue)
            {
                var attributeValues = _attributeValueRepository.Find(attribute.Id, supportedValue.Id);
                foreach (var attributeValue in attributeValues)
                {
                    result.Add(attributeValue.ProcessVariableId);
                }

                if (supportedValue is AttributeSupportedValueTree tree)
                {
                    foreach (var child in tree.Children)
                    {
                        RecursiveAdd(child);
                    }
                }
            }

            if (supportedValueId == null) // select all pv's in dimension
            {
                foreach (var topValue in attribute.SupportedValues)
                {
                    RecursiveAdd(topValue);
                }
                return result;
            }
            else // recursive find target, and select all its descendants
            {
                foreach (var topValue in attribute.SupportedValues)
                {
                    RecursiveFind(topValue);
                }

                return result;
            }
        }

        /// <summary>
        /// Matches only the exact supported value, not its descendants. A null value returns an
        /// empty collection without looking up the attribute.
        /// </summary>
        private Collection<VariableId> GetProcessVariableIds(string attributeName, AttributeSupportedValueId value)
        {
            if (value == null)
            {
                return new Collection<VariableId>();
            }

            var attribute = _attributeRepository.Find(attributeName);

            var attributeValues = _attributeValueRepository.Find(attribute.Id, value);

            var pvIds = new Collection<VariableId>();
            foreach (var attributeValue in attributeValues)
            {
                pvIds.Add(attributeValue.ProcessVariableId);
            }
            return pvIds;
        }

        /// <summary>
        /// Matches items by Id with a linear FirstOrDefault, so the cost grows with the product of
        /// the two sizes. For example, cached {1, 2} against online {2, 3} refreshes 2, adds 3 and
        /// removes 1, returning [2, 3] in online order.
        /// </summary>
        private Collection<PlantTreeNode> Reconcile(IEnumerable<PlantTreeNode> cachedPlantTreeNodes, IEnumerable<PlantTreeNode> onlinePlantTreeNodes)
        {
            var plantTreeNodes = new Collection<PlantTreeNode>();

            foreach (var onlinePlantTreeNode in onlinePlantTreeNodes)
            {
                if (onlinePlantTreeNode == null) continue;
                var cachedPlantTreeNode = cachedPlantTreeNodes.FirstOrDefault(it => it.Id == onlinePlantTreeNode.Id);
                var plantTreeNode = Reconcile(cachedPlantTreeNode, onlinePlantTreeNode);
                if (plantTreeNode != null)
                {
                    plantTreeNodes.Add(plantTreeNode);
                }
            }

            // Only cached nodes missing online reach Reconcile here. With a null online node,
            // Reconcile removes the cached one and returns null, so this loop adds nothing to the
            // result.
            foreach (var cachedPlantTreeNOde in cachedPlantTreeNodes)
            {
                if (cachedPlantTreeNOde == null) continue;
                var onlinePlantTreeNode = onlinePlantTreeNodes.FirstOrDefault(it => it.Id == cachedPlantTreeNOde.Id);
                if (onlinePlantTreeNode == null)
                {
                    var plantTreeNode = Reconcile(cachedPlantTreeNOde, onlinePlantTreeNode);
                    if (plantTreeNode != null)
                    {
                        plantTreeNodes.Add(plantTreeNode);
                    }
                }
            }

            return plantTreeNodes;
        }

        /// <summary>
        /// The three checks run in sequence. Because the first sets cachedPlantTreeNode to the
        /// online node, the second also runs for a new node. A newly added node therefore raises
        /// PlantTreeNodeCreated, then is loaded from itself and raises PlantTreeNodeChanged.
        /// </summary>
        private PlantTreeNode Reconcile(PlantTreeNode cachedPlantTreeNode, PlantTreeNode onlinePlantTreeNode)
        {
            if (cachedPlantTreeNode == null && onlinePlantTreeNode != null)
            {
                cachedPlantTreeNode = onlinePlantTreeNode;
                _plantTreeNodeRepository.Add(cachedPlantTreeNode);
                PlantTreeNodeCreated?.Invoke(this, cachedPlantTreeNode);
            }

            if (cachedPlantTreeNode != null && onlinePlantTreeNode != null)
            {
                cachedPlantTreeNode.Load(onlinePlantTreeNode);
                PlantTreeNodeChanged?.Invoke(this, cachedPlantTreeNode);
            }

            if (cachedPlantTreeNode != null && onlinePlantTreeNode == null)
            {
                _plantTreeNodeRepository.Remove(cachedPlantTreeNode.Id);
                PlantTreeNodeDeleted?.Invoke(this, cachedPlantTreeNode);
                cachedPlantTreeNode = null;
            }

            return cachedPlantTreeNode;
        }

        /// <summary>
        /// Same add, refresh and remove pattern as the node overload, applied to variables and the
        /// variable repository.
        /// </summary>
        private Collection<Variable> Reconcile(IEnumerable<Variable> cachedVariables, IEnumerable<Variable> onlineVariables)
        {
            var variables = new Collection<Variable>();

            foreach (var onlineVariable in onlineVariables)
            {
                if (onlineVariable == null) continue;
                var cachedVariable = cachedVariables.FirstOrDefault(it => it.Id == onlineVariable.Id);
                var variable = Reconcile(cachedVariable, onlineVariable);
                if (variable != null)
                {
                    variables.Add(variable);
                }
            }

            foreach (var cachedVariable in cachedVariables)
            {
                if (cachedVariable == null) continue;
                var onlineVariable = onlineVariables.FirstOrDefault(it => it.Id == cachedVariable.Id);
                if (onlineVariable == null)
                {
                    var variable = Reconcile(cachedVariable, onlineVariable);
                    if (variable != null)
                    {
                        variables.Add(variable);
                    }
                }
            }

            return variables;
        }

        private Variable Reconcile(Variable cachedVariable, Variable onlineVariable)
        {
            if (cachedVariable == null && onlineVariable != null)
            {
                cachedVariable = onlineVariable;
                _processVariableRepository.Add(onlineVariable);
                ProcessVariableCreated?.Invoke(this, cachedVariable);
            }

            // The != test skips Load and ProcessVariableChanged for a variable just added in the
            // first branch, since both references then point to the same object. A new variable
            // raises only ProcessVariableCreated.
            if (cachedVariable != null && onlineVariable != null && cachedVariable != onlineVariable)
            {
                cachedVariable.Load(onlineVariable);
                ProcessVariableChanged?.Invoke(this, cachedVariable);
            }

            if (cachedVariable != null && onlineVariable == null)
            {
                _processVariableRepository.Remove(cachedVariable.Id);
                ProcessVariableDeleted?.Invoke(this, cachedVariable);
                cachedVariable = null;
            }

            return cachedVariable;
        }

        /// <summary>
        /// Same pattern as the other collection overloads. Both locals in the second loop hold
        /// VariableList values.
        /// </summary>
        private Collection<VariableList> Reconcile(IEnumerable<VariableList> cachedLists, IEnumerable<VariableList> onlineLists)
        {
            var variableLists = new Collection<VariableList>();

            foreach (var onlineList in onlineLists)
            {
                if (onlineList == null) continue;
                var cachedList = cachedLists.FirstOrDefault(it => it.Id == onlineList.Id);
                var variable = Reconcile(cachedList, onlineList);
                if (variable != null)
                {
                    variableLists.Add(variable);
                }
            }

            foreach (var cachedList in cachedLists)
            {
                if (cachedList == null) continue;
                var onlineList = onlineLists.FirstOrDefault(it => it.Id == cachedList.Id);
                if (onlineList == null)
                {
                    var plantTreeNode = Reconcile(cachedList, onlineList);
                    if (plantTreeNode != null)
                    {
                        variableLists.Add(plantTreeNode);
                    }
                }
            }

            return variableLists;
        }

        /// <summary>
        /// Keeps the list repository in step with the server but raises no events.
        /// </summary>
        private VariableList Reconcile(VariableList cachedList, VariableList onlineList)
        {
            if (cachedList == null && onlineList != null)
            {
                cachedList = onlineList;
                _processVariableListsRepository.Add(cachedList);
            }

            if (cachedList != null && onlineList != null && cachedList != onlineList)
            {
                cachedList.Load(onlineList);
            }

            if (cachedList != null && onlineList == null)
            {
                _processVariableListsRepository.Remove(cachedList.Id);
                cachedList = null;
            }

            return cachedList;
        }

        /// <summary>
        /// Called under _attributeRepository.Lock, and each item then takes
        /// _lockAttributeRepository inside the single-attribute overload.
        /// </summary>
        private Collection<Models.Core.Attribute> Reconcile(IEnumerable<Models.Core.Attribute> cachedAttributes, IEnumerable<Models.Core.Attribute> attributes)
        {
            var result = new Collection<Models.Core.Attribute>();

            foreach (var attribute in attributes)
            {
                if (attribute == null) continue;
                var cachedAttribute = cachedAttributes.FirstOrDefault(it => it.Id == attribute.Id);
                var reconciled = Reconcile(cachedAttribute, attribute);
                if (reconciled != null)
                {
                    result.Add(reconciled);
                }
            }

            foreach (var cachedAttribute in cachedAttributes)
            {
                if (cachedAttribute == null) continue;
                var attribute = attributes.FirstOrDefault(it => it.Id == cachedAttribute.Id);
                if (attribute == null)
                {
                    var reconciled = Reconcile(cachedAttribute, attribute);
                    if (reconciled != null)
                    {
                        result.Add(reconciled);

                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Adds, refreshes or removes under _lockAttributeRepository. The != test skips Load for an
        /// attribute just added from the online object.
        /// </summary>
        private Models.Core.Attribute Reconcile(Models.Core.Attribute cachedAttribute, Models.Core.Attribute onlineAttribute)
        {
            lock (_lockAttributeRepository)
            {
                if (cachedAttribute == null && onlineAttribute != null)
                {
                    cachedAttribute = onlineAttribute;
                    _attributeRepository.Add(onlineAttribute);
                }

                if (cachedAttribute != null && onlineAttribute != null && cachedAttribute != onlineAttribute)
                {
                    cachedAttribute.Load(onlineAttribute);
                }

                if (cachedAttribute != null && onlineAttribute == null)
                {
                    _attributeRepository.Remove(cachedAttribute.Id);
                    cachedAttribute = null;
                }
                return cachedAttribute;
            }
        }
    }
}
