/*
 * Shows one maintenance item together with its machine and offers commands to mark the item as in
 * work, open the acknowledge page and open the attachments page. The item comes either from the
 * "id" query parameter, loaded through the maintenance service, or from Initialize with objects
 * already in hand. Each Load copies model values into bindable properties and subscribes to the
 * model's PropertyChanged, so any later change to the item or machine reloads every field from it.
 * All three commands report as not executable while IsBusy is set, and setting in work also stays
 * disabled once the item has an in-work time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Web;
using FcWebService;
using LanreRix;
using LanreRix.Help;
using ScadaApp.Converters;
using ScadaApp.Models;
using ScadaApp.Models.Maintenance;
using ScadaApp.Resources;
using ScadaApp.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace ScadaApp.PageModels.Maintenance
{
    public class MaintenanceItemDetailPageModel : PageModel
    {
        private readonly IMaintenanceService _maintenanceService;

        /// <summary>
        /// The machine currently observed. Load(Machine) detaches the handler from the previous
        /// machine before replacing it, so reloads come from one machine at a time.
        /// </summary>
        private Machine _machine;

        private string _machineName;
        private string _machineTag;
        private string _machineInventoryNumber;

        /// <summary>
        /// The item currently observed. Like the machine, it is swapped only after its handler has
        /// been detached.
        /// </summary>
        private ScadaApp.Models.Maintenance.Item _item;

        private string _name; // Item.Name
        private string _workingComment; // Item.WorkingComment
        private double _counterValueLast; // Item.CounterValueLast
        private double _expectedWorkingTimeInH; // Item.ExpectedWorkingTime
        private string _freeComment; // Item.FreeComment
        private DateTime? _inWorkSince; // Item.InWorkSince
        private string _planedUserName; // Item.PlanedUserName
        private double _progress; // Item.Progress
        private string _securityComment; // Item.SecurityComment
        private DateTime _timeStampeLast; // Item.TimestampLastMaintaining
        private WarningState _warningState; // Item.WarningState

        private string? _counterUnit;
        private string? _inWorkSetByUserName;
        private string? _hintForNextExecution;
        private string? _statusText;
        private Xamarin.Forms.Color _statusColor;
        private string? _setInWorkIcon;

        public MaintenanceItemDetailPageModel(
            INavigationService navigator,
            INotificationService notificator,
            ILanreRixService lanreRixService,
            IMaintenanceService maintenanceService)
            : base(navigator, notificator, lanreRixService)
        {
            _maintenanceService = maintenanceService ?? throw new ArgumentNullException(nameof(maintenanceService));

            // Shared onException handler. The two navigation commands have no catch of their own,
            // so their exceptions are passed here.
            ErrorHandlerNotificator errorHandler = new ErrorHandlerNotificator(Notificator);

            SetInWorkCommand = new AsyncCommand(
                execute: SetInWorkAsync,
                canExecute: CanSetInWork,
                onException: errorHandler.HandleError);

            OpenAcknowledgePageCommand = new AsyncCommand(
                execute: OpenAcknowledgePageAsync,
                canExecute: CanOpenAcknowldedgePage,
                onException: errorHandler.HandleError);

            OpenAttachmentsPageCommand = new AsyncCommand(
                execute: OpenAttachmentsPageAsync,
                canExecute: CanOpenAttachmentsPage,
                onException: errorHandler.HandleError);

            HelpContextId = ContextIDs.scadaApp_Maintenance_Details;
        }

        public override async Task ApplyQueryAttributesAsync(global::System.Collections.Generic.IDictionary<string, string> query)
        {
            // The id is URL-decoded before parsing. A missing key throws KeyNotFoundException and
            // a non-numeric value throws FormatException.
            var itemId = new ItemId(long.Parse(HttpUtility.UrlDecode(query["id"])));
            await LoadItemAsync(itemId);
        }

        /// <summary>
        /// Fills the page from given objects without calling the service. The item must not be
        /// null, while a null machine is ignored by Load(Machine).
        /// </summary>
        public void Initialize(ScadaApp.Models.Maintenance.Item item, Machine machine)
        {
            Load(machine);
            Load(item);
        }

        private bool CanOpenAttachmentsPage()
        {
            return !IsBusy;
        }

        /// <summary>
        /// IsBusy blocks repeated taps while navigating, and it is reset even when navigation
        /// throws.
        /// </summary>
        private async Task OpenAttachmentsPageAsync()
        {
            try
            {
                IsBusy = true;

                // Passes the item id as the item-id query parameter of the attachments page.
                await Navigator.NavigateToAsync(
                    $"MaintenanceAttachmentsPage?item-id={_item.Id}",
                    true);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public AsyncCommand OpenAcknowledgePageCommand { get; }

        public AsyncCommand OpenAttachmentsPageCommand { get; }

        public AsyncCommand SetInWorkCommand { get; }

        public ScadaApp.Models.Maintenance.Item? Item => _item;

        public ItemId Id { get; private set; }

        /// <summary>
        /// String concatenation treats null as empty, so a missing machine name gives something
        /// like " - Oil change". There is no field behind this property, so MachineName and Name
        /// raise its change notification.
        /// </summary>
        public string? Title => MachineName + " - " + Name;

        public Machine? Machine => _machine;

        public string? MachineTag
        {
            get => _machineTag;
            private set => SetProperty(ref _machineTag, value);
        }

        public string? MachineName
        {
            get => _machineName;
            private set
            {
                if (SetProperty(ref _machineName, value))
                {
                    RaisePropertyChanged(nameof(Title));
                }
            }
        }

        public string? MachineInventoryNumber
        {
            get => _machineInventoryNumber;
            private set => SetProperty(ref _machineInventoryNumber, value);
        }

        public string? CounterUnit
        {
            get => _counterUnit;
            private set => SetProperty(ref _counterUnit, value);
        }

        public string? Name
        {
            get => _name;
            private set
            {
                if (SetProperty(ref _name, value))
                {
                    RaisePropertyChanged(nameof(Title));
                }
            }
        }

        public string? WorkingComment
        {
            get => _workingComment;
            private set => SetProperty(ref _workingComment, value);
        }

        public double CounterValueLast
        {
            get => _counterValueLast;
            private set => SetProperty(ref _counterValueLast, value);
        }

        public double ExpectedWorkingTimeInH
        {
            get => _expectedWorkingTimeInH;
            private set => SetProperty(ref _expectedWorkingTimeInH, value);
        }

        public string? HintForNextExecution
        {
            get => _hintForNextExecution;
            private set => SetProperty(ref _hintForNextExecution, value);
        }

        public string? FreeComment
        {
            get => _freeComment;
            private set => SetProperty(ref _freeComment, value);
        }

        public string? SetInWorkIcon
        {
            get => _setInWorkIcon;
            private set => SetProperty(ref _setInWorkIcon, value);
        }

        public DateTime? InWorkSince
        {
            get => _inWorkSince;
            private set
            {
                // CanSetInWork depends on this value, so a change re-queries the command, and an
                // item that is put in work disables it.
                if (SetProperty(ref _inWorkSince, value))
                {
                    SetInWorkCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public string? InWorkSetByUserName
        {
            get => _inWorkSetByUserName;
            private set
            {
                // The SetProperty result is not checked, so the icon is recomputed on every
                // assignment. Null or empty selects the gray down icon, the signed-in user's name
                // the plain down icon, and any other name the gray cancel icon.
                SetProperty(ref _inWorkSetByUserName, value);
                if (string.IsNullOrEmpty(value))
                {
                        SetInWorkIcon = "checkbox_down_gray_x16.png";
                }
                else if (LanreRixService.Credentials.Username == value)
                {
                        SetInWorkIcon = "checkbox_down_x16.png";
                }
                else
                {
                    SetInWorkIcon = "checkbox_cancel_gray_x16.png";
                }
            }
        }

        public string? StatusText
        {
            get => _statusText;
            private set => SetProperty(ref _statusText, value);
        }

        public Xamarin.Forms.Color StatusColor
        {
            get => _statusColor;
            private set => SetProperty(ref _statusColor, value);
        }

        public string? PlanedUserName
        {
            get => _planedUserName;
            private set => SetProperty(ref _planedUserName, value);
        }

        public double Progress
        {
            get => _progress;
            private set => SetProperty(ref _progress, value);
        }

        public string? SecurityComment
        {
            get => _securityComment;
            private set => SetProperty(ref _securityComment, value);
        }

        public DateTime TimeStampLastMaintenance
        {
            get => _timeStampeLast;
            private set => SetProperty(ref _timeStampeLast, value);
        }

        public WarningState WarningState
        {
            get => _warningState;
            private set => SetProperty(ref _warningState, value);
        }

        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // The acknowledge and set-in-work commands read IsBusy in CanExecute, so they are
            // re-queried on every change of it.
            if (propertyName == nameof(IsBusy))
            {
                OpenAcknowledgePageCommand.RaiseCanExecuteChanged();
                SetInWorkCommand.RaiseCanExecuteChanged();
            }
        }

        private async Task LoadItemAsync(ItemId id)
        {
            // The item must load first because the machine lookup uses Item.MachineId.
            Load(await _maintenanceService.GetItemAsync(id));
            Load(await _maintenanceService.GetMachineAsync(Item.MachineId));
        }

        private bool CanSetInWork()
        {
            // Reads the field directly, so it reflects the last value assigned through
            // InWorkSince.
            return !IsBusy && !_inWorkSince.HasValue;
        }

        /// <summary>
        /// An EndpointNotFoundException gets a dedicated offline message and every other failure is
        /// written out through WriteError, so no exception reaches the command's handler.
        /// </summary>
        private async Task SetInWorkAsync()
        {
            try
            {
                IsBusy = true;
                await _maintenanceService.MaintenanceItemSetInWorkAsync(_item.Id);
            }
            catch (System.ServiceModel.EndpointNotFoundException)
            {
                Notificator.Toast(StringResources.Maintenance_Item_ErrorSetInWorkNotAvailableOffline, NotificationType.Error);
            }
            catch (Exception e)
            {
                Notificator.WriteError(e);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Any machine property change reloads all machine-derived fields. Load detaches and
        /// reattaches this same handler, which leaves one subscription.
        /// </summary>
        private void OnMachinePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Load(_machine);
        }

        private bool CanOpenAcknowldedgePage()
        {
            return !IsBusy;
        }

        private async Task OpenAcknowledgePageAsync()
        {
            try
            {
                IsBusy = true;

                // Passes the item id under "id", the key that
                // MaintenanceItemAcknowledgePageModel.ApplyQueryAttributesAsync reads.
                await Navigator.NavigateToAsync(
                    $"MaintenanceItemAcknowledgePage?id={_item.Id}",
                    true);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private void Load(Machine machine)
        {
            // A null machine leaves the previous machine, its subscription and its fields as they
            // are.
            if (machine == null)
            {
                return;
            }

            if (_machine != null)
            {
                _machine.PropertyChanged -= OnMachinePropertyChanged;
            }

            _machine = machine;
            _machine.PropertyChanged += OnMachinePropertyChanged;

            MachineTag = machine.Tag;
            MachineName = machine.Name;
            MachineInventoryNumber = machine.InventoryNumber;
            CounterUnit = machine.CounterUnit;
        }

        /// <summary>
        /// The item must not be null, because subscribing to its PropertyChanged would throw.
        /// Unsubscribing from the previous item first keeps one handler attached, even when the
        /// same item is reloaded.
        /// </summary>
        private void Load(ScadaApp.Models.Maintenance.Item item)
        {
            if (_item != null)
            {
                _item.PropertyChanged -= OnItemPropertyChanged;
            }

            _item = item;
            _item.PropertyChanged += OnItemPropertyChanged;

            Id = item.Id;
            Name = item.Name;
            WorkingComment = item.WorkingComment;
            CounterValueLast = item.CounterValueLast;
            ExpectedWorkingTimeInH = item.ExpectedWorkingTime;
            FreeComment = item.FreeComment;
            // Both in-work and last-maintenance offsets are reduced to UTC DateTime values, so
            // these properties hold UTC times.
            InWorkSince = item.InWorkSince?.UtcDateTime;
            InWorkSetByUserName = item.InWorkSetByUserName;
            // Active items get the active text in green, and inactive ones get the inactive text
            // in red.
            StatusText = item.IsActive ? StringResources.Maintenance_Item_StatusActive : StringResources.Maintenance_Item_StatusInactive;
            StatusColor = item.IsActive ? Xamarin.Forms.Color.Green : Xamarin.Forms.Color.Red;
            PlanedUserName = item.PlanedUserName;
            // The model's value is divided by 100, so 75 becomes 0.75.
            Progress = item.Progress / 100.0;
            SecurityComment = item.SecurityComment;
            TimeStampLastMaintenance = item.TimestampLastMaintaining.UtcDateTime;
            WarningState = Convert(item.WarningState);
            HintForNextExecution = item.HintForNextExecution;
        }

        /// <summary>
        /// Any property change on the item reloads every field, not just the one that changed.
        /// </summary>
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Load(_item);
        }

        /// <summary>
        /// Maps the service's warning states to the app's WarningState: OK becomes Ok, PriorWarning
        /// becomes Warning and Exceed becomes Error. Any other value throws
        /// ArgumentOutOfRangeException, which stops Load(Item) before HintForNextExecution is set.
        /// </summary>
        private static WarningState Convert(WarningStates state)
        {
            switch (state)
            {
                case WarningStates.OK:
                    return WarningState.Ok;
                case WarningStates.PriorWarning:
                    return WarningState.Warning;
                case WarningStates.Exceed:
                    return WarningState.Error;
            }

            throw new ArgumentOutOfRangeException(nameof(state), state, null);
        }
    }
}
