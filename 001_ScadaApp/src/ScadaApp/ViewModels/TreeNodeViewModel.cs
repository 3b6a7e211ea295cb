/*
 * Base view model for one node in a tree of view models. It keeps an ordered list of child nodes
 * behind a per-node lock and reports changes to that list through CollectionChanged. Subclasses
 * fill the children through the protected Clear, Add and Remove, which also set or clear each
 * child's Parent back-link. The explicit ITreeNode members expose the same tree to code that works
 * on the interface, including pre-order and post-order walks that can stop early.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using ScadaApp.Models;

namespace ScadaApp.ViewModels
{
    public abstract class TreeNodeViewModel : ViewModel,ITreeNode,INotifyCollectionChanged
    {
        private bool _isExpanded;
        private TreeNodeViewModel _parent;
        /// <summary>
        /// Guards both child collections; each node has its own lock, so a walk takes one more lock
        /// at each level as it descends.
        /// </summary>
        protected object _childNodesLock = new object();
        /// <summary>
        /// Writable list behind ChildNodes; it stays null until Clear or a subclass creates it, and
        /// Add and Remove expect it to exist.
        /// </summary>
        protected Collection<TreeNodeViewModel> _childNodesRw;
        /// <summary>
        /// Read-only wrapper over _childNodesRw handed out as ChildNodes, so outside code sees
        /// every change but cannot edit the list.
        /// </summary>
        protected ReadOnlyCollection<TreeNodeViewModel> _childNodes;

        public TreeNodeViewModel()
        {
            
        }

        public abstract string Name { get; protected set; }
        public abstract string Path { get; protected set; }

        public virtual bool IsExpanded
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value);
        }
        public virtual TreeNodeViewModel Parent
        {
            get => _parent;
            protected set => SetProperty(ref _parent, value);
        }
        public ReadOnlyCollection<TreeNodeViewModel> ChildNodes => _childNodes;

        ITreeNode ITreeNode.Parent => Parent;

        /// <summary>
        /// Returns a new list copied under the lock, so callers can enumerate it while children
        /// change; it is null when no child collection exists yet.
        /// </summary>
        List<ITreeNode> ITreeNode.ChildNodes {
            get
            {
                lock (_childNodesLock)
                {
                    return ChildNodes?.Cast<ITreeNode>().ToList();
                }
            }
        }

        /// <summary>
        /// Visits this node before its children; a true from the action stops the walk and is
        /// passed up through every caller, so true means some node matched.
        /// </summary>
        bool ITreeNode.TraversePreOrder(Func<ITreeNode, bool> action)
        {
            if (action((ITreeNode) this))
            {
                return true;
            }

            // This node's lock stays held while each child's whole subtree is walked.
            lock (_childNodesLock)
            {
                if (ChildNodes != null)
                {
                    foreach (var childNode in ChildNodes)
                    {
                        if (((ITreeNode) childNode).TraversePreOrder(action))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Visits all children first and this node last; as in the pre-order walk, the first true
        /// ends the walk.
        /// </summary>
        bool ITreeNode.TraversePostOrder(Func<ITreeNode, bool> action)
        {
            lock (_childNodesLock)
            {
                if (ChildNodes != null)
                {
                    foreach (var childNode in ChildNodes)
                    {
                        if (((ITreeNode) childNode).TraversePostOrder(action))
                        {
                            return true;
                        }
                    }
                }

                // The action on this node runs while its own lock is still held.
                return action((ITreeNode) this);
            }
        }

        void ITreeNode.Add(ITreeNode node)
        {
            // Only TreeNodeViewModel instances can become children, since Add sets their Parent;
            // any other ITreeNode type throws ArgumentException.
            if (!(node is TreeNodeViewModel plantTreeViewModel))
            {
                throw new ArgumentException("invalid node type", nameof(node));
            }

            Add(plantTreeViewModel);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Creates both collections if either is missing, then empties them and raises a Reset, so
        /// calling it first gives Add a list to write to.
        /// </summary>
        protected void Clear()
        {
            lock (_childNodesLock)
            {
                if (_childNodes == null || _childNodesRw == null)
                {
                    _childNodesRw = new Collection<TreeNodeViewModel>();
                    _childNodes = new ReadOnlyCollection<TreeNodeViewModel>(_childNodesRw);
                }

                _childNodesRw.Clear();
                // Handlers run while the lock is held, as they do in Add and Remove.
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        protected void Add(TreeNodeViewModel plantTreeViewModel)
        {
            lock (_childNodesLock)
            {
                // Parent is set before the child joins the list, so the child's PropertyChanged
                // for Parent fires before this node's Add event.
                plantTreeViewModel.Parent = this;
                _childNodesRw.Add(plantTreeViewModel);
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add,plantTreeViewModel));
            }
        }

        protected void Remove(TreeNodeViewModel plantTreeViewModel)
        {
            lock (_childNodesLock)
            {
                // The back-link is cleared before the removal is reported.
                plantTreeViewModel.Parent = null;
                _childNodesRw.Remove(plantTreeViewModel);
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, plantTreeViewModel));
            }
        }
    }
}
