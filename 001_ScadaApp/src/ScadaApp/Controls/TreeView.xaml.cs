using ScadaApp.Models;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ScadaApp.Controls
{
    class TreeView : ScrollView
        {
        public TreeView()
            {

            }

        // Raised whenever SelectedItem changes.
        public event EventHandler ItemSelected;


        #region Binding

        public static readonly BindableProperty SelectedItemProperty =
                BindableProperty.Create("SelectedItem", typeof(object), typeof(object), null, BindingMode.TwoWay, null, OnSelectedItemChanged, null, null, null);
        
        public object SelectedItem
                {
                get { return GetValue(SelectedItemProperty); }
                set { SetValue(SelectedItemProperty, value); }
                }

        // Event handler invoked on any bindable change to SelectedItem.
        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
            {
            // The work is queued on the main thread, so ItemSelected, expansion and highlighting
            // happen after the setter returns, not during it.
            Device.BeginInvokeOnMainThread(() =>
            {
                TreeView treeView = bindable as TreeView;

                // Fire the ItemSelected event
                treeView.ItemSelected?.Invoke(bindable, null);


                // Before updating the view, expand any node it's being deeplinked into.
                treeView.ExpandToSelected();

                // Update view to reflect changes in SelectedItem
                treeView.UpdateVisibleSelectionState();
            });
        }


        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create("ItemsSource", typeof(ITreeNode), typeof(Node), null, BindingMode.OneWay, null, OnItemsSourceChanged, null, null, null);

        public ITreeNode ItemsSource
            {
            get { return (ITreeNode) GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
            }

        // Event handler for ItemsSource changes. Creates the Tree's root node.
        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
            {
            TreeView treeView = bindable as TreeView;
            // Replacing ItemsSource discards the whole previous node tree and, once both
            // ItemsSource and Binder are set, builds a new root with the tree view as its
            // ParentElement and itself as RootNode.
            if (treeView.ItemsSource == null || treeView.Binder == null)
                {
                treeView.Content = null;
                return;
                }
            treeView.Content = new Node(treeView, null, treeView.ItemsSource, treeView.Binder);
            // Run after the root exists, so a selection set before ItemsSource is expanded into
            // view once the data arrives.
            treeView.ExpandToSelected();
            }

        // Binder is the callback that is invoked for every created node and provides the behavior of our view.
        private System.Action<Node> _binderAction;
        public System.Action<Node> Binder
            {
            get { return _binderAction; }
            set { _binderAction = value; OnItemsSourceChanged(this, null, ItemsSource); }
            }


        // When set, clicking a node makes it the SelectedItem.
        public bool EnableSelection { get; set; }


        #endregion


        // The root node of the tree.
        private new Node Content
            {
            get { return (Node)base.Content; }
            set { base.Content = value; }
            }


        // Expands all parent nodes of the selected item.
        private void ExpandToSelected()
            {
            if (ItemsSource == null)
                {
                return;
                }

            // Collect tree nodes whose data objects are part of the path to the selected item
            var nodesToExpand = new System.Collections.Generic.List<ITreeNode>();

            ItemsSource.TraversePreOrder(
                node =>
                    {
                    if (node == SelectedItem)
                        {
                        // Collect the selected item's ancestors that aren't the root node
                        for (var parent = node.Parent; parent != null && parent != parent.Parent; parent = parent.Parent)
                            {
                            nodesToExpand.Add(parent);
                            }
                        // Returning true on the match is passed to TraversePreOrder, which
                        // receives false for every other node.
                        return true;
                        }
                    return false;
                }
                );

            // Visit any tree view nodes whose data objects were collected in the prior step, and expand those nodes since they are in 
            // the path to selected item.
            Content?.ForEach(node => { if (nodesToExpand.Contains(node.Value as ITreeNode)) node.IsExpanded = true; });
        }


        // View-specific implementation that renders the selected state across multiple UI nodes
        private void UpdateVisibleSelectionState()
            {
            // Update view to reflect changes in SelectedItem
            Content?.ForEach(treeViewNode => treeViewNode.IsSelected = treeViewNode.Value == SelectedItem);
            }


        // Defines tree node UI behavior and layout.
        internal class Node : Grid
            {


            #region Binding

            public static readonly BindableProperty OnExpandNodeProperty =
                BindableProperty.Create("OnExpandNodeCommand", typeof(ICommand), typeof(Node), null, BindingMode.OneWay, null, null, null, null, null);

            public ICommand ExpandNodeCommand
                {
                get { return (ICommand)GetValue(OnExpandNodeProperty); }
                set { SetValue(OnExpandNodeProperty, value); }
                }

            // Text

            public static readonly BindableProperty TextProperty =
                BindableProperty.Create("Text", typeof(string), typeof(Node), null, BindingMode.OneWay, null, OnTextChanged, null, null, null);
 
            public string Text
                {
                get { return (string)GetValue(TextProperty); }
                set { SetValue(TextProperty, value); }
                }

            // Event handler for Text changes (sets UI element value directly)
            private static void OnTextChanged(BindableObject bindable, object oldValue, object newValue)
                {
                (bindable as Node).NodeText.Text = (string)newValue;
                }

            // Icon

            // Definition
            public static readonly BindableProperty IconSourceProperty =
                    BindableProperty.Create(nameof(IconSource), typeof(ImageSource), typeof(Node), null, BindingMode.OneWay, null, OnIconSourceChanged, null, null, null);
            
            
            // Value
            public ImageSource IconSource
                {
                get { return (ImageSource)GetValue(IconSourceProperty); }
                set { SetValue(IconSourceProperty, value); }
                }
            
            
            // Event handler for IconSource changes
            private static void OnIconSourceChanged(BindableObject bindable, object oldValue, object newValue)
                {
                (bindable as Node).FrameIcon.Source = (ImageSource)newValue;
                }

            // IsExpanded

            public static readonly BindableProperty IsExpandedProperty =
                BindableProperty.Create("IsExpanded", typeof(bool), typeof(Node), false, BindingMode.OneWay, null, OnIsExpandedChanged, null, null, null);

            public bool IsExpanded
                {
                get { return (bool)GetValue(IsExpandedProperty); }
                set
                    {
                    // SetValue runs OnIsExpandedChanged before ExpandNodeCommand executes, so the
                    // command sees child views already rebuilt from the current ChildNodes; the
                    // command runs on every set to true, including when the node was already
                    // expanded.
                    SetValue(IsExpandedProperty, value);
                    if (value)
                        {
                        ExpandNodeCommand?.Execute(BindingContext);
                        }
                    }
                }

        // Event handler for IsExpanded changes
        private static void OnIsExpandedChanged(BindableObject bindable, object oldValue, object newValue)
            {
            Node treeViewNode = bindable as Node;
            var dataItem = treeViewNode.BindingContext as ITreeNode;
            bool isNodeExpanded = (bool)newValue;

            if (isNodeExpanded)
                {
                if (dataItem.ChildNodes != null)
                    {
                    treeViewNode.UpdateChildNodes();
                    ( treeViewNode.RootNode.ParentElement as TreeView).UpdateVisibleSelectionState();
                    }
                }
            else
                {
                // Collapsing discards all child views rather than hiding them, so their own
                // expanded state is lost and the next expand rebuilds them from the data.
                treeViewNode.ChildLayout?.Children?.Clear();
                }

                // ChildLayout visibility follows IsExpanded even when ChildNodes is null, so an
                // expanded node with unloaded children shows an empty area until ChildNodes
                // arrives.
                treeViewNode.ChildLayout.IsVisible = isNodeExpanded;

                treeViewNode.ExpandButton.ImageSource = (bool)newValue ? "node_expanded_x16.png" : "node_collapsed_x16.png";
                }

            // OnNodeClicked (basically a binding to node's Button.Command property)

            public static readonly BindableProperty OnNodeClickedCommandProperty =
                BindableProperty.Create("OnNodeClickedCommand", typeof(ICommand), typeof(Node), null, BindingMode.OneWay, null, null, null, null, null);

            public ICommand OnNodeClickedCommand
                {
                get { return (ICommand)GetValue(OnNodeClickedCommandProperty); }
                set { SetValue(OnNodeClickedCommandProperty, value); }
                }

            #endregion





            // Current selection state of this node, mirroring TreeView.SelectedItem.
            bool _isSelected;
            public bool IsSelected
                {
                get { return _isSelected; }
                set
                    {
                    _isSelected = value;
                    // Selected nodes show their text in black, others in the header color.
                    NodeText.TextColor = _isSelected ? Color.Black : (Color)Application.Current.Resources["HeaderColor"];
                    }
                }



            // Prepare UI components and layout
            protected void InitializeComponent()
                {
                InitializeHeaderControls();
                InitializeChildLayout();
                InitializeMainLayout();
                }


            // Event handler for any change to node's ITreeNode.ChildNodes collection
            private void BindingContext_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                UpdateExpandButtonVisibilityState();
                UpdateChildLayoutVisibilityState();
                }


            // Event handler for any change to node's ITreeNode.
            private void BindingContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
                {
                if (e.PropertyName == "ChildNodes")
                    {
                    UpdateChildNodes();
                    UpdateExpandButtonVisibilityState();
                    UpdateChildLayoutVisibilityState();
                    }
                }


            // View-specific implementation that updates the visibility of this node's "child" within the tree view.
            private void UpdateChildLayoutVisibilityState()
                {
                Device.BeginInvokeOnMainThread(() =>
                {
                        ChildLayout.IsVisible = IsExpanded;
                });

                }


            // View-specific implementation that updates the Expand/Collapse toggle "button". It is shown while the
            // children are unknown or when there is at least one child.
            private void UpdateExpandButtonVisibilityState()
                {
                Device.BeginInvokeOnMainThread(() =>
                        {
                        ITreeNode dataItem = (ITreeNode)BindingContext;
                        // A null ChildNodes means the children are not loaded yet, so the toggle
                        // stays visible to let the user trigger loading; an empty list hides it.
                        ExpandButton.IsVisible = dataItem.ChildNodes == null || dataItem.ChildNodes.Count > 0;
                });
                }


            // View-specific implementation that syncs the node's ITreeNode data to the tree view.
            private void UpdateChildNodes()
                {
                ITreeNode dataItem = (ITreeNode)BindingContext;
                // Existing child views are dropped first so a rebuild never duplicates rows for
                // children already shown.
                ChildNodes.Clear();

                // If dataItem's children haven't been set, we don't add any child Node elements to this control.
                if (dataItem.ChildNodes != null)
                    {
                    // Create Node elements from the data item's children
                    foreach (ITreeNode childItem in dataItem.ChildNodes)
                        {
                        // Each child gets the same root and the tree view's Binder, so every level
                        // of the tree is bound the same way.
                        Add(new Node(this, RootNode, childItem, (RootNode.ParentElement as TreeView).Binder));
                        }
                    }
                }


            // Gives access to this node's children as a list of views.
            public System.Collections.Generic.IList<View> ChildNodes
                {
                get { return ChildLayout.Children; }
                }


            // ParentElement is the element this node was created for: the tree view for the root node,
            // the parent node otherwise.
            public Element ParentElement { get; private set; }


            // The root node of the tree view
            private Node _rootNode;
            public Node RootNode
                {
                get { return _rootNode; }
                private set { _rootNode = value; }
                }



         public object Value
                {
                get { return BindingContext; }
                }


            // Call a provided action on this value
            // and all its children in pre-order.
            public void ForEach(System.Action<Node> preOrderAction, System.Action<Node> postOrderAction = null)
                {
                // Visit this node first
                if (preOrderAction != null)
                    {
                    preOrderAction(this);
                    }

                // Visit this node's children.
                foreach (var childNode in ChildNodes)
                    {
                    (childNode as Node).ForEach(preOrderAction, postOrderAction);
                    }

                // Visit this node last
                if (postOrderAction != null)
                    {
                    postOrderAction(this);
                    }
                }



            // PRIVATE MEMBERS
            

            // Controls that together implement the header of a node and toggle for expansion
            Image FrameIcon { get; set; }

            StackLayout NodeHeader { get; set; }

            Xamarin.Forms.Button ExpandButton { get; set; }

            LeftAlignedButton NodeText { get; set; }

            StackLayout ChildLayout { get; set; }
            




            public Node(Element parentElement, Node rootNode, ITreeNode dataSource, System.Action<Node> binder)
                {
                InitializeComponent();
            
                // ParentElement, binder and data source are all required; a null for any throws
                // before handlers are attached, leaving no subscriptions behind.
                ParentElement = parentElement ?? throw new System.ArgumentNullException("parentElement");

                // All nodes need the binder that provides the tree view's UI behavior.
                _binder = binder ?? throw new System.ArgumentNullException("binder");
                BindingContext = dataSource ?? throw new System.ArgumentNullException("dataSource");

                // Attach event handlers for changes to child node list
                dataSource.PropertyChanged += BindingContext_PropertyChanged;
                // CollectionChanged has two handlers: one refreshes toggle and layout visibility,
                // the other adds or removes child views for the changed items.
                dataSource.CollectionChanged += BindingContext_CollectionChanged;
            
                // Attach event handlers for element-level changes within the ChildNodes collection.
                // Need to update both the collection of data nodes in BindingContext and also the view extensions in this.ChildNodes
                dataSource.CollectionChanged += ItemsSource_CollectionChanged;

                // A null rootNode marks this node as the root, so every node can reach the
                // TreeView through RootNode.ParentElement.
                RootNode = rootNode ?? this;

                // The binder runs after BindingContext and RootNode are set, so it can bind Text,
                // IconSource and commands against the data item.
                binder?.Invoke(this);

                // Update the display of the Expand/Collapse toggle widget
                UpdateExpandButtonVisibilityState();

                // Update the displayed child section of this node
                UpdateChildLayoutVisibilityState();
                }


            // readonly -> initialized only once
            private readonly System.Action<Node> _binder;


            // Detaches this node from its data item's change notifications.
            private void DetachFromData()
                {
                var dataSource = BindingContext as ITreeNode;
                if (dataSource != null)
                    {
                    dataSource.PropertyChanged -= BindingContext_PropertyChanged;
                    dataSource.CollectionChanged -= BindingContext_CollectionChanged;
                    dataSource.CollectionChanged -= ItemsSource_CollectionChanged;
                    }
                }


            // A node taken out of the view tree detaches itself and all its descendants.
            protected override void OnParentSet()
                {
                base.OnParentSet();
                if (Parent == null)
                    {
                    ForEach(node => node.DetachFromData());
                    }
                }




            // Event handler for any element-level changes in ITreeNode.ChildNodes collection
            private void ItemsSource_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                Device.BeginInvokeOnMainThread(() =>
                {

                    switch (e.Action)
                        {
                        case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                            // These helpers queue a further main-thread callback, so views are
                            // added or removed one dispatch later than this handler runs.
                            AddItemsToNode(e.NewItems);
                            break;

                        case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                            RemoveItemsFromNode(e.OldItems);
                            break;

                        // Just reset the whole collection -> which for a view node
                        // is the whole mini-view attached to a node.
                        case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                            // A reset removes all child views without rebuilding them; they return
                            // on the next expand.
                            ChildNodes.Clear();
                            break;

                    }
                });
                }







            // View-specific implementation to add items from the collection.
            private void AddItemsToNode(System.Collections.IList items)
                {
                Device.BeginInvokeOnMainThread(() =>
                {
                // Create new subview for added item
                foreach (var newItem in items)
                        {
                        Add(new Node(this, RootNode, newItem as ITreeNode, _binder));
                        }

                });
                }


            // View-specific implementation to remove items from the collection.
            private void RemoveItemsFromNode(System.Collections.IList items)
                {
                Device.BeginInvokeOnMainThread(() =>
                {
                // Remove the mini-view for each item in collection.
                foreach (var item in items)
                        {
                        // Find sub-view for removed item. There should only be one sub-element with a matching BindingContext.
                        ITreeNode removedDataNode = item as ITreeNode;
                        foreach (View subviewChildNode in ChildNodes)
                            {
                            // This is the child View to destroy
                            if (subviewChildNode.BindingContext == removedDataNode)
                                {
                                var treeView = RootNode.ParentElement as TreeView;
                                // The selection is moved to the parent before the view is removed,
                                // so the tree never keeps a selected item that has no row.
                                if (treeView.SelectedItem == removedDataNode)
                                    {
                                    // If the item being removed is the current selection, move the selection to its parent.
                                    treeView.SelectedItem = removedDataNode.Parent;
                                    }

                                Remove(subviewChildNode as Node);

                                // Only the first matching child view is removed per data item;
                                // stopping here also avoids continuing to enumerate ChildNodes
                                // after it has been modified.
                                break;
                                }
                        }
                        }

                });
                }



            // Add a view node to this node. Adding a subview makes the subview appear below this node,
            // therefore this subview must appear as its 1-many children. If children node is not shown (current condition, collapsed),
            // then the current node doesn't propagate the add, since upon expand, we will re-synch all the children of this node anyway.
            public void Add(Node node)
                {
                // A collapsed node holds no child views, so additions are dropped here; expanding
                // later calls UpdateChildNodes, which recreates every child from the data item.
                if (!IsExpanded)
                    {
                    node.DetachFromData();
                    return;
                    }

                ChildLayout.Children.Add(node);
                }


            // Remove a view node from this node. Removing a subview removes the subview appearing as a child.
            public void Remove(Node node)
                {
                ChildLayout.Children.Remove(node);

                // When there are no more children from the collection to display, then collapse this node.
                if (ChildLayout.Children.Count == 0)
                    {
                    // Removing the last child view collapses the node, which also clears the
                    // layout and switches the toggle image back to collapsed.
                    IsExpanded = false;
                    }
                }

            // Initialize the header controls, including the button that toggles node expansion.
            private void InitializeHeaderControls()
                {
                // The header's button that expands/collapses the node to display a list of child nodes.
                ExpandButton = new Xamarin.Forms.Button()
                    {
                    ImageSource = "node_collapsed_x16.png",
                    Command = new Xamarin.Forms.Command(() => { IsExpanded = !IsExpanded; }),
                    HeightRequest = 48d,
                    WidthRequest = 48d,
                    Margin = 0d,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Xamarin.Forms.Color.Transparent
                    };

                FrameIcon = new Image
                    {
                    HeightRequest = 32d,
                    WidthRequest = 32d,
                    Margin = 8d,
                    BackgroundColor = Xamarin.Forms.Color.Transparent
                    };

            NodeText = new LeftAlignedButton()
                {
                BorderWidth = 0d,
                CornerRadius = 0,
                TextColor = (Color)Application.Current.Resources["HeaderColor"],
                Margin = 0d,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Xamarin.Forms.Color.Transparent,
                };

            // Setup command for the OTHER UI button that the user can click on the tree node to trigger some business logic.
            NodeText.Command = new Command(
                /* ICommand Action = */
                (sender) => 
                {
                    // Trigger onclick activity
                    OnNodeClickedCommand?.Execute(sender);

                    // If TreeView has been initialized to allow selection, set the bindable to the node's value here.
                    var parentTreeView = RootNode.Parent as TreeView;
                    // EnableSelection is read at click time, so it can be changed after the tree
                    // is built.
                    if (parentTreeView.EnableSelection)
                        {
                        parentTreeView.SelectedItem = Value;
                        }
                }
            );

            // Put the ICON and the button in a row together.
            NodeHeader = new StackLayout
                {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                BackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["DefaultBackgroundColor"],
                HeightRequest = 49d,
                Padding = new Thickness(0, 0, 0, 1),
            IsClippedToBounds = true,
                };
                NodeHeader.Children.Add(FrameIcon);
                NodeHeader.Children.Add(NodeText);
            }


            // Initialize stack layout for rendering the "child" of this node
            private void InitializeChildLayout()
                {
                ChildLayout = new StackLayout
                    {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Margin = 0d,
                    Spacing = 0,
                    Orientation = StackOrientation.Vertical
                    };
                }


            // Initialize the layout for the main content of this node (Expansion toggle, and child widget).
            private void InitializeMainLayout()
                {
                // Use a grid to describe the relative positions of the (visible) children views.
                ColumnSpacing = 1d;
                RowSpacing = 1d;
                Margin = 0d;
                Padding = 0d;
                BackgroundColor = Color.White;

                RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                // The first column's 48 units match the toggle button's width and height requests.
                ColumnDefinitions.Add(new ColumnDefinition() { Width = 48d });
                ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

                // Don't forget to Add views!
                this.Children.Add(ExpandButton, 0, 0);
                this.Children.Add(NodeHeader, 1, 0);

                this.Children.Add(ChildLayout, 1, 1);

                }

            }
        }
}
