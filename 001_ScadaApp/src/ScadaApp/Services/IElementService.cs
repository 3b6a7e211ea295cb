/*
 * Asynchronous access to elements for the rest of the app: plant tree nodes, process variables,
 * variable lists and attributes, looked up by their typed ids. Several lookups take a noCache or
 * preferCached switch that is passed on to the implementation. Created, changed and deleted events
 * give subscribers the whole PlantTreeNode or Variable. PullServerChangesAsync is the only member
 * that takes no id and returns no data.
 */
using Acr.UserDialogs;
using FcWebService;
using ScadaApp.Models.Core;
using PlantTreeNode = ScadaApp.Models.Core.PlantTreeNode;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Threading.Tasks;
using Attribute = ScadaApp.Models.Core.Attribute;

namespace ScadaApp.Services
{
    public interface IElementService
    {
        Task PullServerChangesAsync();

        /// <summary>
        /// FindPlantTreeNodeAsync and GetPlantTreeNodeAsync have the same signature. Both take a
        /// node id and an optional noCache that defaults to false.
        /// </summary>
        Task<PlantTreeNode> FindPlantTreeNodeAsync(PlantTreeNodeId id, bool noCache = false);
        Task<Collection<PlantTreeNode>> GetChildTreeNodesAsync(PlantTreeNodeId id);
        Task<PlantTreeNode> GetPlantTreeNodeAsync(PlantTreeNodeId id, bool noCache = false);
        Task<PlantTreeNode> GetPlantTreeRootAsync();
        /// <summary>
        /// Returns the ids, not the nodes, of the tree below the given node, collected recursively.
        /// </summary>
        Task<Collection<PlantTreeNodeId>> GetPlantTreeNodeIdsRecursiveAsync(PlantTreeNodeId id);
        /// <summary>
        /// These events carry the full node, while ILanreRixService events carry only IDs.
        /// </summary>
        event EventHandler<PlantTreeNode> PlantTreeNodeChanged;
        event EventHandler<PlantTreeNode> PlantTreeNodeCreated;
        event EventHandler<PlantTreeNode> PlantTreeNodeDeleted;

        Task<Variable> FindProcessVariableAsync(VariableId id);
        /// <summary>
        /// One overload filters by name/value pairs and has an optional preferCached that defaults
        /// to false. The other takes a set of VariableIds. Both return full Variable objects,
        /// whereas ILanreRixService's filter search returns only ids.
        /// </summary>
        Task<Collection<Variable>> FindProcessVariablesAsync(IEnumerable<KeyValuePair<string, object>> filters, bool preferCached = false);
        Task<Collection<Variable>> FindProcessVariablesAsync(IEnumerable<VariableId> ids);
        event EventHandler<Variable> ProcessVariableChanged;
        event EventHandler<Variable> ProcessVariableCreated;
        event EventHandler<Variable> ProcessVariableDeleted;
        Task<Collection<VariableList>> GetProcessVariableListsAsync();
        Task<VariableList> GetProcessVariableListAsync(VariableListId listId);

        Task<Attribute> GetAttributeAsync(AttributeId id);
        /// <summary>
        /// GetAttributeValuesAsync takes many variable ids, while AttributeValuesAsync takes a
        /// single process variable id.
        /// </summary>
        Task<Collection<AttributeValue>> GetAttributeValuesAsync(IEnumerable<VariableId> ids);
        Task<Collection<AttributeValue>> AttributeValuesAsync(VariableId processVariableId);
        /// <summary>
        /// Returns the attributes that serve as process variable selection trees. It takes no
        /// arguments.
        /// </summary>
        Task<Collection<Attribute>> FindProcessVariableSelectionTreesAsync();
    }
}
