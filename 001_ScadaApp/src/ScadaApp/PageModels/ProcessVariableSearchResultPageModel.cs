/*
 * Lists the process variables that match criteria received as query values from the search page.
 * ApplyQueryAttributesAsync converts each query pair into a typed criterion, stores the set and
 * reloads. RefreshAsync passes the criteria to FindProcessVariablesAsync and fills the base class
 * list with nothing selected. Variables reported deleted by the element service are removed from
 * the shown list.
 */
using FcWebService;
using Plugin.Logging;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.Resources;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.ObjectModel.Internals;

namespace ScadaApp.PageModels
{
    public class ProcessVariableSearchResultPageModel : ProcessVariableListBasePageModel
    {
        /// <summary>
        /// Criteria of the last query. They are replaced on every ApplyQueryAttributesAsync call
        /// and read by RefreshAsync.
        /// </summary>
        private IEnumerable<KeyValuePair<string, object>> _criteria;

        public ProcessVariableSearchResultPageModel(
            INavigationService navigator,
            INotificationService notificator,
            ILanreRixService lanreRixService,
            IElementService elementService,
            IValueService valueService)

            : base(navigator, notificator, lanreRixService, elementService, valueService)
        {
            // Subscribes to the service event through a weak reference, so the service does not
            // keep this page model alive.
            var weakThis = new WeakReference<ProcessVariableSearchResultPageModel>(this);
            elementService.ProcessVariableDeleted += (s, v) =>
            {
                if (weakThis.TryGetTarget(out var target))
                {
                    target._processElementService_ProcessVariableDeleted(s, v);
                }
            };

            this.Title = StringResources.ProcessVariableSearchResultPage_Title;

            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_ManualValues_List;

            var errorHandler = new ErrorHandlerNotificator(Notificator);
            this.RefreshCommand = new AsyncCommand(RefreshAsync, CanRefresh, errorHandler.HandleError, allowsMultipleExecutions: false);
        }

        /// <summary>
        /// Reloads on every call, even for the same query. For example,
        /// "FreeAttributeValueRecursive" with "Color:17" becomes a NameValuePair with Name "Color"
        /// and Value 17 as a long, while "Color:*" keeps "*" as the value.
        /// "ManualDataAcquisition"="True" becomes true. Tag, Plant, Signal, Unit and PVType stay
        /// strings.
        /// </summary>
        public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            var list = new Collection<KeyValuePair<string, object>>();

            foreach (var item in query)
            {
                var key = Uri.UnescapeDataString(item.Key);
                var value = Uri.UnescapeDataString(item.Value);

                switch (item.Key)
                {
                    case "PlantTreeNodeID":
                    case "PlantTreeNodeIDRecursive":
                        list.Add(new KeyValuePair<string, object>(key, long.Parse(value)));
                        break;

                    case "FreeAttributeValue":
                    case "FreeAttributeValueRecursive":
                        // A value without a colon makes ss[1] throw, and a part other than "*"
                        // that is not numeric makes long.Parse throw.
                        var ss = value.Split(':');
                        list.Add(new KeyValuePair<string, object>(
                            item.Key,
                            new NameValuePair()
                            {
                                Name = ss[0],
                                Value = (ss[1] == "*") ? "*" : (object)long.Parse(ss[1])
                            }));
                        break;

                    case "ManualDataAcquisition":
                        list.Add(new KeyValuePair<string, object>(key, bool.Parse(value)));
                        break;

                    default:
                        list.Add(new KeyValuePair<string, object>(key, value));
                        break;
                }
            }

            this._criteria = list;

            await this.RefreshAsync();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // check whether the IsBusy property has changed
            if (propertyName == nameof(this.IsBusy))
            {
                // refresh the state of the item tapped command
                ((BaseCommand<object>)this.ItemTappedCommand).RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The selection is cleared after the base class has opened the details page, so the list
        /// shows nothing selected afterwards.
        /// </summary>
        protected override async Task OpenDetailPageAsync(ProcessVariableValueViewModel vm)
        {
            await base.OpenDetailPageAsync(vm);

            // reset the current selection
            this.SelectedVariable = null;
        }

        private bool CanRefresh(object arg)
        {
            return true;
        }

        /// <summary>
        /// The list is cleared before fetching, and results are added without a selection. IsBusy
        /// is reset in finally even when the service throws.
        /// </summary>
        private async Task RefreshAsync()
        {
            try
            {
                this.IsBusy = true;

                this.Clear();

                var variables = await this._elementService.FindProcessVariablesAsync(this._criteria);
                await this.AddAsync(variables);
                this.SelectedVariable = null;
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// A failed removal is logged and not rethrown, so the exception does not propagate back
        /// into the service that raised the event.
        /// </summary>
        private void _processElementService_ProcessVariableDeleted(object sender, Variable variable)
        {
            try
            {
                this.Remove(variable);
            }
            catch (Exception ex)
            {
                Logging.Error($"Error Removing PV (PvId={variable.Id})", ex);
            }
        }
    }
}
