/*
 * Presents the plant tree and lets the user pick a node. When the page receives a selected-node-id
 * query, it rebuilds the path from the root down to that node and selects it. Without that query
 * it shows only the expanded root. The OK command sends the chosen node's id back through the
 * navigator under the same query key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ScadaApp.Models.Core;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels
{
  public class PlantTreePageModel : TreePageModel
  {
    #region Private Fields

    readonly IElementService _processElementService;
    #endregion Private Fields

    #region Internal Constructors

    internal PlantTreePageModel(INavigationService navigator, INotificationService notificator, ILanreRixService lanreRixService, IElementService processElementService) : base(navigator, notificator, lanreRixService)
    {
      _processElementService = processElementService ?? throw new ArgumentNullException("processElementService");
      var errorHandler = new ErrorHandlerNotificator(Notificator);
      RefreshCommand = new AsyncCommand(
          execute: RefreshAsync,
          canExecute: CanRefresh,
          onException: errorHandler.HandleError);

      OkCommand = new AsyncCommand(
          execute: SelectPlantTreeNodeAsync,
          canExecute: CanSelectPlantTreeNode,
          onException: errorHandler.HandleError);
    }

    #endregion Internal Constructors

    #region Public Methods

    public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
    {
      if (query.ContainsKey("selected-node-id"))
      {
        // long.Parse throws if the value is not a whole number, and the exception propagates to
        // the caller.
        var id = new PlantTreeNodeId(long.Parse(query["selected-node-id"]));
        await InitializeAsync(id);
      }
      else
      {
        await RefreshAsync();
      }
    }

    #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Example: if node C has parent B and B has parent root A, the upward walk pushes C, B, A.
        /// Popping A builds the root, then B's and C's view models are found by loading each
        /// parent's children in turn, and C becomes selected.
        /// </summary>
        private async Task InitializeAsync(PlantTreeNodeId id)
    {
      try
      {
        IsBusy = true;
        var nodes = new Stack<PlantTreeNode>();

        var node = await _processElementService.GetPlantTreeNodeAsync(id, false);

        // The loop ends after pushing the node whose ParentId is null, so the root ends up on top
        // of the stack.
        while (node != null)
        {
          nodes.Push(node);
          if (node.ParentId == null)
          {
            node = null;
          }
          else
          {
            node = await _processElementService.GetPlantTreeNodeAsync(node.ParentId, false);
          }
        }

        RootNode = new PlantTreeNodeViewModel(Notificator, _processElementService, nodes.Pop());
                PlantTreeNodeViewModel currentViewNodel = RootNode as PlantTreeNodeViewModel;
        while (nodes.Count > 0)
        {
          // A node's children must be loaded before they can be searched. First throws if the
          // expected child is not among them.
          await currentViewNodel.LoadChildNodesAsync(0);
          node = nodes.Pop();
          currentViewNodel = currentViewNodel.ChildNodes.First(it => (it as PlantTreeNodeViewModel).Id == node.Id) as PlantTreeNodeViewModel;
        }

        SelectedTreeNode = currentViewNodel;
        RootNode.IsExpanded = true;
      }
      finally
      {
        IsBusy = false;
      }
    }

    private bool CanRefresh(object arg)
    {
      return !IsBusy;
    }


    private async Task RefreshAsync()
    {
      try
      {
        IsBusy = true;
        var root = await _processElementService.GetPlantTreeRootAsync();

        // With no root the tree is cleared, and the finally block still resets IsBusy.
        if (root == null)
        {
          RootNode = null;
          return;
        }

        RootNode = new PlantTreeNodeViewModel(Notificator, _processElementService, root)
        {
          IsExpanded = true,
        };
      }
      finally
      {
        IsBusy = false;
      }
    }

    private bool CanSelectPlantTreeNode(object arg)
    {
      return true;
    }

    private async Task SelectPlantTreeNodeAsync()
    {
      // Casts the selection to PlantTreeNodeViewModel and its Id to long to build the query value.
      var id = (long)((SelectedTreeNode as PlantTreeNodeViewModel).Id);
      await Navigator.NavigateToAsync($"..?selected-node-id={id}", true);
    }

    #endregion Private Methods
    }
}
