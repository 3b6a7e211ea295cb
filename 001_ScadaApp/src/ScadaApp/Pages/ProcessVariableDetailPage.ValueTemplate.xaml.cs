/*
 * Builds the row layout for one recorded value of a process variable, as a DataTemplate whose
 * labels and checkbox bind to ProcessVariableValueViewModel properties. Bindings are by property
 * name, so each row shows whatever object becomes its cell's binding context.
 */
namespace ScadaApp.Pages
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using ScadaApp.ViewModels;

    /// <summary>
    /// Tabbed detail page for a process variable.
    /// </summary>
    public partial class ProcessVariableDetailPage : TabbedPage
    {
        public ProcessVariableDetailPage()
        {
            // Runs first so the controls declared in the page's XAML exist before any later code
            // uses them.
            this.InitializeComponent();
        }

        /// <summary>
        /// Item layout for a single recorded value of the process variable.
        /// </summary>
        private static DataTemplate CreateValueTemplate()
        {
            // The factory lambda runs once per created cell, so each row gets its own new views
            // instead of sharing instances.
            return new DataTemplate(() =>
            {
                var timestampLabel = new Label();
                // nameof keeps the binding path in step with the view model property, because a
                // mistyped path would not raise an error and the label would just stay empty.
                timestampLabel.SetBinding(Label.TextProperty, nameof(ProcessVariableValueViewModel.Timestamp));

                var amountLabel = new Label();
                amountLabel.SetBinding(Label.TextProperty, nameof(ProcessVariableValueViewModel.Amount));

                var amountUnitLabel = new Label();
                amountUnitLabel.SetBinding(Label.TextProperty, nameof(ProcessVariableValueViewModel.AmountUnit));

                var valueLabel = new Label();
                valueLabel.SetBinding(Label.TextProperty, nameof(ProcessVariableValueViewModel.Value));

                var unitLabel = new Label();
                unitLabel.SetBinding(Label.TextProperty, nameof(ProcessVariableValueViewModel.Unit));

                // Disabled so the checkbox only shows IsSynchronized and the user cannot toggle it
                // from the list.
                var synchronizedCheckBox = new CheckBox { IsEnabled = false };
                synchronizedCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(ProcessVariableValueViewModel.IsSynchronized));

                // The row stacks vertically: timestamp, then amount beside its unit, then value
                // beside its unit, then the synchronized flag.
                return new ViewCell
                {
                    View = new StackLayout
                    {
                        Children =
                        {
                            timestampLabel,
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Children = { amountLabel, amountUnitLabel }
                            },
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Children = { valueLabel, unitLabel }
                            },
                            synchronizedCheckBox
                        }
                    }
                };
            });
        }
    }
}
