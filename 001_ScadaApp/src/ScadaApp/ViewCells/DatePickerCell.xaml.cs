/*
 * Shows a caption and a date picker in a table cell, with four bindable properties whose change
 * callbacks copy each new value onto the matching XAML control. The constructor copies the
 * starting values itself, because the callbacks do not run for defaults. A date picked by the user
 * flows back through the two-way Date property to any bound source.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DatePickerCell : ViewCell
    {
        #region Bindable Properties

        /// <summary>
        /// El label de la celda
        /// </summary>
        public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(nameof(Label), typeof(string), typeof(DatePickerCell), string.Empty, BindingMode.OneWay,
                                    propertyChanged: (bindable, oldvalue, newvalue) =>
                                    {
                                        // Runs only when the value actually changes, and reads the
                                        // property back rather than using newvalue.
                                        DatePickerCell cell = bindable as DatePickerCell;
                                        cell.LabelControl.Text = cell.Label;
                                    });

        /// <summary>
        /// El color del label de la celda
        /// </summary>
        public static readonly BindableProperty LabelColorProperty =
            BindableProperty.Create(nameof(LabelColor), typeof(Color), typeof(DatePickerCell), Application.Current.Resources["DefaultTextColor"], BindingMode.OneWay,
                                    propertyChanged: (bindable, oldvalue, newvalue) =>
                                    {
                                        DatePickerCell cell = bindable as DatePickerCell;
                                        cell.LabelControl.TextColor = cell.LabelColor;
                                    });

        /// <summary>
        /// El color del texto del selector de fecha de la celda
        /// </summary>
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(DatePickerCell), Application.Current.Resources["DefaultSecondaryTextColor"], BindingMode.OneWay,
                                    propertyChanged: (bindable, oldvalue, newvalue) =>
                                    {
                                        DatePickerCell cell = bindable as DatePickerCell;
                                        cell.DatePickerControl.TextColor = cell.TextColor;
                                    });

        /// <summary>
        /// La fecha del selector de la celda
        /// </summary>
        public static readonly BindableProperty DateProperty =
            BindableProperty.Create(nameof(Date), typeof(DateTime), typeof(DatePickerCell), DateTime.Now, BindingMode.TwoWay,
                                    propertyChanged: (bindable, oldvalue, newvalue) =>
                                    {
                                        // Also runs after Sender_DateSelected stores the picked
                                        // date; the picker already holds that date, and setting an
                                        // equal value raises no further callback, so the round
                                        // trip stops.
                                        DatePickerCell cell = bindable as DatePickerCell;
                                        cell.DatePickerControl.Date = cell.Date;
                                    });

        #endregion

        public DatePickerCell()
        {
            // Must come before the copies below, because LabelControl and DatePickerControl are
            // created by the XAML load.
            InitializeComponent();

            LabelControl.Text = Label;
            LabelControl.TextColor = LabelColor;

            DatePickerControl.TextColor = TextColor;
            // The default Date is DateTime.Now read once when DateProperty is created, so an
            // unbound cell shows that moment, not the time the cell was built.
            DatePickerControl.Date = Date;
            DatePickerControl.DateSelected += Sender_DateSelected;
            // Tapping anywhere on the cell focuses the picker, which opens its date dialog.
            Tapped += (s, e) => DatePickerControl.Focus();
        }

        private void Sender_DateSelected(object sender, DateChangedEventArgs args)
        {
            // Stores the user's choice in the bindable property so two-way bindings update their
            // source.
            Date = args.NewDate;
        }

        #region Binded Properties

        /// <summary>
        /// These wrappers only call GetValue and SetValue, so bindings and code share one stored
        /// value.
        /// </summary>
        public DateTime Date
        {
            set { SetValue(DateProperty, value); }
            get { return (DateTime)GetValue(DateProperty); }
        }

        public string Label
        {
            set { SetValue(LabelProperty, value); }
            get { return (string)GetValue(LabelProperty); }
        }

        /// <summary>
        /// The default comes from the DefaultTextColor application resource, read when the property
        /// is created, so that key must exist before the cell type is first used.
        /// </summary>
        public Color LabelColor
        {
            set { SetValue(LabelColorProperty, value); }
            get { return (Color)GetValue(LabelColorProperty); }
        }
        
        public Color TextColor
        {
            set { SetValue(TextColorProperty, value); }
            get { return (Color)GetValue(TextColorProperty); }
        }

        #endregion
    }
}
