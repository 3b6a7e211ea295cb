/*
 * Builds a tree of view-model nodes from an attribute's supported values, which is how tree and
 * enum attributes are shown for selection. The attribute constructor creates the root and
 * dispatches each supported value to either the enum-value or the tree-value constructor, and the
 * tree-value constructor recurses into its children. Every node keeps the source object in Model
 * and the owning AttributeId, and its Path reads as a path from the attribute downward.
 */
namespace ScadaApp.ViewModels
{
    using System;
    using ScadaApp.Models.Core;

    public class AttributeTreeNodeViewModel : TreeNodeViewModel
    {
        private string _name = string.Empty;
        private string _path = string.Empty;

        /// <summary>
        /// The root node sets AttributeId but leaves Id at its default, because it stands for the
        /// attribute itself rather than for one of its values.
        /// </summary>
        internal AttributeTreeNodeViewModel(Models.Core.Attribute attribute)
        {
            Model = attribute;

            AttributeId = attribute.Id;
            Name = attribute.Name;
            Path = attribute.Name;

            Clear();

            // The type check runs after Name and Path are set, so only Tree and Enum attributes
            // get children; any other type throws.
            if (attribute.Type != AttributeType.Tree && attribute.Type != AttributeType.Enum)
            {
                throw new ArgumentException(@"invalid AttributeType", nameof(attribute));
            }

            foreach (var value in attribute.SupportedValues)
            {
                // Tree values are tested first, so a value that matches both patterns becomes a
                // tree node; values matching neither pattern are skipped.
                if (value is AttributeSupportedValueTree tree)
                {
                    Add(new AttributeTreeNodeViewModel(tree));
                }
                else if (value is AttributeSupportedValue enumValue)
                {
                    Add(new AttributeTreeNodeViewModel(enumValue));
                }
            }
        }

        internal AttributeTreeNodeViewModel(AttributeSupportedValue enumValue)
        {
            AttributeId = enumValue.Attribute.Id;
            Id = enumValue.Id;

            Model = enumValue;

            Name = enumValue.Name;
            // Enum values are leaves, and their path is the attribute name joined to the value
            // name with " / ".
            Path = enumValue.Attribute.Name + @" / " + enumValue.Name;

            Clear();
        }

        internal AttributeTreeNodeViewModel(AttributeSupportedValueTree tree)
        {
            AttributeId = tree.Attribute.Id;
            Id = tree.Id;

            Model = tree;

            Name = tree.Name;
            Path = tree.Path;

            Clear();

            // Each child becomes a node of its own through this same constructor, so the whole
            // subtree is built eagerly.
            foreach (var child in tree.Children)
            {
                Add(new AttributeTreeNodeViewModel(child));
            }
        }

        public object Model { get; private set; }

        public AttributeId AttributeId { get; private set; }
        public AttributeSupportedValueId Id { get; private set; }

        public override string Name
        {
            get => _name;
            protected set => SetProperty(ref _name, value);
        }

        public override string Path
        {
            get => _path;
            protected set => SetProperty(ref _path, value);
        }
    }
}
