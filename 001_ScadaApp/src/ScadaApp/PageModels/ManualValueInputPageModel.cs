/*
 * Backs a page for entering one manual reading for a process variable that is loaded from the "id"
 * query value. Setting ProcessVariable drives everything else: Update fills the labels, picks the
 * keyboard and distribution options, and may build a one-graph plotter, then UpdateValuesAsync
 * loads history into it. Later edits to the date, time or value input redraw orange rulers on that
 * graph. Submitting branches by variable type, checks the input, builds the value, adds it through
 * the value service, navigates back and then broadcasts a message. Counter inputs are in ticks and
 * are multiplied by TickValue before use.
 */
#nullable enable

namespace ScadaApp.PageModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Xamarin.CommunityToolkit.ObjectModel;
    using Xamarin.Forms;

    using ScadaApp.Controls;
    using ScadaApp.Customizations.Extensions;
    using ManualCounterDataAcquisitionModes = FcWebService.ManualCounterDataAcquisitionModes;
    using ScadaApp.Models;
    using ScadaApp.Models.Core;
    using ScadaApp.Services;
    using ScadaApp.ViewModels;

    using Resources = ScadaApp.Resources.StringResources;

    internal class ManualValueInputPageModel : PageModel
    {
        /// <summary>
        /// All five services stored here are required and throw when null; the remaining three go
        /// to the base page model.
        /// </summary>
        public ManualValueInputPageModel(
            INavigationService navigator,
            INotificationService notificator,
            IMessagingCenter messagingService,
            ILanreRixService lanreRixService,
            IElementService elementService,
            IValueService valueService,
            IDeviceInfoService deviceInfoService,
            ISettingsService settingsService)
            : base(
                  navigator,
                  notificator,
                  lanreRixService)
        {
            this._messagingService = messagingService ?? throw new ArgumentNullException(nameof(messagingService));
            this._elementService = elementService ?? throw new ArgumentNullException(nameof(elementService));
            this._processValueService = valueService ?? throw new ArgumentNullException(nameof(valueService));
            this._deviceInfo = deviceInfoService ?? throw new ArgumentNullException(nameof(deviceInfoService));
            this._settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));

            this.HelpContextId = LanreRix.Help.ContextIDs.scadaApp_ManualValues_Input;

            this._errorHandler = new ErrorHandlerNotificator(this.Notificator);

            // Errors from the submit command are sent to the same notifying handler as the
            // fire-and-forget validations. The command allows overlapping executions, so a second
            // tap can start a second submit before the first one has navigated away.
            this.SubmitValueCommand = new AsyncCommand(
                this.SubmitValueAsync,
                this.CanSubmitValue,
                this._errorHandler.HandleError,
                continueOnCapturedContext: false,
                allowsMultipleExecutions: true);

            // The time of day is kept apart from TimestampDate so that date and time can be edited
            // separately; Timestamp joins them again.
            this.TimestampTime = DateTime.Now.RoundToMultipleOf(TimeSpan.TicksPerSecond).TimeOfDay;
        }

        /// <summary>
        /// The query must contain an "id" key holding a long. A missing key or text that does not
        /// parse throws before anything is loaded.
        /// </summary>
        public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            var variableId = new VariableId(long.Parse(query["id"]));
            await this.LoadProcessVariableAsync(variableId);
        }

        /// <summary>
        /// If the lookup yields null, the ProcessVariable setter throws, and no labels or plot are
        /// set.
        /// </summary>
        private async Task LoadProcessVariableAsync(VariableId id)
        {
            this.ProcessVariable = await this._elementService.FindProcessVariableAsync(id);
        }

        public Variable ProcessVariable
        {
            get => this._processVariable;
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                // SetProperty returns false when the same variable is assigned again, so Update,
                // and with it the history reload, runs only on a real change.
                if (!this.SetProperty(ref this._processVariable, value))
                {
                    return;
                }

                this.Update();
            }
        }

        public PlotterViewModel? PlotterViewModel
        {
            get => this._plotterViewModel;
            private set => this.SetProperty(ref this._plotterViewModel, value);
        }

        public string Tag
        {
            get => this._tag;
            private set => this.SetProperty(ref this._tag, value);
        }

        public string Plant
        {
            get => this._plant;
            private set => this.SetProperty(ref this._plant, value);
        }

        public string Signal
        {
            get => this._signal;
            private set => this.SetProperty(ref this._signal, value);
        }

        public string Unit
        {
            get => this._unit;
            private set => this.SetProperty(ref this._unit, value);
        }

        public string ValueTitle
        {
            get => this._valueTitle;
            private set => this.SetProperty(ref this._valueTitle, value); 
        }

        /// <summary>
        /// Every change to the date or the time starts a timestamp check that is not awaited;
        /// errors from it go to the error handler.
        /// </summary>
        public DateTime TimestampDate
        {
            get => this._timestampDate;
            set
            {
                if (this.SetProperty(ref this._timestampDate, value))
                {
                    this.ValidateTimestampAsync().FireAndForgetAsyncSafe(this._errorHandler);
                }
            }
        }

        public TimeSpan TimestampTime
        {
            get => this._timestampTime;
            set
            {
                if (this.SetProperty(ref this._timestampTime, value))
                {
                    this.ValidateTimestampAsync().FireAndForgetAsyncSafe(this._errorHandler);
                }
            }
        }

        /// <summary>
        /// Only the date part of TimestampDate is used, so any time stored in it is replaced by
        /// TimestampTime.
        /// </summary>
        public DateTime Timestamp => this.TimestampDate.Date + this.TimestampTime;

        /// <summary>
        /// Each edit revalidates the input and redraws the horizontal ruler. An invalid entry only
        /// clears or keeps the ruler here; the alerts come at submit.
        /// </summary>
        public string ValueInput
        {
            get => this._valueInput;
            set
            {
                if (this.SetProperty(ref this._valueInput, value))
                {
                    this.ValidateInputAsync().FireAndForgetAsyncSafe(this._errorHandler);
                }
            }
        }

        /// <summary>
        /// _values is sorted by ascending timestamp, so the last element is the newest loaded
        /// value. Null or empty history yields an empty string.
        /// </summary>
        public string LastMeterReadingTimestamp
        {
            get
            {
                if (this._values == null)
                {
                    return string.Empty;
                }

                var value = this._values.LastOrDefault();

                if (value != null)
                {
                    return value.Timestamp.ToLocalTime().ToString("g");
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns null unless history is loaded and its newest entry is a CounterValue.
        /// </summary>
        public string? LastMeterReadingValue
        {
            get
            {
                if (this._values == null)
                {
                    return null;
                }

                if (!(this._values.LastOrDefault() is CounterValue cv))
                {
                    return null;
                }

                var cpv = (CounterVariable)this.ProcessVariable;

                // Stored readings are in base units, while the input is in ticks. For example, a
                // stored 12000 with TickValue 10 is shown as 1200, matching what the user types.
                var meterReading = cv.MeterReading / cpv.TickValue;

                return this.ProcessVariable.ValueFormater(meterReading);
            }
        }

        /// <summary>
        /// Widens the plot range so that the chosen timestamp is visible, marks it with a vertical
        /// ruler, and then revalidates the value. It relies on the single graph that Update adds.
        /// </summary>
        private async Task ValidateTimestampAsync()
        {
            if (this.PlotterViewModel == null)
            {
                return;
            }

            var from = this.PlotterViewModel.Graphs[0].TimestampMinimum;
            var to = this.PlotterViewModel.Graphs[0].TimestampMaximum;

            // A graph with no points has default bounds, so the current plotter range is used
            // instead.
            if (from == default)
            {
                from = this.PlotterViewModel.Start;
            }

            if (to == default)
            {
                to = this.PlotterViewModel.End;
            }

            // The end only moves later and the start only moves earlier, so the range grows to
            // cover Timestamp and never shrinks.
            if (this.Timestamp < to)
            {
                this.PlotterViewModel.End = to;
            }
            else
            {
                this.PlotterViewModel.End = this.Timestamp.ToUniversalTime();
            }

            if (this.Timestamp < from)
            {
                this.PlotterViewModel.Start = this.Timestamp.ToUniversalTime();
            }
            else
            {
                this.PlotterViewModel.Start = from;
            }

            _ = await this._processValueService.FindNewestAsync(this.ProcessVariable, DateTime.MaxValue);

            // Clearing first keeps one vertical ruler, at the latest chosen timestamp.
            this.PlotterViewModel.Graphs[0].VerticalRuler.Clear();
            this.PlotterViewModel.Graphs[0].VerticalRuler.Add(new VerticalRuler(this.Timestamp, System.Drawing.Color.FromArgb(255, 128, 0)));

            // A timestamp change also affects the counter rate, which depends on the time since
            // the previous value, so the value is checked again.
            await this.ValidateInputAsync();
        }

        /// <summary>
        /// String variables are not previewed on the plot.
        /// </summary>
        private async Task ValidateInputAsync()
        {
            switch (this.ProcessVariable)
            {
                case AnalogVariable _:
                    this.ValidateAnalogValueInput();
                    break;

                case CounterVariable _:
                    await this.ValidateCounterValueInputAsync();
                    break;
            }
        }

        /// <summary>
        /// The horizontal ruler is moved only when the input parses and lies within the variable's
        /// limits. Otherwise the previous ruler stays.
        /// </summary>
        private void ValidateAnalogValueInput()
        {
            var pvAnalog = this.ProcessVariable as AnalogVariable;

            // Both checks must pass: the pattern limits the accepted shape to the current
            // culture's separators, and TryParse supplies the number.
            if (!IsValidNumber(this.ValueInput) || !double.TryParse(this.ValueInput, out var value))
            {
                return;
            }

            if (!pvAnalog.IsValidValue(value))
            {
                return;
            }

            if (this.PlotterViewModel == null)
            {
                return;
            }

            this.PlotterViewModel.Graphs[0].HorizontalRuler.Clear();
            this.PlotterViewModel.Graphs[0].HorizontalRuler.Add(new HorizontalRuler(value, System.Drawing.Color.FromArgb(255, 128, 0)));
        }

        /// <summary>
        /// Previews a counter input as a rate per reference time, the same quantity that the
        /// counter graph plots, for comparison with history.
        /// </summary>
        private async Task ValidateCounterValueInputAsync()
        {
            // The ruler is cleared before any early return, so an invalid input leaves no ruler
            // for the counter.
            if (this.PlotterViewModel != null)
            {
                this.PlotterViewModel.Graphs[0].HorizontalRuler.Clear();
            }

            var pvCounter = this.ProcessVariable as CounterVariable;

            if (!IsValidNumber(this.ValueInput) || !double.TryParse(this.ValueInput, out var value))
            {
                return;
            }

            // This turns the entered tick count into base units, as at submit.
            var tickValue = ((CounterVariable)this.ProcessVariable).TickValue;

            value *= tickValue;

            var previousValue = await this._processValueService.FindNewestAsync(this.ProcessVariable, DateTime.MaxValue) as CounterValue;

            _ = pvCounter.IsPlausibleValue(previousValue, this.Timestamp.ToUniversalTime(), value);

            // These steps repeat the computation in CreateValue without building a value.
            double? meterReading = null;
            double? amount = null;
            double? amountPerReferenceTime = null;

            if (pvCounter.DataAcquisionMode == ManualCounterDataAcquisitionModes.MeterReading)
            {
                meterReading = value;
            }

            if (pvCounter.DataAcquisionMode == ManualCounterDataAcquisitionModes.Amount)
            {
                amount = value;
            }

            // Without an earlier value there is no interval, so no rate and no ruler. In
            // meter-reading mode, a reading below the previous one leaves amount null, and so does
            // the rate.
            if (previousValue != null)
            {
                // If the meter reading is not less than the meter reading of the last value
                // the amount is calculated from the difference.
                if (pvCounter.DataAcquisionMode == ManualCounterDataAcquisitionModes.MeterReading
                    && previousValue.MeterReading <= meterReading)
                {
                    amount = meterReading - previousValue.MeterReading;
                }

                var seconds = (this.Timestamp.ToUniversalTime() - previousValue.Timestamp).TotalSeconds;

                // Worked example: an amount of 30 entered 1800 s after the previous value, with a
                // reference time of 3600 s, gives 30 / 1800 * 3600 = 60.
                amount = amount / seconds;
                amount = amount * pvCounter.CurrentValueReferenceTimeInSeconds;

                amountPerReferenceTime = amount;
            }

            if (this.PlotterViewModel == null)
            {
                return;
            }

            if (amountPerReferenceTime == null)
            {
                return;
            }

            this.PlotterViewModel.Graphs[0].HorizontalRuler.Add(new HorizontalRuler(amountPerReferenceTime.Value, System.Drawing.Color.FromArgb(255, 128, 0)));
        }

        public Keyboard Keyboard
        {
            get => this._keyboard;
            private set => this.SetProperty(ref this._keyboard, value);
        }

        /// <summary>
        /// The command's can-execute check always returns true, so input is checked only inside the
        /// submit path.
        /// </summary>
        public AsyncCommand SubmitValueCommand { get; }

        /// <summary>
        /// This is false for all non-counter variables. For counters in Amount mode, it depends on
        /// the settings version.
        /// </summary>
        public bool IsValueDistributionSupported
        {
            get => this._isValueDistributionSupported;
            private set => this.SetProperty(ref this._isValueDistributionSupported, value);
        }

        /// <summary>
        /// Submit uses distribution only when this flag and IsValueDistributionSupported are both
        /// true.
        /// </summary>
        public bool EnableValueDistribution
        {
            get => this._enableValueDistribution;
            set => this.SetProperty(ref this._enableValueDistribution, value);
        }

        /// <summary>
        /// The getter builds a new list on each read, so indices and lookups always see these five
        /// entries in this order. Index 2 is the 15-minute entry.
        /// </summary>
        public Collection<KeyValuePair<string, TimeSpan>> ValueDistributionIntervalls
        {
            get => new Collection<KeyValuePair<string, TimeSpan>>
            {
                new KeyValuePair<string, TimeSpan>(Resources.ManualValuesPage_ValueDistributionIntervall_1min, TimeSpan.FromMinutes(1)),
                new KeyValuePair<string, TimeSpan>(Resources.ManualValuesPage_ValueDistributionIntervall_10min, TimeSpan.FromMinutes(10)),
                new KeyValuePair<string, TimeSpan>(Resources.ManualValuesPage_ValueDistributionIntervall_15min, TimeSpan.FromMinutes(15)),
                new KeyValuePair<string, TimeSpan>(Resources.ManualValuesPage_ValueDistributionIntervall_1h, TimeSpan.FromHours(1)),
                new KeyValuePair<string, TimeSpan>(Resources.ManualValuesPage_ValueDistributionIntervall_24h, TimeSpan.FromHours(24)),
            };
        }

        public KeyValuePair<string, TimeSpan> SelectedValueDistributionInterval
        {
            get => this._selectedDistributionIntervall;
            set => this.SetProperty(ref this._selectedDistributionIntervall, value);
        }

        /// <summary>
        /// Called only from the ProcessVariable setter after a real change. It resets labels,
        /// counter options, plot and keyboard for the new variable, then starts the history load
        /// without awaiting it.
        /// </summary>
        private void Update()
        {
            this.Tag = this.ProcessVariable.Tag;
            this.Signal = this.ProcessVariable.Signal;
            this.Plant = this.ProcessVariable.Plant;
            this.Unit = this.ProcessVariable.Unit;

            if (this.ProcessVariable is CounterVariable cpv)
            {
                // For example, TickValue 10 and unit "kWh" give "× 10 kWh", telling the user that
                // inputs count in steps of ten.
                if (cpv.TickValue != 1)
                {
                    this.Unit = string.Format("× {0} {1}", cpv.TickValue, this.Unit);
                }

                switch (cpv.DataAcquisionMode)
                {
                case ManualCounterDataAcquisitionModes.MeterReading:
                    this.ValueTitle = Resources.ManualValuesPage_ManualDataAcquisionMode_MeterReading;
                    this.IsValueDistributionSupported = true;
                    break;

                case ManualCounterDataAcquisitionModes.Amount:
                    this.ValueTitle = Resources.ManualValuesPage_ManualDataAcquisionMode_Amount;
                    this.IsValueDistributionSupported = this._settingsService.Version >= new Version(7, 1, 4);
                    break;

                default:
                    this.ValueTitle = Resources.ManualValuesPage_Value;
                    this.IsValueDistributionSupported = true;
                    break;
                }

                // Distribution is switched on by default only when the variable defines a default
                // interval and the mode supports it.
                this.EnableValueDistribution = cpv.DefaultValueDistributionInterval != 0 && this.IsValueDistributionSupported;

                // The default is given in seconds and matched against the fixed list. For example,
                // 3600 selects the 1-hour entry, while 300 has no match, so FirstOrDefault yields
                // a pair with a null Key and the 15-minute entry is used.
                if (cpv.DefaultValueDistributionInterval != 0)
                {
                    this.SelectedValueDistributionInterval = this.ValueDistributionIntervalls.FirstOrDefault(it => it.Value == TimeSpan.FromSeconds(cpv.DefaultValueDistributionInterval));

                    if (string.IsNullOrEmpty(this.SelectedValueDistributionInterval.Key))
                    {
                        this.SelectedValueDistributionInterval = this.ValueDistributionIntervalls[2];
                    }
                }
                else
                {
                    this.SelectedValueDistributionInterval = this.ValueDistributionIntervalls[2];
                }
            }
            else
            {
                this.IsValueDistributionSupported = false;
                this.ValueTitle = Resources.ManualValuesPage_Value;
            }

            // Below this service version the plotter is not rebuilt here, so it keeps its earlier
            // value. It starts out null, and with a null plotter no history is loaded.
            if (this.LanreRixService.Version >= new Version(7, 1))
            {
                switch (this.ProcessVariable)
                {
                case AnalogVariable pvAnalog:
                    // Each rebuild creates a new plotter with exactly one graph, which every
                    // Graphs[0] access depends on.
                    this.PlotterViewModel = new PlotterViewModel();

                    this.PlotterViewModel.Graphs.Add(
                        new GraphViewModel
                        {
                            Color = System.Drawing.Color.FromArgb(0, 160, 227),
                            Unit = this.ProcessVariable.Unit,
                            ValueMinimum = pvAnalog.Minimum,
                            ValueMaximum = pvAnalog.Maximum,
                            ValueFormater = pvAnalog.ValueFormater,
                        });
                    break;

                case CounterVariable pvCounter:
                    this.PlotterViewModel = new PlotterViewModel();

                    this.PlotterViewModel.Graphs.Add(
                        new GraphViewModel
                        {
                            Color = System.Drawing.Color.FromArgb(0, 160, 227),
                            Unit = pvCounter.CurrentValueUnit,
                            ValueMinimum = pvCounter.CurrentValueMinimum,
                            ValueMaximum = pvCounter.CurrentValueMaximum ?? double.MaxValue,
                            ValueFormater = pvCounter.ValueFormater,
                        });
                    break;

                // Setting the plotter to null makes UpdateValuesAsync clear the history and
                // last-reading fields.
                case StringVariable _:
                    this.PlotterViewModel = null;
                    break;
                }
            }

            // String variables and devices that report the one listed manufacturer get the default
            // keyboard; all other devices get the numeric keyboard.
            if (this.ProcessVariable is StringVariable)
            {
                this.Keyboard = Keyboard.Default;
            }
            else if (string.Equals(this._deviceInfo.Manufacturer, "Samsung", StringComparison.InvariantCultureIgnoreCase))
            {
                this.Keyboard = Keyboard.Default;
            }
            else
            {
                this.Keyboard = Keyboard.Numeric;
            }

            this.UpdateValuesAsync().FireAndForgetAsyncSafe(this._errorHandler);
        }

        /// <summary>
        /// Loads history in four resolutions into the graph, sets the plot range to the loaded
        /// span, and then runs the timestamp check, so the ruler and range include the chosen time.
        /// </summary>
        private async Task UpdateValuesAsync()
        {
            // Without a plotter, no history is fetched. The last-reading bindings are still raised
            // so that they show empty.
            if (this.PlotterViewModel == null)
            {
                this._values = null;
                this.RaisePropertyChanged("LastMeterReadingValue");
                this.RaisePropertyChanged("LastMeterReadingTimestamp");
                return;
            }

            var values = new Collection<IValue>();

            var begin = DateTime.UtcNow;

            // Each window runs from now back to a rounded start. Months go back 744 days from the
            // first of the current month, with up to 24 values. Days go back 30 days from today's
            // midnight, with up to 30. Hours go back 24 hours from the start of the current hour,
            // with up to 24. Raw values are capped at 20. For example, at 14:37 UTC the hourly
            // window ends at 14:00 on the previous day.
            var endMonths = new DateTime(begin.Year, begin.Month, 1, 0, 0, 0, DateTimeKind.Utc) - TimeSpan.FromDays(744);
            var endDays = new DateTime(begin.Year, begin.Month, begin.Day, 0, 0, 0, DateTimeKind.Utc) - TimeSpan.FromDays(30);
            var endHours = new DateTime(begin.Year, begin.Month, begin.Day, begin.Hour, 0, 0, DateTimeKind.Utc) - TimeSpan.FromHours(24);
            // Tick zero lets the raw query reach back to the earliest value, so that the count
            // limit alone bounds it.
            var endRaw = new DateTime(0, DateTimeKind.Utc);

            values.AddRange(await this._processValueService.GetAsync(this.ProcessVariable, begin, endMonths, 24, ValueResolution.Month));
            values.AddRange(await this._processValueService.GetAsync(this.ProcessVariable, begin, endDays, 30, ValueResolution.Day));
            values.AddRange(await this._processValueService.GetAsync(this.ProcessVariable, begin, endHours, 24, ValueResolution.Hour));
            values.AddRange(await this._processValueService.GetAsync(this.ProcessVariable, begin, endRaw, 20, ValueResolution.Raw));

            // The results of the four queries are merged and sorted by time. Overlapping windows
            // are not deduplicated, so the same period can appear in more than one resolution.
            this._values = values.OrderBy(it => it.Timestamp);

            this.RaisePropertyChanged("LastMeterReadingTimestamp");
            this.RaisePropertyChanged("LastMeterReadingValue");

            var graph = this.PlotterViewModel.Graphs[0];

            // Points are added to the graph's existing points. Values that are neither counter nor
            // analog get a null value at their timestamp.
            foreach (var value in this._values)
            {
                double? valueCurrent = null;

                switch (value)
                {
                case ICounterValue cv:
                    valueCurrent = cv.CurrentValue;
                    break;

                case IAnalogValue av:
                    valueCurrent = av.CurrentValue;
                    break;
                }

                graph.Points.Add(new PointViewModel(value.Timestamp, valueCurrent));
            }

            // With no history, the plot shows the current local day, from midnight to the next
            // midnight.
            if (this._values.Count() != 0)
            {
                this.PlotterViewModel.Start = this._values.Min(it => it.Timestamp);
                this.PlotterViewModel.End = this._values.Max(it => it.Timestamp);
            }
            else
            {
                this.PlotterViewModel.Start = DateTime.Now.Date;
                this.PlotterViewModel.End = DateTime.Now.Date + TimeSpan.FromDays(1);
            }

            await this.ValidateTimestampAsync();
        }

        private bool CanSubmitValue()
        {
            return true;
        }

        /// <summary>
        /// Any variable type other than analog, counter or string throws NotSupportedException,
        /// which the command's error handler reports.
        /// </summary>
        private async Task SubmitValueAsync()
        {
            switch (this.ProcessVariable)
            {
            case AnalogVariable _:
                await this.SubmitAnalogProcessValueAsync();
                break;

            case CounterVariable _:
                await this.SubmitCounterProcessValueAsync();
                break;

            case StringVariable _:
                await this.SubmitStringProcessValueAsync();
                break;

            default:
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Alerts and returns without adding anything when the input does not parse or lies outside
        /// the variable's limits.
        /// </summary>
        private async Task SubmitAnalogProcessValueAsync()
        {
            var pv = (AnalogVariable)this.ProcessVariable;

            if (!IsValidNumber(this.ValueInput) || !double.TryParse(this.ValueInput, out var value))
            {
                this.Notificator.Alert(Resources.ManualValuesPage_ErrorNotANumber);
                return;
            }

            if (!pv.IsValidValue(value))
            {
                this.Notificator.Alert(string.Format(Resources.ManualValuesPage_ErrorLimitExceeded, pv.Minimum, pv.Maximum));
                return;
            }

            var newValue = pv.CreateValue(this.Timestamp, value);

            await this.SubmitProcessValueAsync(newValue);
        }

        /// <summary>
        /// Checks run in this order: parse, scale to base units, load the newest stored value,
        /// reject a timestamp that is not newer, build the value, then ask for confirmation of a
        /// falling reading or an out-of-range rate. After that, either a distribution is submitted
        /// or the value is added.
        /// </summary>
        private async Task SubmitCounterProcessValueAsync()
        {
            var pvCounter = (CounterVariable)this.ProcessVariable;

            if (!IsValidNumber(this.ValueInput) || !double.TryParse(this.ValueInput, out var value))
            {
                this.Notificator.Alert(Resources.ManualValuesPage_ErrorNotANumber);
                return;
            }

            value *= pvCounter.TickValue;

            // DateTime.MaxValue as the bound asks for the newest value of all. A non-counter
            // result becomes null, and the code then treats the variable as having no previous
            // value.
            var previousValue = await this._processValueService.FindNewestAsync(this.ProcessVariable, DateTime.MaxValue) as CounterValue;

            if (previousValue != null)
            {
                // Equal timestamps are rejected too, so the interval in CreateValue is never zero
                // in this path.
                if (previousValue.Timestamp >= this.Timestamp.ToUniversalTime())
                {
                    this.Notificator.Alert(Resources.ManualValuesPage_ErrorNewerValue);
                    return;
                }
            }

            var newValue = this.CreateValue(value, previousValue);

            if (previousValue != null)
            {
                // A falling meter reading is allowed only after confirmation. It is compared in
                // base units.
                if (pvCounter.DataAcquisionMode == ManualCounterDataAcquisitionModes.MeterReading && value < previousValue.MeterReading)
                {
                    if (!await this.Notificator.ConfirmAsync(Resources.ManualValuesPage_WarningMeterReadingToLow))
                    {
                        return;
                    }
                }

                // The range check runs only when a maximum is defined. A null CurrentValue
                // compares false both ways, so no prompt appears.
                if (pvCounter.CurrentValueMaximum != null && (newValue.CurrentValue < pvCounter.CurrentValueMinimum || newValue.CurrentValue > pvCounter.CurrentValueMaximum))
                {
                    if (!await this.Notificator.ConfirmAsync(
                        string.Format(
                            Resources.ManualValuesPage_WarningAmountToLarge,
                            pvCounter.ValueFormater(newValue.CurrentValue),
                            pvCounter.CurrentValueUnit,
                            pvCounter.ValueFormater(pvCounter.CurrentValueMinimum),
                            pvCounter.ValueFormater(pvCounter.CurrentValueMaximum))))
                    {
                        return;
                    }
                }
            }

            // The distribution path submits a value without a previous-value link, together with
            // the chosen interval, and returns. It skips the changes to the previous value below.
            if (this.IsValueDistributionSupported && this.EnableValueDistribution)
            {
                var distributionValue = this.CreateValue(value, null);
                await this.SubmitProcessValueDistributionAsync(distributionValue, this.SelectedValueDistributionInterval.Value);
                return;
            }

            // The amount and rate describe the interval that ends at the new reading. They are
            // copied onto the in-memory previous value and cleared from the new one, so only the
            // meter reading and timestamp stay on newValue, which is the only value added.
            if (previousValue != null)
            {
                previousValue.Amount = newValue.Amount;
                previousValue.CurrentValue = newValue.CurrentValue;
                newValue.Amount = null;
                newValue.CurrentValue = null;
            }

            await this.SubmitProcessValueAsync(newValue);
        }

        /// <summary>
        /// Builds a counter value from an input already in base units. With a previous value, it
        /// fills in the missing reading or amount and the rate per reference time. Without one,
        /// only the entered field is set.
        /// </summary>
        private CounterValue CreateValue(double value, CounterValue? previousValue)
        {
            var pvCounter = (CounterVariable)this.ProcessVariable;

            double? amount = null;
            double? meterReading = null;
            double? amountPerReferenceTime = null;

            switch (pvCounter.DataAcquisionMode)
            {
            case ManualCounterDataAcquisitionModes.MeterReading:
                meterReading = value;
                break;

            case ManualCounterDataAcquisitionModes.Amount:
                amount = value;
                break;
            }

            if (previousValue != null)
            {
                switch (pvCounter.DataAcquisionMode)
                {
                case ManualCounterDataAcquisitionModes.MeterReading:
                    // Worked example: a previous reading of 1000 and a new one of 1060 give an
                    // amount of 60. A new reading of 990 leaves amount null, which also makes the
                    // rate null.
                    if (previousValue.MeterReading <= meterReading)
                    {
                        amount = meterReading - previousValue.MeterReading;
                    }

                    break;

                case ManualCounterDataAcquisitionModes.Amount:
                    // Amount mode keeps the running reading going. For example, a previous reading
                    // of 1000 plus an amount of 50 gives 1050. A null previous reading gives null.
                    meterReading = previousValue.MeterReading + amount;
                    break;
                }

                // The interval in seconds runs from the previous value to the chosen time in UTC.
                // For example, 60 over 3600 s with a reference time of 3600 s gives a rate of 60.
                var seconds = (this.Timestamp.ToUniversalTime() - previousValue.Timestamp).TotalSeconds;

                amountPerReferenceTime = amount / seconds;
                amountPerReferenceTime = amountPerReferenceTime * pvCounter.CurrentValueReferenceTimeInSeconds;
            }

            // A new value is marked as created and changed locally and not deleted.
            return new CounterValue(pvCounter.Id, new SynchronizationState { CreatedLocaly = true, ChangedLocaly = true, DeletedLocaly = false }, this.Timestamp, meterReading, amount, amountPerReferenceTime);
        }

        private Collection<Value> DistributeValue(CounterValue newValue, CounterValue previousValue)
        {
            var pvCounter = (CounterVariable)this.ProcessVariable;

            var amount = newValue.Amount;
            var distributionBeginning = previousValue.Timestamp;
            var distributionEnd = newValue.Timestamp.ToUniversalTime();

            var segmentBeginning = distributionBeginning;
            var distributionDuration = (distributionEnd - distributionBeginning).TotalSeconds;

            var distributedValues = new Collection<Value>();

            while (segmentBeginning < distributionEnd)
            {
                var segmentEnd = segmentBeginning + this.SelectedValueDistributionInterval.Value;

                if (segmentEnd > distributionEnd)
                {
                    segmentEnd = distributionEnd;
                }

                var segmentDuration = (segmentEnd - previousValue.Timestamp).TotalSeconds;

                var segmentAmount = amount / distributionDuration * segmentDuration;
                var segmentAmountPerReferenceTime = segmentAmount / segmentDuration * pvCounter.CurrentValueReferenceTimeInSeconds;

                previousValue.Amount = segmentAmount;
                previousValue.CurrentValue = segmentAmountPerReferenceTime;

                var segmentValue = new CounterValue(
                    pvCounter.Id,
                    new SynchronizationState { CreatedLocaly = true, ChangedLocaly = true, DeletedLocaly = false },
                    segmentEnd,
                    segmentEnd == distributionEnd ? newValue.MeterReading : null,
                    null,
                    null);

                distributedValues.Add(segmentValue);

                previousValue = segmentValue;
                segmentBeginning = segmentEnd;
            }

            return distributedValues;
        }

        /// <summary>
        /// The interval is passed in whole seconds; the cast drops any fraction. Unlike the other
        /// submit paths, the message carries a null value.
        /// </summary>
        private async Task SubmitProcessValueDistributionAsync(CounterValue value, TimeSpan distributionInterval)
        {
            this._processValueService.Add(new CounterValueDistribution(value, (int)distributionInterval.TotalSeconds));
            await this.Navigator.NavigateToAsync("..", animate: true);
            this._messagingService.Send(this, Message.ValueSubmitted, (Value?)null);
        }

        private async Task SubmitStringProcessValueAsync()
        {
            var pvString = (StringVariable)this.ProcessVariable;

            var newValue = pvString.CreateValue(this.Timestamp, this.ValueInput);

            await this.SubmitProcessValueAsync(newValue);
        }

        /// <summary>
        /// All three submit helpers follow the same order: add through the service, navigate back
        /// one level, then send the message, so the message is sent after the page has been left.
        /// </summary>
        private async Task SubmitProcessValueAsync(IEnumerable<Value> values)
        {
            this._processValueService.Add(values);
            await this.Navigator.NavigateToAsync("..", animate: true);
            this._messagingService.Send(this, Message.ValuesSubmitted, values);
        }

        private async Task SubmitProcessValueAsync(Value value)
        {
            this._processValueService.Add(value);
            await this.Navigator.NavigateToAsync("..", animate: true);
            this._messagingService.Send(this, Message.ValueSubmitted, value);
        }

        /// <summary>
        /// Accepts an optional minus sign, then either 0 or a number without a leading zero in
        /// groups of three digits with an optional culture group separator, then an optional
        /// culture decimal part. With "," and ".", the inputs "1,234.5", "1234" and "-0.5" match,
        /// while "01", ".5" and the empty string do not.
        /// </summary>
        private static bool IsValidNumber(string numberString)
        {
            var pattern = new StringBuilder();

            pattern.Append(@"^-?(?:0|[1-9]{1}[0-9]{0,2}(?:[");
            pattern.Append(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator);
            pattern.Append(@"]?[0-9]{3})*)(?:[");
            pattern.Append(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            pattern.Append(@"][0-9]+)?$");

            return new System.Text.RegularExpressions.Regex(pattern.ToString()).IsMatch(numberString);
        }

        /// <summary>
        /// These are the message names sent through the messaging center after a submit:
        /// ValuesSubmitted carries a collection, and ValueSubmitted carries a single value or null.
        /// </summary>
        public class Message
        {
            public const string ValueSubmitted = "ValueSubmitted";

            public const string ValuesSubmitted = "ValuesSubmitted";
        }

        private readonly IDeviceInfoService _deviceInfo;
        private readonly ISettingsService _settingsService;
        private Variable _processVariable;
        private readonly IElementService _elementService;
        private readonly IValueService _processValueService;
        private readonly IMessagingCenter _messagingService;
        private Keyboard _keyboard;
        private TimeSpan _timestampTime;
        private bool _enableValueDistribution;
        private KeyValuePair<string, TimeSpan> _selectedDistributionIntervall;
        private bool _isValueDistributionSupported;
        private string _tag = string.Empty;
        private string _signal = string.Empty;
        private string _plant = string.Empty;
        private string _unit = string.Empty;
        private string _valueTitle = string.Empty;
        private DateTime _timestampDate = DateTime.Now;
        private string _valueInput = string.Empty;
        /// <summary>
        /// This is null until history is loaded and again when there is no plotter. It is a sorted
        /// LINQ sequence, so each enumeration sorts again.
        /// </summary>
        private IOrderedEnumerable<IValue>? _values;
        private readonly ErrorHandlerNotificator _errorHandler;
        private PlotterViewModel? _plotterViewModel;
    }
}
