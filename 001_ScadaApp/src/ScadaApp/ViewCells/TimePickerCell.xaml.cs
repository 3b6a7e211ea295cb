/*
 * Shows a label beside a time picker inside a table cell and exposes four bindable properties.
 * Each property has a change callback that copies the new value onto the matching child control.
 * The constructor copies the current values once after InitializeComponent, because those
 * callbacks run only when a value changes. Time works both ways: when the user edits the picker,
 * its change is written back into Time, and tapping anywhere on the cell focuses the picker.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimePickerCell : ViewCell
    {
        public TimePickerCell()
        {
            // The named child controls exist only after this call, so every later line in the
            // constructor depends on running after it.
            InitializeComponent();

            LabelControl.Text = Label;
            LabelControl.TextColor = LabelColor;

            TimePickerControl.Time = Time;
            TimePickerControl.TextColor = TextColor;
            // This handler is the picker-to-property half of the two-way Time link. The Time
            // callback then writes the same value back to the picker, and the loop stops because
            // Xamarin.Forms raises no change for an equal value.
            TimePickerControl.PropertyChanged += (sender, args) => 
            {
                // This compares the exact property name, so a change to any other picker property,
                // such as TextColor, is ignored.
                if (args.PropertyName == "Time")
                {
                    Time = TimePickerControl.Time;
                }
            };

            // Tapping the cell row outside the picker still opens it.
            this.Tapped += (s,e) => 
            {
                TimePickerControl.Focus();
            };
        }

        /// <summary>
        /// The default is an empty string, so a cell that is never given a Label shows a blank
        /// label.
        /// </summary>
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(TimePickerCell), "",
                                                                    BindingMode.OneWay,
                                                                    null,
                                                                    (bindable, oldvalue, newvalue) =>
                                                                    {
                                                                        var control = bindable as TimePickerCell;
                                                                        control.LabelControl.Text = control.Label;
                                                                    });
        /// <summary>
        /// These color defaults read Application.Current.Resources once, when the class is first
        /// used. Application.Current and both resource keys must already exist at that point.
        /// </summary>
        public static readonly BindableProperty LabelColorProperty = BindableProperty.Create(nameof(LabelColor), typeof(Color), typeof(TimePickerCell), Xamarin.Forms.Application.Current.Resources["DefaultTextColor"],
                                                                BindingMode.OneWay,
                                                                null,
                                                                (bindable, oldvalue, newvalue) =>
                                                                {
                                                                    var control = bindable as TimePickerCell;
                                                                    control.LabelControl.TextColor = control.LabelColor;
                                                                });

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(TimePickerCell), Xamarin.Forms.Application.Current.Resources["DefaultSecondaryTextColor"],
                                                                BindingMode.OneWay,
                                                                null,
                                                                (bindable, oldvalue, newvalue) =>
                                                                {
                                                                    var control = bindable as TimePickerCell;
                                                                    control.TimePickerControl.TextColor = control.TextColor;
                                                                });

        /// <summary>
        /// DateTime.Now.TimeOfDay is evaluated once for the type, not once per cell. For example,
        /// if the class is first used at 09:15, every cell without a bound Time starts at 09:15,
        /// even if it is created hours later.
        /// </summary>
        public static readonly BindableProperty TimeProperty = BindableProperty.Create(nameof(Time), typeof(TimeSpan), typeof(TimePickerCell), DateTime.Now.TimeOfDay,
                                                                    BindingMode.TwoWay,
                                                                    null,
                                                                    (bindable, oldvalue, newvalue) =>
                                                                    {
                                                                        var control = bindable as TimePickerCell;
                                                                        control.TimePickerControl.Time = control.Time;
                                                                    });

        /// <summary>
        /// Setting Time in code updates the picker through TimeProperty's callback. Editing the
        /// picker updates Time through the constructor's handler.
        /// </summary>
        public TimeSpan Time
        {
            get { return (TimeSpan)GetValue(TimeProperty); }
            set { SetValue(TimeProperty, value); }
        }

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public Color LabelColor
        {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
    }
}
