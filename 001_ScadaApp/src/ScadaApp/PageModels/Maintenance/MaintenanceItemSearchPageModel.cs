/*
 * Collects maintenance search criteria and turns them into a query string for the maintenance item
 * list page. The criteria are a plant tree node with a recursion flag, item name, machine name,
 * in-work user and a warning-state threshold. ApplyQueryAttributesAsync sets the selected node,
 * either from a selected-node-id parameter or from the plant tree root. StartSearchCommand builds
 * the query with ToQueryString and navigates to the list route, and OpenPlantTreeBrowserCommand
 * navigates to the plant tree page. Both commands are disabled while IsBusy is set during
 * navigation.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using ScadaApp.Models.Core;
using PlantTreeNode = ScadaApp.Models.Core.PlantTreeNode;
using ScadaApp.Models.Maintenance;
using ScadaApp.Resources;
using ScadaApp.Services;
using FcWebService;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels.Maintenance
{
	public class MaintenanceItemSearchPageModel : PageModel
    {
        private readonly IElementService _processElementService;
        private readonly IMaintenanceService _maintenanceService;

        PlantTreeNode _selectedPlantTreeNode;
	    string _itemName;
	    string _machineName;
	    /// <summary>
	    /// Holds one label/value pair from WarningStates, and its Value is the threshold that
	    /// ToQueryString expands.
	    /// </summary>
	    KeyValuePair<string, WarningStates> _warningState;
	    string _inWorkBy;
	    bool _recursive;

        public MaintenanceItemSearchPageModel(INavigationService navigator, INotificationService notificator, ILanreRixService lanreRixService, IElementService processElementService, IMaintenanceService maintenanceService) : base(navigator, notificator, lanreRixService)
        {
            _processElementService =
                processElementService ?? throw new ArgumentNullException(nameof(processElementService));
            _maintenanceService =
                maintenanceService ?? throw new ArgumentNullException(nameof(maintenanceService));

            
            var handler = new ErrorHandlerNotificator(Notificator);

            StartSearchCommand = new AsyncCommand(SearchAsync, 
                CanSearch, handler.HandleError);

            OpenPlantTreeBrowserCommand = new AsyncCommand(
                OpenPlantTreeBrowserAsync, CanBrowse, handler.HandleError);


            // Each entry pairs a display label with the lowest state it selects, and ToQueryString
            // expands that state into a list of states.
            WarningStates = new List<KeyValuePair<string, WarningStates>>
            {
                new KeyValuePair<string, WarningStates>(StringResources.MaintenanceItemFilterPage_WarningStateAll, FcWebService.WarningStates.OK),
                new KeyValuePair<string, WarningStates>(StringResources.MaintenanceItemFilterPage_WarningStateWarningOrExceeded, FcWebService.WarningStates.PriorWarning),
                new KeyValuePair<string, WarningStates>(StringResources.MaintenanceItemFilterPage_WarningStateExceeded, FcWebService.WarningStates.Exceed)
            };
            // Starts on the second entry, the PriorWarning threshold, with recursive node search
            // on.
            WarningState = WarningStates[1];
            Recursive = true;

            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_Maintenance_Search;
        }

        public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            // long.Parse throws if the parameter is not numeric. Without the parameter, the
            // selection resets to the plant tree root.
            if (query.ContainsKey("selected-node-id"))
            {
                var id = new PlantTreeNodeId(long.Parse(query["selected-node-id"]));
                await LoadPlantTreeNodeAsync(id);
            }
            else
            {
                SelectedPlantTreeNode = await _processElementService.GetPlantTreeRootAsync();
            }
        }

        private async Task LoadPlantTreeNodeAsync(PlantTreeNodeId id)
        {
            SelectedPlantTreeNode = await _processElementService.GetPlantTreeNodeAsync(id, false);
        }

        public AsyncCommand StartSearchCommand { get; }

        public AsyncCommand OpenPlantTreeBrowserCommand { get; }

        public PlantTreeNode SelectedPlantTreeNode
        {
            get { return _selectedPlantTreeNode; }
            set { SetProperty(ref _selectedPlantTreeNode, value);}
        }

        public string ItemName
        {
            get => _itemName;
            set => SetProperty(ref _itemName, value);
        }

        public string MachineName
        {
            get => _machineName;
            set => SetProperty(ref _machineName, value);
        }

        public List<KeyValuePair<string, WarningStates>> WarningStates { get; }
        public KeyValuePair<string, WarningStates> WarningState
        {
            get => _warningState;
            set => SetProperty(ref _warningState, value);
        }

        public string InWorkBy
        {
            get => _inWorkBy;
            set => SetProperty(ref _inWorkBy, value);
        }

        public bool Recursive
        {
            get => _recursive;
            set => SetProperty(ref _recursive, value);
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Re-evaluates both commands so that neither can start while a navigation holds
            // IsBusy.
            if(propertyName == nameof(IsBusy))
            {
                StartSearchCommand.RaiseCanExecuteChanged();
                OpenPlantTreeBrowserCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The first parameter gets "?" and later ones "&amp;". For node 42, Recursive set and
        /// ItemName "pump", the result begins "?PlantTreeNodeRecursive=42&amp;Name=*pump*" and
        /// always ends with a WarningState parameter.
        /// </summary>
        private string ToQueryString()
        {
            var result = new StringBuilder();

            if (SelectedPlantTreeNode != null)
            {
                var nodeId = (long)SelectedPlantTreeNode.Id;

                if (Recursive)
                {
                    result.Append(result.Length == 0 ? "?" : "&").Append(HttpUtility.UrlEncode("PlantTreeNodeRecursive")).Append("=").Append(HttpUtility.UrlEncode(nodeId.ToString()));
                }
                else
                {
                    result.Append(result.Length == 0 ? "?" : "&").Append(HttpUtility.UrlEncode("PlantTreeNode")).Append("=").Append(HttpUtility.UrlEncode(nodeId.ToString()));
                }
            }

            if (!string.IsNullOrEmpty(ItemName))
            {
                result.Append(result.Length == 0 ? "?" : "&").Append(HttpUtility.UrlEncode("Name")).Append("=").Append(HttpUtility.UrlEncode(AddDefaultPatternMatching(ItemName)));
            }

            if (!string.IsNullOrEmpty(MachineName))
            {
                result.Append(result.Length == 0 ? "?" : "&").Append(HttpUtility.UrlEncode("Machine")).Append("=").Append(HttpUtility.UrlEncode(AddDefaultPatternMatching(MachineName)));
            }

            if (!string.IsNullOrEmpty(InWorkBy))
            {
                result.Append(result.Length == 0 ? "?": "&").Append(HttpUtility.UrlEncode("InWorkSetByUserName")).Append("=").Append(HttpUtility.UrlEncode(AddDefaultPatternMatching(InWorkBy)));
            }

            var warningValues = "";
			// Adds each of OK, PriorWarning and Exceed whose enum value is not below the selected
			// threshold, joined by commas.
			if (WarningState.Value <= FcWebService.WarningStates.OK)
			{
				warningValues = $"{(int)FcWebService.WarningStates.OK}";
			}

			if (WarningState.Value <= FcWebService.WarningStates.PriorWarning)
			{
				if (warningValues.Length > 0)
				{
					warningValues += ",";
				}
				warningValues += $"{(int)FcWebService.WarningStates.PriorWarning}";
			}

			if (WarningState.Value <= FcWebService.WarningStates.Exceed)
			{
				if (warningValues.Length > 0)
				{
					warningValues += ",";
				}
				warningValues += $"{(int)FcWebService.WarningStates.Exceed}";
			}

			// The list is appended without URL encoding, and the list page splits it on commas
			// into one filter per state.
			result.Append(result.Length == 0 ? "?": "&").Append(HttpUtility.UrlEncode("WarningState")).Append("=").Append(warningValues);

            return result.ToString();
        }

        /// <summary>
        /// Wraps a term without wildcards for substring matching: "pump" becomes "*pump*", while
        /// "pu?p" is kept as typed.
        /// </summary>
        private string AddDefaultPatternMatching(string stringValue)
        {
            if (stringValue.Contains('*') || stringValue.Contains('?'))
            {
                return stringValue;
            }
            return "*" + stringValue + "*";
        }

        /// <summary>
        /// Has no catch of its own, so failures reach the command's error handler.
        /// </summary>
        private async Task OpenPlantTreeBrowserAsync()
        {
            try
            {
                IsBusy = true;
                await Navigator.NavigateToAsync(
                    Routes.PlantTreePage);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Navigation errors are caught and written to the notificator here, so the command's error
        /// handler does not see them.
        /// </summary>
        private async Task SearchAsync()
        {
            try
            {
                IsBusy = true;
                await Navigator.NavigateToAsync(
                    Routes.MaintenanceItemListPage + ToQueryString());
            }
            catch(Exception ex)
            {
                Notificator.WriteError(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private bool CanBrowse()
        {
            return !IsBusy;
        }

        private bool CanSearch()
        {
            return !IsBusy;
        }
    }
}
