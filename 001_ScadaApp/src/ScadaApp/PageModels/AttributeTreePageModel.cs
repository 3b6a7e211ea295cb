/*
 * Shows a selectable tree built from one attribute fetched through the element service, and sends
 * the chosen node's id back to the previous page. ApplyQueryAttributesAsync reads the attribute id
 * and an optional selected node id from the query, then calls LoadAttributeAsync. That method
 * rebuilds RootNode and reselects the matching node. RefreshAsync reloads the same attribute and
 * keeps the current selection, so it depends on _attribute having been set by an earlier load.
 */
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels
{
    /// <summary>
    /// A PageModel for a page which displays an attribute tree.
    /// </summary>
    public class AttributeTreePageModel : TreePageModel
    {
        /// <summary>
        /// Replaced on every LoadAttributeAsync call. RefreshAsync reads its Id, so a load must
        /// happen before a refresh.
        /// </summary>
        private ScadaApp.Models.Core.Attribute _attribute;

        private readonly IElementService _elementService;


        /// <summary>
        /// Initializes a new instance of an AttributeTreePageModel with service instances.
        /// </summary>
        /// <param name="navigator">An INavigationService instance.</param>
        /// <param name="notificator">An INotificationService instance.</param>
        /// <param name="lanreRixService">An ILanreRixService instance.</param>
        /// <param name="elementService">An IElementService instance.</param>
        internal AttributeTreePageModel(
            INavigationService navigator,
            INotificationService notificator,
            ILanreRixService lanreRixService,
            IElementService elementService)
            : base(navigator, notificator, lanreRixService)
        {
            _elementService = elementService ??
                throw new ArgumentNullException(nameof(elementService));

            // Both commands send their exceptions to this handler, which is built on the page's
            // notification service.
            var errHandler = new ErrorHandlerNotificator(this.Notificator);
            this.RefreshCommand = new AsyncCommand(this.RefreshAsync, this.CanRefresh,
                errHandler.HandleError, false, true);
            this.OkCommand = new AsyncCommand(this.SelectTreeNodeAsync,
                this.CanSelectTreeNode, errHandler.HandleError, false, true);
        }


        /// <summary>
        /// Applies data passed via a query string.
        /// </summary>
        /// <param name="query">The query string attributes.</param>
        public override async Task ApplyQueryAttributesAsync(
            IDictionary<string, string> query)
        {
            // The "attribute-id" key must be present and hold a number, or the lookup or
            // long.Parse throws.
            var attrId = new AttributeId(long.Parse(query["attribute-id"]));
            AttributeSupportedValueId selNodeId = null;

            // A blank or whitespace value means no node is preselected, but the key itself must
            // still exist in the query.
            if (!string.IsNullOrWhiteSpace(query["selected-node-id"]))
                selNodeId = new AttributeSupportedValueId(long.Parse(query["selected-node-id"]));

            await this.LoadAttributeAsync(attrId, selNodeId);
        }

        private bool CanSelectTreeNode()
        {
            return true;
        }

        private async Task SelectTreeNodeAsync()
        {
            // For example, a node with Id 42 navigates to "..?selected-node-id=42", which hands
            // the id back to the calling page.
            long supportedValId = (long)(this.SelectedTreeNode as AttributeTreeNodeViewModel).Id;
            await this.Navigator.NavigateToAsync(
                string.Format("..?selected-node-id={0}", supportedValId), true);
        }

        private bool CanRefresh(object args)
        {
            return true;
        }

        private async Task RefreshAsync()
        {
            try
            {
                this.IsBusy = true;
                // Passing the selected node's id, or null when nothing is selected, lets the
                // rebuilt tree reselect the same node after the reload.
                await this.LoadAttributeAsync(this._attribute.Id,
                    (this.SelectedTreeNode as AttributeTreeNodeViewModel)?.Id);
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        private async Task LoadAttributeAsync(
            AttributeId attributeId, AttributeSupportedValueId nodeId)
        {
            this._attribute = await this._elementService.GetAttributeAsync(attributeId);
            // The whole tree is replaced, so any earlier SelectedTreeNode no longer belongs to it
            // until the search below selects a node again.
            this.RootNode = new AttributeTreeNodeViewModel(this._attribute) { IsExpanded = true };

            if (nodeId != null)
            {
                ((ITreeNode)this.RootNode).TraversePreOrder((node) =>
                {
                    var attrNode = node as AttributeTreeNodeViewModel;

                    if (attrNode.Id == nodeId)
                    {
                        this.SelectedTreeNode = attrNode;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                });
            }
        }
    }
}
