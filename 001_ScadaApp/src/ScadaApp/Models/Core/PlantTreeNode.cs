/*
 * Represents one node of the plant tree, identified by a fixed Id and linked to its parent only
 * through ParentId. Nodes are filled from the service DTO or copied from another node, and
 * property writes go through the base SetProperty helper. Equality and hashing use Id, ParentId,
 * Name and Tag, so two loads of the same node compare equal even if their display Path differs.
 */
using System;
using System.Collections.Generic;

namespace ScadaApp.Models.Core
{
    /// <summary>
    /// Class PlantTreeNode.
    /// </summary>
    public class PlantTreeNode : BaseModel
    {
        private string _tag;

        private string _name;

        private string _path;

        private PlantTreeNodeId _plantTreeNodeId;

        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="PlantTreeNode"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public PlantTreeNode(PlantTreeNodeId id)
        {
            // Id is required and never changes after construction; both Load methods leave it
            // untouched.
            this.Id = id ?? throw new ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// Loads the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>PlantTreeNode.</returns>
        public PlantTreeNode Load(PlantTreeNode node)
        {
            // Copies everything except Id, so a node can be refreshed from another instance
            // without changing its identity.
            this.ParentId = node.ParentId;
            Tag = node.Tag;
            Name = node.Name;
            Path = node.Path;
            return this;
        }

        public PlantTreeNode Load(FcWebService.PlantTreeNode treeNodeDto)
        {
            // The service marks a root with ParentID -1, which becomes a null ParentId; any other
            // value is converted to a PlantTreeNodeId.
            ParentId = treeNodeDto.ParentID == -1L ? null : (PlantTreeNodeId)treeNodeDto.ParentID;
            Tag = treeNodeDto.Tag;
            Name = treeNodeDto.NameLocalized;
            // Path takes the DTO's display path as given and is not rebuilt from the parents here.
            Path = treeNodeDto.DisplayPath;

            return this;
        }
        #endregion .protected properties

        #region public .ctor

        public static bool operator ==(PlantTreeNode lhs, PlantTreeNode rhs)
        {
            // The same reference, including both null, is equal; otherwise a null left side is
            // unequal and Equals decides the rest.
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            return !ReferenceEquals(lhs, null) && lhs.Equals(rhs);
        }

        public static bool operator !=(PlantTreeNode lhs, PlantTreeNode rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            var p = obj as PlantTreeNode;
            if (p == null)
            {
                return false;
            }

            // Path is left out of the comparison, so nodes that differ only in display path are
            // equal.
            return p.Id == this.Id && p.ParentId == this.ParentId && p.Name == this.Name && p.Tag == this.Tag;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Tag, Name and ParentId each enter twice, once through the property and once
                // through its backing field, which hold the same value, so the result depends only
                // on what Equals compares. These members are settable, so the hash changes when
                // they change, and a node should not be modified while it is a key in a hash-based
                // collection.
                var hashCode = 65910393;
                hashCode = hashCode * -1521134295 + EqualityComparer<PlantTreeNodeId>.Default.GetHashCode(this.Id);
                hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Tag);
                hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Name);
                hashCode = hashCode * -1521134295 + EqualityComparer<PlantTreeNodeId>.Default.GetHashCode(this.ParentId);
                hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._tag);
                hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._name);
                hashCode = hashCode * -1521134295 + EqualityComparer<PlantTreeNodeId>.Default.GetHashCode(this._plantTreeNodeId);
                return hashCode;
            }
        }

        #endregion .public .ctor

        #region public properties

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public PlantTreeNodeId Id { get; private set; }

        /// <summary>
        /// Gets the tag.
        /// </summary>
        /// <value>The tag.</value>
        public string Tag
        {
            get { return _tag; }

            set
            {
                SetProperty(ref _tag, value);
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return _name; }

            set
            {
                SetProperty(ref _name, value);
            }
        }

        public string Path
        {
            get { return _path; }

            set
            {
                SetProperty(ref _path, value);
            }
        }

        /// <summary>
        /// Backed by the field _plantTreeNodeId, which holds the parent's id, not this node's Id.
        /// </summary>
        public PlantTreeNodeId ParentId
        {
            get { return _plantTreeNodeId; }

            set
            {
                SetProperty(ref _plantTreeNodeId, value);
            }
        }

        #endregion public properties
    }
}
