using System.Collections.Generic;
using System.Collections.ObjectModel;
using ScadaApp.Models.Core;
using ScadaApp.Models.Maintenance;

namespace ScadaApp.Services.Repositories
{
    /// <summary>
    /// Interface for accessing and persisting plantTreeNode data.
    /// </summary>
    public interface IPlantTreeNodeRepository
    {
        void Add(PlantTreeNode plantTreeNode);

        PlantTreeNode Find(PlantTreeNodeId id);

        Collection<PlantTreeNode> Find(IEnumerable<PlantTreeNodeId> ids);

        /// <summary>
        /// Appengine like handling
        /// The root node has no unique id, but it is the one tagged with [IsGlobalRoot]. 
        /// </summary>
        PlantTreeNode FindRootNode();

        PlantTreeNode Get(PlantTreeNodeId id);

        Collection<PlantTreeNode> FindChildTreeNodes(PlantTreeNodeId id);

        /// <summary>
        /// Unlike FindChildTreeNodes, this also returns deeper descendants, not only direct
        /// children.
        /// </summary>
        Collection<PlantTreeNode> FindChildTreeNodesRecursive(PlantTreeNodeId id);

        Collection<PlantTreeNode> GetAll();

        void Remove(PlantTreeNodeId id);

        void Clear();

        /// <summary>
        /// Resets the root node id, which is shown along to the tree.
        /// </summary>
        void SetRootNodeId(PlantTreeNodeId id);

        /// <summary>
        /// Shared lock object for grouping several calls on this repository.
        /// </summary>
        object Lock { get; }
    }
}
