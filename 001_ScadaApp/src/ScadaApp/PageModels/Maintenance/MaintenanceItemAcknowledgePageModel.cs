/*
 * Lets a user record one execution of a maintenance item and then either save it or acknowledge
 * it. ApplyQueryAttributesAsync reads the item id from the navigation query and loads the item,
 * its machine and any open history entry. If there is no open entry, it builds a new one from the
 * current user name and the machine's counter. Load then copies that entry into bindable
 * properties, with start and end edited as separate date and time parts whose dates are kept
 * equal. Both commands validate the times and write the properties back into the same history
 * entry through SaveAsync before navigating away; acknowledging also passes the entry on to the
 * service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using LanreRix;
using LanreRix.Help;
using Plugin.Logging;
using ScadaApp.Converters;
using ScadaApp.Models;
using ScadaApp.Models.Maintenance;
using ScadaApp.Resources;
using ScadaApp.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace ScadaApp.PageModels.Maintenance
{
    public class MaintenanceItemAcknowledgePageModel : PageModel
    {
        private readonly ILanreRixService _lanreRixService;
        private readonly IMaintenanceService _maintenanceService;

        /// <summary>
        /// Set by LoadItemAsync and read by IsValid for the last maintenance timestamp, so the
        /// commands assume a load has finished first.
        /// </summary>
        private ScadaApp.Models.Maintenance.Item _item;
        /// <summary>
        /// The entry being edited: Load sets it, and SaveAsync writes every edited field back into
        /// this same instance before handing it to the service.
        /// </summary>
        private HistoryEntry _historyEntry;

        private double _counterValue;
        private DateTime _timestampBeginDate;
        private DateTime _timestampEndDate;
        private TimeSpan _timestampBeginTime;
        private TimeSpan _timestampEndTime;

        private string _counterUnit = string.Empty;
        private string _executedSteps = string.Empty;
        private string _freeComment = string.Empty;
        private string _hintForNextExecution = string.Empty;
        private string _materialList = string.Empty;
        private string _title = string.Empty;
        private string _userName = string.Empty;

        public MaintenanceItemAcknowledgePageModel(
            INavigationService navigator,
            INotificationService notificator,
            ILanreRixService lanreRixService,
            IMaintenanceService maintenanceService)
            : base(navigator, notificator, lanreRixService)
        {
            _lanreRixService = lanreRixService ?? throw new ArgumentNullException(nameof(lanreRixService));
            _maintenanceService = maintenanceService ?? throw new ArgumentNullException(nameof(maintenanceService));

            // One handler instance serves both commands as their onException callback.
            ErrorHandlerNotificator errorHandler = new ErrorHandlerNotificator(Notificator);

            AcknowledgeCommand = new AsyncCommand(
                execute: AcknowledgeAsync,
                canExecute: CanAcknowledge,
                onException: errorHandler.HandleError);

            SaveCommand = new AsyncCommand(
                execute: SaveMaintenanceAsync,
                canExecute: CanSaveMaintenance,
                onException: errorHandler.HandleError);

            HelpContextId = ContextIDs.scadaApp_Maintenance_Ack;
        }

        /// <summary>
        /// Expects an "id" key holding a decimal integer. A missing key throws KeyNotFoundException
        /// and a non-numeric value throws FormatException from long.Parse, and in both cases
        /// nothing is loaded.
        /// </summary>
        public override async Task ApplyQueryAttributesAsync(global::System.Collections.Generic.IDictionary<string, string> query)
        {
            ItemId itemId = new ItemId(long.Parse(query["id"]));
            await LoadItemAsync(itemId);
        }

        private async Task LoadItemAsync(ItemId id)
        {
            // The item has to be fetched first because the machine lookup and the open-entry
            // lookup both use its ids.
            _item = await _maintenanceService.GetItemAsync(id);
            Machine machine = await _maintenanceService.GetMachineAsync(_item.MachineId);
            HistoryEntry historyEntry = await _maintenanceService.FindOpenHistoryEntryAsync(_item.Id);

            // With no open entry a fresh one is started, pre-filled with the signed-in user name
            // and the machine's current counter value, so the counter field starts from the
            // machine's reading.
            if (historyEntry == null)
            {
                historyEntry = new HistoryEntry(
                    _item,
                    LanreRixService.Credentials.Username,
                    machine.CounterValue);
            }

            // For example, machine "Press 4" and item "Oil change" give the title "Press 4 - Oil
            // change".
            Title = machine.Name + " - " + _item.Name;
            CounterUnit = machine.CounterUnit;

            Load(historyEntry);
        }

        public AsyncCommand AcknowledgeCommand { get; }

        public AsyncCommand SaveCommand { get; }

        public string Title
        {
            get => _title;
            private set => SetProperty(ref _title, value);
        }

        public string CounterUnit
        {
            get => _counterUnit;
            private set => SetProperty(ref _counterUnit, value);
        }

        /// <summary>
        /// Combines the date part with the time part. The setter splits a full value back into
        /// both, so 14:30 on some day becomes time 14:30 and that day at midnight; the time is set
        /// before the date.
        /// </summary>
        private DateTime TimestampBegin
        {
            get => TimestampBeginDate + TimestampBeginTime;
            set
            {
                TimestampBeginTime = value.TimeOfDay;
                TimestampBeginDate = value.Date;
            }
        }

        public TimeSpan TimestampBeginTime
        {
            get => _timestampBeginTime;
            set
            {
                if (SetProperty(ref _timestampBeginTime, value))
                {
                    RaisePropertyChanged(nameof(TimestampBegin));
                }
            }
        }

        public DateTime TimestampBeginDate
        {
            get => _timestampBeginDate;
            set
            {
                // Setting the begin date copies it to the end date, and the end-date setter copies
                // it back. The second copy finds the value unchanged, so SetProperty returns false
                // and the exchange stops after one round, leaving begin and end on the same date.
                if (SetProperty(ref _timestampBeginDate, value))
                {
                    RaisePropertyChanged(nameof(TimestampBegin));
                    TimestampEndDate = value;
                }
            }
        }

        private DateTime TimestampEnd
        {
            get => TimestampEndDate + TimestampEndTime;
            // Because TimestampEndDate forwards its value to the begin date, assigning an end on a
            // later day moves the begin date to that day as well.
            set
            {
                TimestampEndTime = value.TimeOfDay;
                TimestampEndDate = value.Date;
            }
        }

        public TimeSpan TimestampEndTime
        {
            get => _timestampEndTime;
            set
            {
                if (SetProperty(ref _timestampEndTime, value))
                {
                    RaisePropertyChanged(nameof(TimestampEnd));
                }
            }
        }

        public DateTime TimestampEndDate
        {
            get => _timestampEndDate;
            private set
            {
                if (SetProperty(ref _timestampEndDate, value))
                {
                    RaisePropertyChanged(nameof(TimestampEnd));
                    TimestampBeginDate = value;
                }
            }
        }

        public string UserName
        {
            get => _userName;
            set => SetProperty(ref _userName, value);
        }

        public string ExecutedSteps
        {
            get => _executedSteps;
            set => SetProperty(ref _executedSteps, value);
        }

        public string HintForNextExecution
        {
            get => _hintForNextExecution;
            set => SetProperty(ref _hintForNextExecution, value);
        }

        public string FreeComment
        {
            get => _freeComment;
            set => SetProperty(ref _freeComment, value);
        }

        /// <summary>
        /// Uses only the time parts, relying on both dates being equal. For example, 08:15 to 10:45
        /// gives 2.5, and an end time before the begin time gives a negative value.
        /// </summary>
        public double NeededTimeInH => (TimestampEndTime - TimestampBeginTime).TotalHours;

        public string MaterialList
        {
            get => _materialList;
            set => SetProperty(ref _materialList, value);
        }

        public double CounterValue
        {
            get => _counterValue;
            set => SetProperty(ref _counterValue, value);
        }

        /// <summary>
        /// Both commands' CanExecute read IsBusy, so every change of it re-queries them and the
        /// buttons are disabled while a save is running.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(IsBusy))
            {
                AcknowledgeCommand.RaiseCanExecuteChanged();
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanSaveMaintenance()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Marks the page busy, validates, saves and then navigates. A failed validation leaves the
        /// page open with the toast from IsValid, and IsBusy is reset in every case.
        /// </summary>
        private async Task SaveMaintenanceAsync()
        {
            try
            {
                IsBusy = true;

                if (IsValid())
                {
                    await SaveAsync();
                    await Navigator.NavigateToAsync("..", true);
                }
            }
            catch (Exception exception)
            {
                // Errors are shown and logged here, so they do not reach the command's onException
                // handler.
                Notificator.WriteError(exception);
                Logging.Error($"{nameof(MaintenanceItemAcknowledgePageModel)}.SaveMaintenance() failed.", exception);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private bool CanAcknowledge()
        {
            return !IsBusy;
        }

        private async Task AcknowledgeAsync()
        {
            try
            {
                IsBusy = true;

                if (IsValid())
                {
                    // The save runs before the acknowledgement, so the service acknowledges the
                    // entry holding the values just entered; if SaveAsync throws, the
                    // acknowledgement is skipped.
                    await SaveAsync();
                    await _maintenanceService.AcknowledgeAsync(_historyEntry);
                    await Navigator.NavigateToAsync("..", true);
                }
            }
            catch (Exception exception)
            {
                Notificator.WriteError(exception);
                Logging.Error($"{nameof(MaintenanceItemAcknowledgePageModel)}.Acknowledge() failed.", exception);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, each showing an error toast.
        /// </summary>
        private bool IsValid(bool ignoreCounterValue = false)
        {
            if (TimestampEnd < TimestampBegin)
            {
                Notificator.Toast(StringResources.MaintenanceItemAcknowledgePage_ErrorEndBeforeBegin, NotificationType.Error);
                return false;
            }

            // TimestampBegin is converted to UTC before it is compared with the item's last
            // maintenance time; ToUniversalTime treats both Local and Unspecified kinds as local
            // time. A begin earlier than the last maintenance is rejected, and the toast shows
            // that maintenance's date and time of day.
            if (TimestampBegin.ToUniversalTime() < _item.TimestampLastMaintaining)
            {
                Notificator.Toast(
                    string.Format(
                        StringResources.MaintenanceItemAcknowledgePage_ErrorMaintenanceAllreadyDone,
                        _item.TimestampLastMaintaining.Date.ToShortDateString(),
                        _item.TimestampLastMaintaining.TimeOfDay),
                    NotificationType.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies every editable field into _historyEntry, stores the begin time in UTC and stores
        /// the duration in hours over the full timestamps. For example, 09:00 to 11:15 gives 2.25.
        /// </summary>
        private async Task SaveAsync()
        {
            _historyEntry.Username = UserName;
            _historyEntry.MaterialList = MaterialList;
            _historyEntry.Description = ExecutedSteps;
            _historyEntry.FreeComment = FreeComment;
            _historyEntry.CounterValue = CounterValue;
            _historyEntry.Timestamp = TimestampBegin.ToUniversalTime();
            _historyEntry.NeededTime = (TimestampEnd - TimestampBegin).TotalHours;
            _historyEntry.HintForNextExecution = HintForNextExecution;
            // Flags the entry's synchronization state as changed locally before it is passed to
            // the service.
            _historyEntry.SynchronizationState.ChangedLocaly = true;

            await _maintenanceService.MaintenanceItemMaintainTemplateAsync(_historyEntry);
        }

        /// <summary>
        /// Does the reverse of SaveAsync. Null strings become empty strings, so the text properties
        /// never hold null.
        /// </summary>
        private void Load(HistoryEntry historyEntry)
        {
            _historyEntry = historyEntry;
            UserName = historyEntry.Username ?? string.Empty;
            MaterialList = historyEntry.MaterialList ?? string.Empty;
            ExecutedSteps = historyEntry.Description ?? string.Empty;
            HintForNextExecution = historyEntry.HintForNextExecution ?? string.Empty;
            FreeComment = historyEntry.FreeComment ?? string.Empty;
            CounterValue = historyEntry.CounterValue;
            // The stored timestamp is turned into local time for editing, and SaveAsync converts
            // it back to UTC.
            TimestampBegin = historyEntry.Timestamp.LocalDateTime;
            // The end is set after the begin because it is computed from it. For example, a begin
            // of 08:00 and a NeededTime of 1.5 give an end of 09:30.
            TimestampEnd = TimestampBegin + TimeSpan.FromHours(historyEntry.NeededTime);
        }
    }
}
