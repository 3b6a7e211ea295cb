using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace ScadaApp.Models
{
    /// <summary>
    /// This class supplies the methods of the <see cref="ITreeNode"/> interface.
    /// </summary>
    public class TreeNode : ITreeNode, INotifyPropertyChanged, INotifyCollectionChanged
    {
        /// <summary>
        /// Recursive method to go through all nodes in traverse pre-order until the function returns <c>true</c>.
        /// </summary>
        public bool TraversePreOrder(Func<ITreeNode, bool> action)
        {
            // Returning true from action stops the whole walk, so this doubles as a search.
            if (action.Invoke(this))
                return true;

            if (ChildNodes != null)
            {
                foreach (var node in ChildNodes)
                {
                    if (node.TraversePreOrder(action))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Recursive method to go through all nodes in traverse post-order until the function returns <c>true</c>.
        /// </summary>
        public bool TraversePostOrder(Func<ITreeNode, bool> action)
        {
            if (ChildNodes != null)
            {
                foreach (var node in ChildNodes)
                {
                    // Children are walked with TraversePostOrder, so every node is
                    // visited after its children.
                    if (node.TraversePostOrder(action))
                        return true;
                }
            }
            return action.Invoke(this);
        }


        /// <summary>
        /// Corresponds to a standard Node.add() method.
        /// </summary>
        public void Add(ITreeNode node)
        {
            if (ChildNodes == null)
            {
                // Child list is created lazily; a leaf keeps ChildNodes null, which both
                // traversals tolerate.
                ChildNodes = new List<ITreeNode>();
            }

            // Adding does not set node.Parent; callers must link the parent themselves.
            ChildNodes.Add(node);

            // Add raises CollectionChanged without the added item or index, so listeners must
            // re-read ChildNodes.
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add));
        }

        private List<ITreeNode> _childNodes;
        private ITreeNode _parent;
        public event PropertyChangedEventHandler PropertyChanged;
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public ITreeNode Parent
        {
            get => _parent;
            set => SetProperty(ref _parent, value);
        }

        public List<ITreeNode> ChildNodes
        {
            get => _childNodes;
            set => SetProperty(ref _childNodes, value);
        }


        bool SetProperty<T>(ref T field, T value,
            [CallerMemberName]string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
