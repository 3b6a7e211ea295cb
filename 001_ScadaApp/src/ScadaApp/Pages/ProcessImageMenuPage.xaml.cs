/*
 * Shows the page model's process image menu as a stack of tree views, one for each items source in
 * ProcessimageMenu. On every binding context change the page subscribes to the model's property
 * changes, then rebuilds the stack at once and again whenever ProcessimageMenu is raised. Each
 * node's text and expansion are bound to its tree node, its icon is loaded through the model's
 * LanreRixService, and a click opens the item through the model.
 */
using ScadaApp.Controls;
using ScadaApp.Customizations.Utility;
using ScadaApp.PageModels;
using ScadaApp.Services;
using System;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Logging = Plugin.Logging.Logging;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProcessImageMenuPage : ContentPage
    {
        public ProcessImageMenuPage()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            (BindingContext as ProcessImageMenuPageModel).PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(ProcessImageMenuPageModel.ProcessimageMenu))
                {
                    UpdateTree();
                }
            };

            // Builds once right away, since the handler above reacts only to later changes.
            UpdateTree();
        }

        private void UpdateTree()
        {
            var pageModel = BindingContext as ProcessImageMenuPageModel;

            // Clearing before the null check leaves an empty menu, not stale trees, when the
            // binding context is removed.
            _menuStackLayout.Children.Clear();

            if (BindingContext == null)
                return;

            foreach (var treeItemsSource in pageModel.ProcessimageMenu)
            {
                var treeView = new TreeView
                {
                    Binder = viewNode =>
                    {
                        var node = viewNode.BindingContext as Models.ProcessImageMenuTreeNode;

                        viewNode.SetBinding(TreeView.Node.TextProperty, nameof(node.Text));
                        viewNode.SetBinding(TreeView.Node.IsExpandedProperty, nameof(node.IsExpanded));
                        viewNode.IconSource = new ScadaDAVImageSource(node.IconSource, pageModel.LanreRixService);
                        // Errors from opening an item are logged here, and exceptions escaping the
                        // command go to an ErrorHandlerNotificator built on the model's
                        // Notificator.
                        viewNode.OnNodeClickedCommand = new AsyncCommand(async () =>
                        {
                            try
                            {
                                await pageModel.OpenMenuItemAsync(node);
                            }
                            catch (Exception ex)
                            {
                                Logging.Error("ProcessimageMenuPage.UpdateTree()", ex);
                            }
                        }, canExecute: () => true, onException: new ErrorHandlerNotificator(pageModel.Notificator).HandleError);
                    },
                    ItemsSource = treeItemsSource
                };

                _menuStackLayout.Children.Add(treeView);
            }
        }
    }
}
