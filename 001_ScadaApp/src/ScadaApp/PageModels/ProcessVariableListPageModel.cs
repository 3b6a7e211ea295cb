/*
 * Shows the process variables of one variable list, chosen by an "id" query value, and steps
 * through them while values are entered. Navigation passes the id to ApplyQueryAttributesAsync,
 * which reloads only when the id changes. RefreshAsync fills the base class list with the
 * supported variables and selects the first one. When the value input page reports one or several
 * submitted values, the handlers move the selection to the next variable, wrapping to the start,
 * and open its details page.
 */
using FcWebService;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.Resources;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.ObjectModel.Internals;
using Xamarin.Forms;

namespace ScadaApp.PageModels
{
    public class ProcessVariableListPageModel : ProcessVariableListBasePageModel
    {
        /// <summary>
        /// Id of the list currently shown. Each incoming "id" query value is compared with it, so
        /// the same list is not loaded twice.
        /// </summary>
        private VariableListId _listId;

        public ProcessVariableListPageModel(
            INavigationService navigator,
            INotificationService notificator,
            IMessagingCenter messagingService,
            ILanreRixService lanreRixService,
            IElementService processElementService,
            IValueService processValueService)
            : base(navigator, notificator, lanreRixService, processElementService, processValueService)
        {
            if (messagingService == null) throw new ArgumentNullException(nameof(messagingService));

            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_ManualValues_List;

            var errorHandler = new ErrorHandlerNotificator(Notificator);
            // With allowsMultipleExecutions false, the toolkit command does not start a second
            // refresh while one is running. Exceptions from RefreshAsync go to the
            // notificator-based handler.
            this.RefreshCommand = new AsyncCommand(this.RefreshAsync, this.CanRefresh, errorHandler.HandleError, allowsMultipleExecutions: false);

            // Both subscriptions take messages from ManualValueInputPageModel, one for a single
            // value and one for a batch. Both lead to the same next-variable navigation.
            messagingService.Subscribe<ManualValueInputPageModel, Value>(
                this,
                "ValueSubmitted",
                OnValueSubmitted);

            messagingService.Subscribe<ManualValueInputPageModel, IEnumerable<Value>>(
                this,
                "ValuesSubmitted",
                OnValuesSubmitted);
        }

        public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            if (query.ContainsKey("id"))
            {
                // long.Parse throws if the id is not a number. Returning with the same id keeps
                // the loaded list and the current selection.
                var id = new VariableListId(long.Parse(query["id"]));
                if (id != this._listId)
                {
                    this._listId = id;
                    await this.RefreshAsync();
                }
            }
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
        /// The stack check keeps this page model from reacting when no page bound to it is on the
        /// navigation stack; null stack entries are skipped. "../" goes back one Shell level before
        /// pushing the details page of the newly selected variable.
        /// </summary>
        private void OnValueSubmitted(ManualValueInputPageModel sender, Value value)
        {
            // check if we are on the navigation stack
            if (Shell.Current.Navigation.NavigationStack.Any(it => it?.BindingContext == this))
            {
                var errorHandler = new ErrorHandlerNotificator(Notificator);

                // navigate tp the next variable
                this.SelectNextVariableFromList();
                // The navigation is not awaited; FireAndForgetAsyncSafe passes any failure to the
                // error handler.
                this.Navigator.NavigateToAsync("../" + nameof(Routes.VariableDetailsPage) + "?id=" + this.SelectedVariable.ProcessVariable.Id, animate: true)
                    .FireAndForgetAsyncSafe(errorHandler);
            }
        }

        /// <summary>
        /// Same steps as OnValueSubmitted, for a submitted batch; the values themselves are not
        /// read here.
        /// </summary>
        private void OnValuesSubmitted(ManualValueInputPageModel sender, IEnumerable<Value> values)
        {
            // check if we are on the navigation stack
            if (Shell.Current.Navigation.NavigationStack.Any(it => it?.BindingContext == this))
            {
                var errorHandler = new ErrorHandlerNotificator(Notificator);

                // navigate tp the next variable
                this.SelectNextVariableFromList();
                this.Navigator.NavigateToAsync("../" + nameof(Routes.VariableDetailsPage) + "?id=" + this.SelectedVariable.ProcessVariable.Id, animate: true)
                    .FireAndForgetAsyncSafe(errorHandler);
            }
        }

        private bool CanRefresh(object arg)
        {
            return true;
        }

        /// <summary>
        /// Title and list are cleared first, so old data is not shown while the server calls run.
        /// Counter variables are kept only when their acquisition mode is not the enum default,
        /// analog and string variables are kept, and any other type is dropped. IsBusy is reset
        /// even when a call throws.
        /// </summary>
        private async Task RefreshAsync()
        {
            try
            {
                this.IsBusy = true;

                this.Title = string.Empty;
                this.Clear();

                // get the selected variable list
                var variableList = await this._elementService.GetProcessVariableListAsync(this._listId);

                // and update the title
                this.Title = $"{variableList.Name} ({variableList.Owner})";

                // fetch the process variables from the server
                // and filter all variables which are currently not supported
                var variables = (await this._elementService.FindProcessVariablesAsync(variableList.Variables))
                    .Where(pv =>
                        (pv is CounterVariable cv && cv.DataAcquisionMode != default(ManualCounterDataAcquisitionModes)) ||
                        pv is AnalogVariable ||
                        pv is StringVariable);

                await this.AddAsync(variables);
                this.SelectedVariable = this.List.FirstOrDefault();
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// With 3 items and the third selected, index becomes 3, which is not below Count, so the
        /// selection wraps to the first item. With no selection, IndexOf gives -1 and +1 picks item
        /// 0. An empty list ends with null.
        /// </summary>
        private void SelectNextVariableFromList()
        {
            var index = this.List.IndexOf(this.SelectedVariable);

            index += 1;
            if (index < this.List.Count)
            {
                this.SelectedVariable = this.List[index];
            }
            else if (this.List.Count > 0)
            {
                this.SelectedVariable = this.List[0];
            }
            else
            {
                this.SelectedVariable = null;
            }
        }
    }
}
