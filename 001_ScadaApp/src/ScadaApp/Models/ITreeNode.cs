/*
 * Observable tree node contract. A node links to its Parent and holds a mutable List of child
 * nodes, and Add takes a new node. It raises property and collection change events, and it offers
 * pre-order and post-order traversal through a callback that returns bool, each traversal also
 * returning bool.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ScadaApp.Models
{
    public interface ITreeNode : INotifyPropertyChanged, INotifyCollectionChanged
    {
        bool TraversePreOrder(System.Func<ITreeNode, bool> action);

        bool TraversePostOrder(System.Func<ITreeNode, bool> action);

        void Add(ITreeNode node);

        ITreeNode Parent { get; }
        List<ITreeNode> ChildNodes { get; }

    }
}
