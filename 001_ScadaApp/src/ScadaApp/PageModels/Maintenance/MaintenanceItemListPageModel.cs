/*
 * Loads maintenance items that match a set of name/value filters and keeps them as a sorted,
 * read-only observable list of detail page models. ApplyQueryAttributesAsync turns the navigation
 * query into Filters, and a changed set triggers RefreshItemListAsync, which fetches matching
 * items from the maintenance service. Items pushed later through the service's
 * MaintenanceItemChanged event are checked locally by IsFilteredOut. Every add or removal goes
 * through UpdateMaintenanceItemAsync, which guards the shared collection with a lock and re-sorts
 * after each insert. Selecting an entry navigates to the detail page for that item id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ScadaApp.Models.Maintenance;
using ScadaApp.Resources;
using System.Linq;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Item = ScadaApp.Models.Maintenance.Item;
using NameValuePair = FcWebService.NameValuePair;
using Machine = ScadaApp.Models.Maintenance.Machine;

namespace ScadaApp.PageModels.Maintenance
{
	public class MaintenanceItemListPageModel : PageModel
    {
        private readonly ILanreRixService _lanreRixService;
        private readonly IMaintenanceService _maintenanceService;
        private string _title;
        private string _emptyResultHint;
        private IEnumerable<NameValuePair> _filters;
        /// <summary>
        /// Guards reads and changes of _itemsRw in UpdateMaintenanceItemAsync and Sort, which both
        /// the event path and the refresh loop reach.
        /// </summary>
        private readonly object _itemsRwLock = new object();
        /// <summary>
        /// Writable backing list; Items wraps it read-only, so only this class adds, removes or
        /// reorders entries.
        /// </summary>
        private readonly ObservableCollection<MaintenanceItemDetailPageModel> _itemsRw = new ObservableCollection<MaintenanceItemDetailPageModel>();
        public MaintenanceItemListPageModel(INavigationService navigator, INotificationService notificator, ILanreRixService lanreRixService, IMaintenanceService maintenanceService) : base(navigator, notificator, lanreRixService)
        {
            Title = StringResources.MaintenanceItemSearchPage_ResultTitle;
            _lanreRixService = lanreRixService ?? throw new ArgumentNullException(nameof(lanreRixService));
            _maintenanceService = maintenanceService;
            // Subscribes to the service event through a weak reference, so the service does not
            // keep this page model alive.
            var weakThis = new WeakReference<MaintenanceItemListPageModel>(this);
            maintenanceService.MaintenanceItemChanged += (s, item) =>
            {
                if (weakThis.TryGetTarget(out var target))
                {
                    target.WebService_MaintenanceItemChanged(s, item);
                }
            };
            var handler = new ErrorHandlerNotificator(Notificator);
            // Exceptions thrown by the command bodies are passed to the notificator's error
            // handler instead of escaping the command.
            RefreshListCommand = new AsyncCommand(RefreshItemListAsync, CanRefresh,handler.HandleError);
            ShowItemDetailsCommand = new AsyncCommand<MaintenanceItemDetailPageModel>(ShowItemDetailsAsync, CanShowItemDetails,handler.HandleError);
            EmptyResultHint = StringResources.MaintenanceItemsPage_EmptyListHint;
            Items = new ReadOnlyObservableCollection<MaintenanceItemDetailPageModel>(_itemsRw);
            // Raises a change for the Items property itself on every add, remove, move or clear.
            _itemsRw.CollectionChanged += (sender, e) => RaisePropertyChanged("Items");
            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_Maintenance_List;
        }

        /// <summary>
        /// Each query value is split on commas into one pair per value, so WarningState=1,2 gives
        /// two WarningState pairs. Node ids are parsed to long and warning states to int, and every
        /// other key stays a string.
        /// </summary>
        public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            var useModifiedFilter = new List<NameValuePair>();
            if (query.Count > 0)
            {
                foreach (var filter in query)
                {
                    foreach (var filterValue in filter.Value.Split(','))
                    {
                        object newValue = filterValue;
                        switch (filter.Key)
                        {
                            case "PlantTreeNodeRecursive":
                            case "PlantTreeNode":
                                // long.Parse and int.Parse throw on non-numeric text, so a
                                // malformed query fails here before any reload.
                                newValue = long.Parse(filterValue);
                                break;
                            case "WarningState":
                                newValue = int.Parse(filterValue);
                                break;
                        }

                        useModifiedFilter.Add(new NameValuePair() { Name = filter.Key, Value = newValue });
                    }
                }
            }
            else
            {
                // With an empty query, the list falls back to items whose in-work user is the
                // signed-in user name.
                useModifiedFilter.Add(new NameValuePair() {Name="InWorkSetByUserName", Value=LanreRixService.Credentials.Username});
            }

            // Only a changed filter set reloads, so returning with the same query keeps the
            // current list.
            if (!FilterEquals(Filters, useModifiedFilter))
            {
                Filters = useModifiedFilter;
                await RefreshItemListAsync();
            }
        }

        public string Title
        {
            get => _title;
            set 
            {
                SetProperty(ref _title, value);
            } 
        }

        public string EmptyResultHint
        {
            get { return _emptyResultHint; }
            protected set { SetProperty(ref _emptyResultHint, value); }
        }

        public ReadOnlyObservableCollection<MaintenanceItemDetailPageModel> Items { get; private set; }

        public AsyncCommand RefreshListCommand { get; }

        public AsyncCommand<MaintenanceItemDetailPageModel> ShowItemDetailsCommand { get; }

        public IEnumerable<NameValuePair> Filters
        {
            get { return _filters; }
            private set { SetProperty(ref _filters, value); }
        }

        protected override void OnPropertyChanged( string propertyName)
        {
            base.OnPropertyChanged( propertyName);

            // Re-evaluates CanShowItemDetails so that details cannot be opened while a refresh
            // holds IsBusy.
            if(propertyName == nameof(IsBusy))
            {
                ShowItemDetailsCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanShowItemDetails(object arg)
        {
            return !IsBusy;
        }

        private async Task ShowItemDetailsAsync(MaintenanceItemDetailPageModel viewModel)
        {
            var id = (long)viewModel.Item.Id;
            await Navigator.NavigateToAsync($"{Routes.MaintenanceItemDetailsPage}?id={id}");
        }

        private void WebService_MaintenanceItemChanged(object sender, Item item)
        {
            // Starts the update without awaiting it, and failures are logged through the plugin
            // logger rather than shown to the user.
            UpdateMaintenanceItemAsync(item).FireAndForgetAsyncSafe(new ErrorHandlerLogging(new Services.PluginLoggingLogger()));
        }

        /// <summary>
        /// Adds an item that passes the filters and is not yet listed. If the item is already
        /// listed, the entry is removed when the item no longer passes and is otherwise left as it
        /// is.
        /// </summary>
        private async Task UpdateMaintenanceItemAsync(Item item)
		{
            lock (_itemsRwLock)
            {
                var existingWrapper = _itemsRw.FirstOrDefault(i => i.Id == item.Id);
                if (existingWrapper != null)
                {
	                if (IsFilteredOut(existingWrapper.Machine, item))
	                {
		                _itemsRw.Remove(existingWrapper);
	                }
	                return;
                }
            }

            // The lock is released before awaiting the machine lookup, so another call can add the
            // same id meanwhile, and the check below repeats under the lock.
            var machine = await _maintenanceService.GetMachineAsync(item.MachineId);

            var itemWrapper = new MaintenanceItemDetailPageModel(Navigator, Notificator, _lanreRixService, _maintenanceService);
            itemWrapper.Initialize(item, machine);

            if (!IsFilteredOut(machine, item))
            {
                lock (_itemsRwLock)
                {
	                if (_itemsRw.FirstOrDefault(i => i.Id == item.Id) == null)
	                {
		                _itemsRw.Add(itemWrapper);
		                // Sorting after each insert keeps the list ordered without a separate pass
		                // at the end of a refresh.
		                Sort();
	                }
                }
            }
        }

        private bool CanRefresh(object arg)
        {
            return true;
        }

        /// <summary>
        /// Returns at once if a refresh is already running. Otherwise it clears the list, then
        /// feeds each found item through UpdateMaintenanceItemAsync one at a time, so the same
        /// filter and duplicate checks apply as for pushed items.
        /// </summary>
        private async Task RefreshItemListAsync()
        {
            if(IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;

                _itemsRw.Clear();

                foreach (var item in await _maintenanceService.FindItemsAsync(Filters))
                {
                    await UpdateMaintenanceItemAsync(item);
                }

                await Task.Delay(500);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Each pass swaps only when the left value is strictly smaller, so equal entries keep
        /// their order. The second pass therefore orders by WarningState descending, with ties left
        /// in Progress-descending order from the first pass.
        /// </summary>
        private void Sort()
        {
            Sort((left, right) => left.Progress < right.Progress);
            Sort((left, right) => left.WarningState < right.WarningState);
        }

        private void Sort(Func<MaintenanceItemDetailPageModel, MaintenanceItemDetailPageModel, bool> comparer)
        {
            lock (_itemsRwLock)
            {
                for (int i = _itemsRw.Count; i > 1; i--)
                {
                    for (int j = 0; j < i - 1; j++)
                    {
                        if (comparer(_itemsRw[j], _itemsRw[j + 1]))
                        {
                            // Moving index j to j+1 swaps the two neighbours, carrying the smaller
                            // value toward the end.
                            _itemsRw.Move(j, j + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any filter name present fails. Within one name, a single matching
        /// value is enough, so Name=*a* and Name=*b* accept either.
        /// </summary>
        private bool IsFilteredOut(Machine machine, Item item)
        {
	        var result = false;

	        var filter = Filters.Where(f => f.Name == "Name");
	        if (filter.Any())
	        {
		        result |= !filter.Any(f => MatchWithWildCards(item.Name, f.Value));
	        }

	        filter = Filters.Where(f => f.Name == "PlanedUser");
	        if (filter.Any())
	        {
		        result |= !filter.Any(f => MatchWithWildCards(item.PlanedUserName, f.Value));
	        }

	        filter = Filters.Where(f => f.Name == "InWorkSetByUserName");
	        if (filter.Any())
	        {
		        result |= !filter.Any(f => MatchWithWildCards(item.InWorkSetByUserName, f.Value));
	        }

	        filter = Filters.Where(f => f.Name == "WarningState");
	        if (filter.Any())
	        {
		        // The value was stored as an int by ApplyQueryAttributesAsync and is unboxed here
		        // as the enum.
		        result |= !filter.Any(f => item.WarningState == (FcWebService.WarningStates)f.Value);
	        }

	        filter = Filters.Where(f => f.Name == "Machine");
	        if (filter.Any())
	        {
		        result |= !filter.Any(f => MatchWithWildCards(machine.Name, f.Value));
	        }

	        filter = Filters.Where(f => f.Name == "PlantTreeNode");
	        if (filter.Any())
	        {
		        // Compares exactly with the machine's node id. PlantTreeNodeRecursive pairs are
		        // not checked locally.
		        result |= !filter.Any(f => (long)f.Value == (long)machine.PlantTreeNodeId);
	        }

	        return result;
        }

        private bool MatchWithWildCards(string value, object filterValue)
        {
	        if (value == null || filterValue == null)
	        {
		        return false;
	        }

	        var pattern = (string)filterValue;
	        // Comparison is case-insensitive and unanchored, so the pattern may match anywhere in
	        // the value. A null value or pattern counts as no match.
	        return System.Text.RegularExpressions.Regex.Match(value.ToLower(), ExpandPlaceholder(pattern.ToLower())).Success;
        }

        private string ExpandPlaceholder(string value)
        {
	        // Escapes the pattern, then restores the wildcards: "pump*" becomes "pump.*" and "a?c"
	        // becomes "a.?c".
	        return System.Text.RegularExpressions.Regex.Escape(value).Replace("\\*", ".*").Replace("\\?", ".?");
        }

        /// <summary>
        /// Compares the two filter sets as multisets. Both are sorted by Name and then Value,
        /// counts must agree, and then each pair must match by name and by object.Equals on the
        /// value.
        /// </summary>
        private static bool FilterEquals(IEnumerable<NameValuePair> lhs, IEnumerable<NameValuePair> rhs)
        {
	        if (ReferenceEquals(lhs, rhs))
	        {
		        return true;
	        }

	        if (lhs == null || rhs == null)
	        {
		        return false;
	        }

	        var lhsList = lhs.OrderBy(it => it.Name).ThenBy(it=> it.Value).ToList();
	        var rhsList = rhs.OrderBy(it => it.Name).ThenBy(it=> it.Value).ToList();

	        if (lhsList.Count != rhsList.Count)
	        {
		        return false;
	        }

	        bool result = true;
	        for (int i = 0; i < lhsList.Count; ++i)
	        {
				result &= lhsList[i].Name == rhsList[i].Name && object.Equals(lhsList[i].Value, rhsList[i].Value);
	        }

	        return result;
        }
    }
}
