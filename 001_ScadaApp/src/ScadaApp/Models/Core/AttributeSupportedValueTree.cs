/*
 * Models one node of a tree of allowed attribute values, holding its child nodes and a link back
 * to its parent, and reports changes to its child list through CollectionChanged. A tree is built
 * recursively from a service DTO, from explicit ids and texts, or as a deep copy of another node.
 * After construction, Add, Remove and Clear are the only code that changes the child list, and Add
 * and Remove keep Parent, ParentId and the event in step. Load(AttributeSupportedValue) merges
 * another tree into this one by child Id and reuses existing child instances, so references to
 * them stay valid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace ScadaApp.Models.Core
{
    public class AttributeSupportedValueTree : AttributeSupportedValue, INotifyCollectionChanged
    {
        #region fields

        /// <summary>
        /// Set only by Add and Remove; null marks a node that is not attached under another node.
        /// </summary>
        private AttributeSupportedValueTree _parent;

        /// <summary>
        /// Backing field of TreeLevelName; it starts empty so the getter never returns null.
        /// </summary>
        private string _treeLevelDescription = string.Empty;

        /// <summary>
        /// The only writable child list; Children wraps it read-only, so outside code sees changes
        /// but must go through Add and Remove to make them.
        /// </summary>
        private readonly Collection<AttributeSupportedValueTree> _childrenRw
            = new Collection<AttributeSupportedValueTree>();

        #endregion fields

        #region ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributeSupportedValueTree"/> class. 
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="parent"></param>
        /// <param name="dto"></param>
        public AttributeSupportedValueTree(
            Attribute attribute,
            AttributeSupportedValueTree parent,
            FcWebService.FreeAttributeTreeValue dto)
            : base(attribute, (AttributeSupportedValueId)dto.Value, string.Empty)
        {
            Children = new ReadOnlyCollection<AttributeSupportedValueTree>(_childrenRw);
            // Load fills the texts and builds the child nodes; each child gets Parent and ParentId
            // only when Add attaches it.
            Load(dto);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributeSupportedValueTree"/> class.
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="parentId"></param>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="shortName"></param>
        /// <param name="description"></param>
        /// <param name="treeLevelName"></param>
        public AttributeSupportedValueTree(
            Attribute attribute,
            AttributeSupportedValueId parentId,
            AttributeSupportedValueId id,
            string name = "",
            string shortName = "",
            string description = "",
            string treeLevelName = null)
            : base(attribute, id, name, shortName, description)
        {
            // TreeLevelName rejects null, so a missing level name is stored as an empty string.
            TreeLevelName = treeLevelName ?? string.Empty;
            ParentId = parentId;
            Children = new ReadOnlyCollection<AttributeSupportedValueTree>(_childrenRw);
        }

        /// <summary>
        /// copy ctor
        /// </summary>
        public AttributeSupportedValueTree(AttributeSupportedValueTree supportedValue)
            : base(supportedValue)
        {
            TreeLevelName = supportedValue.TreeLevelName;
            ParentId = supportedValue.ParentId;
            // Each child is deep-copied and attached with Add; the copies start without a parent,
            // so Add's check passes. Children is assigned after this loop, but Add writes only to
            // _childrenRw, so the order does not change the result.
            foreach (AttributeSupportedValueTree it in supportedValue.Children)
            {
                Add(new AttributeSupportedValueTree(it));
            }

            Children = new ReadOnlyCollection<AttributeSupportedValueTree>(_childrenRw);
        }

        #endregion ctors

        #region pubilc .ctor

        /// <summary>
        /// load supported value from dto
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public AttributeSupportedValueTree Load(FcWebService.FreeAttributeTreeValue dto)
        {
            Name = dto.NameLocalized;
            ShortName = dto.ShortNameLocalized;
            Description = dto.DescriptionLocalized;
            // A null ChildNodes keeps the current children, while any non-null list, even an empty
            // one, replaces them all.
            if (dto.ChildNodes != null)
            {
                // Clear raises one Reset event instead of a Remove event per child.
                Clear();
                foreach (FcWebService.FreeAttributeTreeValue it in dto.ChildNodes)
                {
                    // The recursion follows the DTO nesting: each child constructor calls Load on
                    // its own ChildNodes.
                    Add(new AttributeSupportedValueTree(Attribute, this, it));
                }
            }

            return this;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override AttributeSupportedValue Load(AttributeSupportedValue value)
        {
            // Only another tree node can be merged; any other AttributeSupportedValue, or null,
            // throws ArgumentException.
            AttributeSupportedValueTree supportedValue = value as AttributeSupportedValueTree;
            if (supportedValue == null)
            {
                throw new ArgumentException("invalid type", nameof(value));
            }

            base.Load(supportedValue);

            TreeLevelName = supportedValue.TreeLevelName;
            // Ids to drop are collected first because Remove changes _childrenRw, which Children
            // wraps, and changing it while the foreach enumerates Children would throw
            // InvalidOperationException.
            Collection<AttributeSupportedValueId> removedChildren = new Collection<AttributeSupportedValueId>();
            foreach (AttributeSupportedValueTree child in Children)
            {
                // Children are matched by Id, not by reference; a matching child is updated in
                // place and its subtree is merged recursively.
                AttributeSupportedValueTree otherChild = supportedValue.Children.FirstOrDefault(it => it.Id == child.Id);
                if (otherChild != null)
                {
                    child.Load(otherChild);
                }
                else
                {
                    removedChildren.Add(child.Id);
                }
            }

            foreach (AttributeSupportedValueId id in removedChildren)
            {
                Remove(id);
            }

            // Children found only in the source are deep-copied rather than moved, so the source
            // keeps its own nodes. Example: this node has children 1 and 2 and the source has 2
            // and 3, so 2 is reloaded, 1 is removed, and a copy of 3 is appended.
            foreach (AttributeSupportedValueTree it in supportedValue.Children.Where(it => !Children.Any(it2 => it.Id == it2.Id)))
            {
                Add(new AttributeSupportedValueTree(it));
            }

            return this;
        }

        public void Add(AttributeSupportedValueTree value)
        {
            // A node attached elsewhere must be removed from its parent first, so each node has at
            // most one parent.
            if (value.Parent != null)
            {
                throw new ArgumentException("parent already set", nameof(value));
            }

            _childrenRw.Add(value);
            value.Parent = this;
            // ParentId is derived from the new parent here, which overwrites any ParentId given at
            // construction.
            value.ParentId = Id;
            CollectionChanged?.Invoke(
                this,
                new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, value));
        }

        public void Remove(AttributeSupportedValueId id)
        {
            // First throws InvalidOperationException when no child has this id, so callers must
            // pass the id of a current child.
            AttributeSupportedValueTree child = _childrenRw.First(it => it.Id == id);
            _childrenRw.Remove(child);
            child.Parent = null;
            // Detaching clears both links, so the node can then be added to another parent.
            child.ParentId = null;
            CollectionChanged?.Invoke(
                this,
                new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, child));
        }

        private void Clear()
        {
            _childrenRw.Clear();
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        #endregion pubilc .ctor

        #region public properties

        /// <summary>
        /// Gets the parent ID.
        /// </summary>
        /// <value>
        /// The parent identifier.
        /// </value>
        public AttributeSupportedValueId ParentId { get; private set; }

        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <value>
        /// The parent.
        /// </value>
        public AttributeSupportedValueTree Parent
        {
            get { return _parent; }

            private set { SetProperty(ref _parent, value); }
        }

        /// <summary>
        /// Gets the name of the tree level.
        /// </summary>
        /// <value>
        /// The name of the tree level.
        /// </value>
        /// <exception cref="ArgumentNullException"></exception>
        public string TreeLevelName
        {
            get
            {
                return _treeLevelDescription;
            }

            private set
            {
                // Null is rejected; the constructors turn a missing name into string.Empty before
                // reaching this setter.
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                SetProperty(ref _treeLevelDescription, value);
            }
        }

        /// <summary>
        /// Gets the children.
        /// </summary>
        /// <value>
        /// The children.
        /// </value>
        public ReadOnlyCollection<AttributeSupportedValueTree> Children { get; }

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>
        public string Path
        {
            get
            {
                string path = string.Empty;
                if (Parent != null)
                {
                    path = Parent.Path;
                }
                else
                {
                    path = Attribute.Name;
                }

                return path + " / " + Name;
            }
        }

        #endregion public properties



        #region events

        /// <summary>
        /// Raised by Add, Remove and Clear with this node as sender; changes deeper in the tree are
        /// raised by the node that owns the changed list.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        #endregion events
    }
}
