/*
 * Shows a label next to a picker inside one table or list cell and exposes bindable properties for
 * the label text, both colors, the items and the selection. Label, LabelColor and TextColor copy
 * each new value into the named controls through property-changed callbacks. The constructor
 * copies the starting values once. ItemDisplayBinding writes straight to the picker. Tapping the
 * cell focuses the picker, and changes to the cell's IsEnabled are mirrored onto it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PickerCell : ViewCell
    {
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(propertyName: "Label", returnType: typeof(String), declaringType: typeof(PickerCell), defaultValue: string.Empty, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bindable, oldvalue, newvalue) =>
        {
            // The callback reads the property back through the cell instead of using newvalue, and
            // the cast assumes the bindable object is a PickerCell.
            var view = bindable as PickerCell;
            view.LabelControl.Text = view.Label;
        });

        /// <summary>
        /// The default is read from Application.Current.Resources when the static fields
        /// initialize, so the DefaultTextColor key must already exist before PickerCell is first
        /// used, or the resource lookup throws.
        /// </summary>
        public static readonly BindableProperty LabelColorProperty = BindableProperty.Create(propertyName: "LabelColor", returnType: typeof(Color), declaringType: typeof(PickerCell), defaultValue: Application.Current.Resources["DefaultTextColor"], defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bindable, oldvalue, newvalue) =>
        {
            var view = bindable as PickerCell;
            view.LabelControl.TextColor = view.LabelColor;
        });

        /// <summary>
        /// Like LabelColorProperty, this needs DefaultSecondaryTextColor to be present in the
        /// application resources before the class is first used.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(propertyName: "TextColor", returnType: typeof(Color), declaringType: typeof(PickerCell), defaultValue: Application.Current.Resources["DefaultSecondaryTextColor"], defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bindable, oldvalue, newvalue) =>
        {
            var view = bindable as PickerCell;
            view.PickerControl.TextColor = view.TextColor;
        });
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(propertyName: "ItemsSource", returnType: typeof(IList), declaringType: typeof(PickerCell), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(propertyName: nameof(SelectedItem), returnType: typeof(object), declaringType: typeof(PickerCell), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// -1 follows the picker convention for no selection.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(propertyName: "SelectedIndex", returnType: typeof(int), declaringType: typeof(PickerCell), defaultValue: -1, defaultBindingMode: BindingMode.TwoWay);

        public PickerCell()
        {
            // LabelControl and PickerControl are assigned by InitializeComponent, so it must run
            // before the lines below touch them.
            InitializeComponent();
            // The property-changed callbacks fire only on a change, so without these copies the
            // default values would never reach the controls.
            LabelControl.Text = Label;
            LabelControl.TextColor = LabelColor;
            PickerControl.SelectedItem = SelectedItem;
            PickerControl.TextColor = TextColor;
            // Focusing the picker opens its selection dialog, so a tap anywhere on the cell acts
            // like a tap on the picker.
            this.Tapped += (s, e) => PickerControl.Focus();
            PropertyChanged += OnPropertyChanged;
        }

        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// This is a plain property stored directly on the picker, so it cannot be the target of a
        /// binding on the cell.
        /// </summary>
        public BindingBase ItemDisplayBinding
        {
            get { return PickerControl.ItemDisplayBinding; }
            set { PickerControl.ItemDisplayBinding = value; }
        }
        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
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

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsEnabled")
            {
                // Copying IsEnabled keeps the picker disabled whenever the cell itself is
                // disabled.
                PickerControl.IsEnabled = this.IsEnabled;
            }
        }
    }
}
