/*
 * Backs a page that edits or deletes one stored value of a process variable. The Shell query
 * supplies a variable id and an escaped timestamp. ApplyQueryAttributesAsync loads the variable,
 * then the newest value for that time, and the two property setters fill the displayed fields, the
 * input text and the keyboard type. Saving dispatches on the value's runtime type to an overload
 * that validates ValueInput, writes it onto the loaded value object and navigates back. Counter
 * values also derive an amount and a rate from the preceding value. IsBusy disables both commands
 * while a save or delete runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ScadaApp.Resources;
using ScadaApp.Models.Core;
using ScadaApp.Services;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels
{
    class ProcessValueEditPageModel : PageModel
    {
        readonly IDeviceInfoService _deviceInfo;
        Variable _processVariable;
        readonly IElementService _elementService;
        readonly IValueService _processValueService;
        string _tag = string.Empty;
        string _signal = string.Empty;
        string _plant = string.Empty;
        string _unit = string.Empty;
        string _valueTitle = string.Empty;
        /// <summary>
        /// Kept as read from the value. TimestampDate and TimestampTime convert it to local time
        /// for display, while the counter save converts it to UTC for its comparisons.
        /// </summary>
        DateTime _timestamp;
        string _valueInput = string.Empty;
        Keyboard _keyboard;
        IValue _processValue;

        public ProcessValueEditPageModel(
            INavigationService navigator, 
            INotificationService notificator,
            ILanreRixService lanreRixService, 
            IElementService elementService, 
            IValueService processValueService, 
            IDeviceInfoService deviceInfo) 
            : base(navigator, notificator, lanreRixService)
        {
            _elementService = elementService ?? throw new ArgumentNullException(nameof(elementService));
            _processValueService = processValueService ?? throw new ArgumentNullException(nameof(processValueService));
            _deviceInfo = deviceInfo ?? throw new ArgumentNullException(nameof(deviceInfo));
            
            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_ManualValues_Edit;

            // Exceptions thrown by either command go to handler.HandleError, which wraps the
            // notificator, instead of escaping the command.
            var handler = new ErrorHandlerNotificator(Notificator);
            SaveValueCommand = new AsyncCommand(SaveAsync, CanSave, handler.HandleError);
            DeleteCommand = new AsyncCommand(DeleteAsync, CanDelete, handler.HandleError);
        }

        public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            // Both keys must be present and must parse, otherwise this method throws. The
            // timestamp arrives URI-escaped and is parsed with the current culture, the same
            // culture the detail page uses to format it into the route.
            var variableId = new VariableId(long.Parse(query["variable-id"]));
            var timestamp = DateTime.Parse(Uri.UnescapeDataString(query["timestamp"]));
            await LoadAsync(variableId, timestamp);
        }

        async Task LoadAsync(VariableId variableId, DateTime timestamp)
        {
            // The order matters. ProcessValue's setter runs UpdateValue, which casts
            // ProcessVariable to CounterVariable for counter values, so the variable must be set
            // first. If either lookup returns null, its setter throws.
            ProcessVariable = await _elementService.FindProcessVariableAsync(variableId);
            ProcessValue = await _processValueService.FindNewestAsync(ProcessVariable, timestamp, false);
        }

        public Variable ProcessVariable
        {
            get => _processVariable;
            set
            {
                // Null is rejected because Update dereferences the variable right away; Update
                // runs only when SetProperty reports an actual change.
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }
                if (SetProperty(ref _processVariable, value))
                {
                    Update();
                }
            }
        }

        public IValue ProcessValue
        {
            get { return _processValue; }
            set
            {
                // Null is rejected because UpdateValue reads the value's Timestamp
                // unconditionally.
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }
                if (SetProperty(ref _processValue, value))
                {
                    UpdateValue();
                }
            }
        }

        public string Tag
        {
            get => _tag;
            private set => SetProperty(ref _tag, value);
        }

        public string Plant
        {
            get => _plant;
            private set => SetProperty(ref _plant, value);
        }

        public string Signal
        {
            get => _signal;
            private set => SetProperty(ref _signal, value);
        }

        public string Unit
        {
            get => _unit;
            private set => SetProperty(ref _unit, value);
        }

        public string ValueTitle
        {
            get => _valueTitle;
            private set => SetProperty(ref _valueTitle, value);
        }

        /// <summary>
        /// Both strings use the current culture: the short date pattern, and the general short
        /// TimeSpan format for the time of day, so 14:05:09 local time shows as "14:05:09".
        /// </summary>
        public string TimestampDate => _timestamp.ToLocalTime().ToString("d");
        public string TimestampTime => _timestamp.ToLocalTime().TimeOfDay.ToString("g");

        public DateTime Timestamp
        {
            get => _timestamp;
            private set
            {
                // The two derived strings have no setters of their own, so their change
                // notifications are raised here whenever the timestamp changes.
                if (SetProperty(ref _timestamp, value))
                {
                    RaisePropertyChanged(nameof(TimestampTime));
                    RaisePropertyChanged(nameof(TimestampDate));
                }
            }
        }

        public string ValueInput
        {
            get => _valueInput;
            set => SetProperty(ref _valueInput, value);
        }

        public Keyboard Keyboard
        {
            get => _keyboard;
            private set => SetProperty(ref _keyboard, value);
        }

        /// <summary>
        /// Copies the variable's descriptive fields and picks the caption for the value. Counters
        /// get a caption that depends on their acquisition mode; counters in any other mode, and
        /// all other variables, get the generic caption.
        /// </summary>
        void Update()
        {
            Tag = ProcessVariable.Tag;
            Signal = ProcessVariable.Signal;
            Plant = ProcessVariable.Plant;
            Unit = ProcessVariable.Unit;
            switch (ProcessVariable)
            {
                case CounterVariable counter:
                    switch (counter.DataAcquisionMode)
                    {
                        case FcWebService.ManualCounterDataAcquisitionModes.MeterReading:
                            ValueTitle = StringResources.ManualValuesPage_ManualDataAcquisionMode_MeterReading;
                            break;
                        case FcWebService.ManualCounterDataAcquisitionModes.Amount:
                            ValueTitle = StringResources.ManualValuesPage_ManualDataAcquisionMode_Amount;
                            break;
                        default:
                            ValueTitle = StringResources.ManualValuesPage_Value;
                            break;
                    }
                    break;
                default:
                    ValueTitle = StringResources.ManualValuesPage_Value;
                    break;
            }
            // String variables, and devices whose manufacturer equals the compared name ignoring
            // case, get the default keyboard; all others get the numeric one.
            if (ProcessVariable is StringVariable)
            {
                Keyboard = Keyboard.Default;
            }
            else if (string.Equals(
                _deviceInfo.Manufacturer, "Samsung", 
                StringComparison.InvariantCultureIgnoreCase))
            {
                Keyboard = Keyboard.Default;
            }
            else
            {
                Keyboard = Keyboard.Numeric;
            }
        }

        /// <summary>
        /// Fills ValueInput in the form the variable expects. A counter shows its meter reading or
        /// its amount, depending on the mode. For any other mode or value type the input keeps its
        /// previous text. Numbers are formatted with the current culture, the same culture
        /// IsValidNumber and double.TryParse use when saving.
        /// </summary>
        void UpdateValue()
        {
            switch (_processValue)
            {
                case CounterValue processValueCounter:
                    switch ((ProcessVariable as CounterVariable).DataAcquisionMode)
                    {
                        case FcWebService.ManualCounterDataAcquisitionModes.MeterReading:
                            ValueInput = processValueCounter.MeterReading.ToString();
                            break;
                        case FcWebService.ManualCounterDataAcquisitionModes.Amount:
                            ValueInput = processValueCounter.Amount.ToString();
                            break;
                        default:
                            break;
                    }
                    break;
                case AnalogValue processValueAnalog:
                    ValueInput = processValueAnalog.CurrentValue.ToString();
                    break;
                case StringValue processValueString:
                    ValueInput = processValueString.Text;
                    break;
                default:
                    break;
            }
            // Runs for every value type, including the types the switch ignores.
            Timestamp = _processValue.Timestamp;
        }

        #region SaveValueCommand
        public AsyncCommand SaveValueCommand { get; }

        /// <summary>
        /// Disabled while busy, so a second tap cannot start another save or a delete while one is
        /// running; OnPropertyChanged makes the command re-check this.
        /// </summary>
        bool CanSave() => !IsBusy;

        async Task SaveAsync()
        {
            try
            {
                IsBusy = true;
                // Dispatches on the loaded value's runtime type. Any other type throws
                // NotSupportedException, which reaches the command's error handler, and finally
                // still clears IsBusy.
                switch (ProcessValue)
                {
                    case CounterValue processValueCounter:
                        await SaveAsync(processValueCounter);
                        break;
                    case AnalogValue processValueAnalog:
                        await SaveAsync(processValueAnalog);
                        break;
                    case StringValue processValueString:
                        await SaveAsync(processValueString);
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// First rejects input that fails the culture pattern or double parsing, then input outside
        /// the variable's range; both cases alert and stay on the page. Only accepted input is
        /// written to CurrentValue before navigating back.
        /// </summary>
        async Task SaveAsync(AnalogValue processValue)
        {
            var pvAnalog = (AnalogVariable)ProcessVariable;
            // The regex runs first, so forms that double.TryParse accepts, such as leading zeros
            // or exponents, are still refused.
            if (!IsValidNumber(ValueInput) ||
                !double.TryParse(ValueInput, out var value))
            {
                Notificator.Alert(StringResources.ManualValuesPage_ErrorNotANumber);
                return;
            }
            if (!pvAnalog.IsValidValue(value))
            {
                Notificator.Alert(string.Format(
                    StringResources.ManualValuesPage_ErrorLimitExceeded,
                    pvAnalog.Minimum,
                    pvAnalog.Maximum));
                return;
            }
            processValue.CurrentValue = value;
            await Navigator.NavigateToAsync("..", true);
        }

        async Task SaveAsync(CounterValue processValue)
        {
            var pvCounter = (CounterVariable)ProcessVariable;
            if (!IsValidNumber(ValueInput) ||
                !double.TryParse(ValueInput, out var value))
            {
                Notificator.Alert(StringResources.ManualValuesPage_ErrorNotANumber);
                return;
            }
            // Asks for the newest value as of one tick before this value's time, so the edited
            // value, stamped at Timestamp, lies after the requested time. A result that is not a
            // CounterValue becomes null through the as cast.
            var previousValue = (await _processValueService.FindNewestAsync(
                ProcessVariable,
                Timestamp.Subtract(TimeSpan.FromTicks(1)),
                false)) as CounterValue;
            if (previousValue != null)
            {
                // A preceding value stamped at or after this one means the two are out of order,
                // so the edit is refused. Passing this check also guarantees that the duration
                // computed below is positive.
                if (previousValue.Timestamp >= Timestamp.ToUniversalTime())
                {
                    Notificator.Alert(StringResources.ManualValuesPage_ErrorNewerValue);
                    return;
                }
            }
            // An implausible value is not rejected outright: the user is asked to confirm, with a
            // message chosen by mode, and declining leaves the page without saving. In any other
            // mode no question is asked and the save goes on.
            if (!pvCounter.IsPlausibleValue(
                previousValue, Timestamp.ToUniversalTime(), value))
            {
                if (pvCounter.DataAcquisionMode == FcWebService.ManualCounterDataAcquisitionModes.MeterReading)
                {
                    if (!await Notificator.ConfirmAsync(
                        StringResources.ManualValuesPage_WarningMeterReadingToLow))
                    {
                        return;
                    }
                }
                if (pvCounter.DataAcquisionMode == FcWebService.ManualCounterDataAcquisitionModes.Amount)
                {
                    if (!await Notificator.ConfirmAsync(
                         string.Format(
                            StringResources.ManualValuesPage_WarningAmountToLarge,
                            pvCounter.CurrentValueMinimum,
                            pvCounter.CurrentValueMaximum)))
                    {
                        return;
                    }
                }
            }
            // In MeterReading mode the entered number is the reading and the amount is derived
            // from it; in Amount mode the entered number is the amount itself.
            double? amount = null;
            double? currentValue = null;
            double? meterReading = null;
            if (pvCounter.DataAcquisionMode == FcWebService.ManualCounterDataAcquisitionModes.MeterReading)
            {
                meterReading = value;
                processValue.MeterReading = value;
            }
            if (pvCounter.DataAcquisionMode == FcWebService.ManualCounterDataAcquisitionModes.Amount)
            {
                amount = value;
            }
            if (previousValue != null)
            {
                if (pvCounter.DataAcquisionMode == FcWebService.ManualCounterDataAcquisitionModes.MeterReading)
                {
                    // The amount is derived only when the reading has not fallen. A lower reading
                    // leaves amount null, and that null carries through the division and
                    // multiplication below.
                    if (previousValue.MeterReading <= meterReading &&
                        previousValue.MeterReading != null &&
                        meterReading != null)
                    {
                        amount = meterReading - previousValue.MeterReading;
                    }
                }
                // Computes a rate per second and scales it to the reference time. Example: a
                // previous reading of 100 at 10:00 UTC and a new reading of 130 at 10:30 UTC give
                // an amount of 30 over 1800 s, about 0.0167 per second, and with a 3600 s
                // reference time a current value of 60.
                var durationInSeconds = (Timestamp.ToUniversalTime() - previousValue.Timestamp).TotalSeconds;
                var calculatedValue = amount / durationInSeconds;
                var referenceTimeInSeconds = pvCounter.CurrentValueReferenceTimeInSeconds;
                currentValue = calculatedValue * referenceTimeInSeconds;
                // In MeterReading mode the derived amount and rate are written onto the preceding
                // value; the edited value receives only its reading.
                if (pvCounter.DataAcquisionMode == FcWebService.ManualCounterDataAcquisitionModes.MeterReading)
                {
                    previousValue.Amount = amount;
                    previousValue.CurrentValue = currentValue;
                }
            }
            // In Amount mode the edited value receives both the amount and the rate; when there is
            // no preceding value, the rate stays null.
            if (pvCounter.DataAcquisionMode == FcWebService.ManualCounterDataAcquisitionModes.Amount)
            {
                processValue.Amount = amount;
                processValue.CurrentValue = currentValue;
            }
            await Navigator.NavigateToAsync("..", true);
        }

        async Task SaveAsync(StringValue processValue)
        {
            // Text values are stored exactly as typed, without validation.
            processValue.Text = ValueInput;
            await Navigator.NavigateToAsync("..", true);
        }
        #endregion
        #region DeleteCommand
        public AsyncCommand DeleteCommand { get; }

        bool CanDelete() => !IsBusy;

        async Task DeleteAsync()
        {
            try
            {
                IsBusy = true;
                // Removal is requested synchronously through the value service, before navigating
                // back.
                _processValueService.Remove(_processValue);
                await Navigator.NavigateToAsync("..", true);
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion
        /// <summary>
        /// The CanExecute of both commands depends on IsBusy, so a change to it must raise
        /// CanExecuteChanged, or bound buttons keep their old enabled state.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(IsBusy))
            {
                SaveValueCommand.RaiseCanExecuteChanged();
                DeleteCommand.RaiseCanExecuteChanged();
            }
        }
        
        /// <summary>
        /// Accepts an optional minus sign, then either 0 or a number without leading zeros, with
        /// optional 3-digit groups and an optional decimal part. Separators come from
        /// CurrentCulture and are placed inside character classes without escaping.
        /// </summary>
        static bool IsValidNumber(string numberString)
        {
            // With a culture that uses "," for groups and "." for decimals, "1,234.5", "1234" and
            // "-0.75" match, while "01", ".5" and "1,23" do not. The pattern is rebuilt on every
            // call, so a culture change takes effect at once.
            var pattern = new StringBuilder();
            pattern.Append(@"^-?(?:0|[1-9]{1}[0-9]{0,2}(?:[");
            pattern.Append(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator);
            pattern.Append(@"]?[0-9]{3})*)(?:[");
            pattern.Append(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            pattern.Append(@"][0-9]+)?$");
            var regex = new Regex(pattern.ToString());
            return regex.IsMatch(numberString);
        }
    }
}
