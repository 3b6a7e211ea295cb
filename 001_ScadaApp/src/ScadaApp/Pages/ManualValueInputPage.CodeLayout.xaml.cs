/*
 * Builds the manual meter-reading input page in code as a form-style table with four sections:
 * plant and signal, reading history, timestamp and value entry, and value distribution with
 * submit. Every control binds by property name against the page's BindingContext, so they only
 * show model data once a context is assigned. BuildLayout keeps references to the sections, the
 * last-reading cell and the table root in members, then makes the table the page content. The
 * constructor logs its own invocation after the layout is built.
 */
using System.Reflection;
using Microsoft.Extensions.Logging;
using Plugin.Logging.Services;
using ScadaApp.PageModels;
using Xamarin.Forms;

using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManualValueInputPage : ContentPage
    {
        public ManualValueInputPage()
        {
            // InitializeComponent must run first because BuildLayout later replaces Content, so
            // anything loaded there as content is overwritten by the table.
            InitializeComponent();
            BuildLayout();
            // Logs the constructor's name, taken through reflection, at Debug level with an empty
            // argument list.
            LogHelper.LogMethodInvocation<ManualValueInputPage>(_logger, LogLevel.Debug, $"{MethodBase.GetCurrentMethod().Name}", new object[0]);
        }

        private void BuildLayout()
        {
            // Keeps a reference to this page instance in the InputPage member.
            InputPage = this;
            // The page title follows the model's Tag, and IsBusy on the next line drives the
            // page's busy indicator.
            this.SetBinding(TitleProperty, nameof(ManualValueInputPageModel.Tag));
            this.SetBinding(IsBusyProperty, nameof(ManualValueInputPageModel.IsBusy));

            var helpItem = new ToolbarItem { Text = "?" };
            helpItem.SetBinding(MenuItem.CommandProperty, nameof(ManualValueInputPageModel.ShowHelpCommand));
            ToolbarItems.Add(helpItem);

            var plantCell = new TextCell();
            plantCell.SetBinding(TextCell.TextProperty, nameof(ManualValueInputPageModel.Plant));
            var signalCell = new TextCell();
            signalCell.SetBinding(TextCell.TextProperty, nameof(ManualValueInputPageModel.Signal));
            // Section one lists plant and signal as read-only text rows.
            ProcessVariableSection = new TableSection { plantCell, signalCell };

            var plotterView = new ContentView();
            // Rebinding the view's BindingContext to the nested plotter model means anything
            // placed inside it binds against that model instead of the page model.
            plotterView.SetBinding(BindingContextProperty, nameof(ManualValueInputPageModel.PlotterViewModel));

            var lastTimestampLabel = new Label { VerticalOptions = LayoutOptions.Center };
            lastTimestampLabel.SetBinding(Label.TextProperty, nameof(ManualValueInputPageModel.LastMeterReadingTimestamp));
            // EndAndExpand takes the free width, so the value sits right-aligned between the
            // timestamp on the left and the unit on the far right.
            var lastValueLabel = new Label { HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.Center };
            lastValueLabel.SetBinding(Label.TextProperty, nameof(ManualValueInputPageModel.LastMeterReadingValue));
            var lastUnitLabel = new Label { VerticalOptions = LayoutOptions.Center };
            lastUnitLabel.SetBinding(Label.TextProperty, nameof(ManualValueInputPageModel.Unit));
            // The last-reading row is kept in a member so it can still be reached after the table
            // is assembled.
            LastMeterReadingCell = new ViewCell
            {
                View = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(15, 0),
                    Children = { lastTimestampLabel, lastValueLabel, lastUnitLabel }
                }
            };
            HistorySection = new TableSection { new ViewCell { View = plotterView }, LastMeterReadingCell };

            var datePicker = new DatePicker { HorizontalOptions = LayoutOptions.FillAndExpand };
            // Date and time are bound to two separate model properties, TimestampDate and
            // TimestampTime.
            datePicker.SetBinding(DatePicker.DateProperty, nameof(ManualValueInputPageModel.TimestampDate));
            var timePicker = new TimePicker { HorizontalOptions = LayoutOptions.FillAndExpand };
            timePicker.SetBinding(TimePicker.TimeProperty, nameof(ManualValueInputPageModel.TimestampTime));

            var valueTitleLabel = new Label { VerticalOptions = LayoutOptions.Center };
            valueTitleLabel.SetBinding(Label.TextProperty, nameof(ManualValueInputPageModel.ValueTitle));
            var valueEntry = new Entry { HorizontalOptions = LayoutOptions.FillAndExpand };
            valueEntry.SetBinding(Entry.TextProperty, nameof(ManualValueInputPageModel.ValueInput));
            var valueUnitLabel = new Label { VerticalOptions = LayoutOptions.Center };
            valueUnitLabel.SetBinding(Label.TextProperty, nameof(ManualValueInputPageModel.Unit));
            // The model can choose the keyboard type that the value entry shows.
            valueEntry.SetBinding(InputView.KeyboardProperty, nameof(ManualValueInputPageModel.Keyboard));

            InputSection = new TableSection
            {
                new ViewCell
                {
                    View = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(15, 0),
                        Children = { datePicker, timePicker }
                    }
                },
                new ViewCell
                {
                    View = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(15, 0),
                        Children = { valueTitleLabel, valueEntry, valueUnitLabel }
                    }
                }
            };

            var distributeCell = new SwitchCell();
            // The switch can only be toggled when the model reports that distribution is
            // supported.
            distributeCell.SetBinding(Cell.IsEnabledProperty, nameof(ManualValueInputPageModel.IsValueDistributionSupported));
            distributeCell.SetBinding(SwitchCell.OnProperty, nameof(ManualValueInputPageModel.EnableValueDistribution));

            // Each interval item is displayed through its Key property, so items in
            // ValueDistributionIntervalls need one.
            var intervalPicker = new Picker { HorizontalOptions = LayoutOptions.FillAndExpand, ItemDisplayBinding = new Binding("Key") };
            intervalPicker.SetBinding(Picker.ItemsSourceProperty, nameof(ManualValueInputPageModel.ValueDistributionIntervalls));
            intervalPicker.SetBinding(Picker.SelectedItemProperty, nameof(ManualValueInputPageModel.SelectedValueDistributionInterval));
            // The interval picker is enabled only while the distribution switch is on, because
            // both follow EnableValueDistribution.
            intervalPicker.SetBinding(IsEnabledProperty, nameof(ManualValueInputPageModel.EnableValueDistribution));

            var submitButton = new Button { Text = "OK" };
            // The OK button runs SubmitValueCommand; any enable or disable state comes from that
            // command.
            submitButton.SetBinding(Button.CommandProperty, nameof(ManualValueInputPageModel.SubmitValueCommand));

            DistributeValuesSection = new TableSection
            {
                distributeCell,
                new ViewCell
                {
                    View = new StackLayout
                    {
                        Padding = new Thickness(15, 0),
                        Children = { intervalPicker }
                    }
                },
                new ViewCell
                {
                    View = new StackLayout
                    {
                        Padding = new Thickness(15, 0),
                        Children = { submitButton }
                    }
                }
            };

            // The order in which the sections are added here is the order they appear on screen,
            // from top to bottom.
            TableRoot = new TableRoot
            {
                ProcessVariableSection,
                HistorySection,
                InputSection,
                DistributeValuesSection
            };

            // HasUnevenRows lets the plotter row and the horizontal input rows size to their
            // content instead of one fixed row height.
            Content = new TableView
            {
                Intent = TableIntent.Form,
                HasUnevenRows = true,
                Root = TableRoot
            };
        }
    }
}
