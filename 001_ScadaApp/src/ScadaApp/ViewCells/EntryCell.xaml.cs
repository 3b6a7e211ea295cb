/*
 * Shows a table cell with a caption, a text entry, a unit label and helper or error text, each set
 * through a bindable property. Every property's change callback copies the new value onto the
 * matching named child control created by the XAML. The constructor copies the starting values
 * once, because change callbacks do not run for default values. Text flows both ways: the entry's
 * edits are written back to Text, and Text binds TwoWay by default so typed values reach the bound
 * source.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ScadaApp.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryCell : ViewCell
    {

        /// <summary>
        /// The callback reads control.Text, which already holds the new value. When the user types,
        /// the TextChanged handler sets Text, which lands here and assigns the same string back to
        /// the entry. Setting an equal value on a bindable property raises no further change, so
        /// the round trip ends there.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(EntryCell), string.Empty, BindingMode.TwoWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            control.EntryControl.Text = control.Text;
        });
        public static readonly BindableProperty LabelProperty = BindableProperty.Create("Label", typeof(string), typeof(EntryCell), string.Empty, BindingMode.OneWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            control.LabelControl.Text = control.Label;
        });
        public static readonly BindableProperty UnitProperty = BindableProperty.Create("Unit", typeof(string), typeof(EntryCell), string.Empty, BindingMode.OneWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            control.UnitControl.Text = control.Unit;
        });
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create("Placeholder", typeof(string), typeof(EntryCell), string.Empty, BindingMode.OneWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            control.EntryControl.Placeholder = control.Placeholder;
        });
        public static readonly BindableProperty HelperTextProperty = BindableProperty.Create("HelperText", typeof(string), typeof(EntryCell), string.Empty, BindingMode.OneWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            // Helper text shows only while ErrorText is empty and HelperText is not. For example,
            // HelperText "0-100" with ErrorText "" is shown; setting ErrorText to "Too high" hides
            // it. The ErrorText callback applies the same rule, so the result is right whichever
            // property changes last.
            control.HelperTextControl.IsVisible = string.IsNullOrEmpty(control.ErrorText)  && !string.IsNullOrEmpty(control.HelperText);
            control.HelperTextControl.Text = control.HelperText;
        });
        public static readonly BindableProperty ErrorTextProperty = BindableProperty.Create("ErrorText", typeof(string), typeof(EntryCell), string.Empty, BindingMode.OneWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            // Only the error label's text is set here; its visibility is not changed by this code.
            control.HelperTextControl.IsVisible = string.IsNullOrEmpty(control.ErrorText) && !string.IsNullOrEmpty(control.HelperText);
            control.ErrorTextControl.Text = control.ErrorText;
        });
        /// <summary>
        /// Both colour defaults are read from Application.Current.Resources when the EntryCell type
        /// is first initialised. The "DefaultTextColor" and "DefaultSecondaryTextColor" keys must
        /// therefore already exist in the app's resources before any EntryCell is created, or type
        /// initialisation fails.
        /// </summary>
        public static readonly BindableProperty LabelColorProperty = BindableProperty.Create("LabelColor", typeof(Color), typeof(EntryCell), (Color)Application.Current.Resources["DefaultTextColor"], BindingMode.OneWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            control.LabelControl.TextColor = control.LabelColor;
        });
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(EntryCell), (Color)Application.Current.Resources["DefaultSecondaryTextColor"], BindingMode.OneWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            control.EntryControl.TextColor = control.TextColor;
        });
        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create("Keyboard", typeof(Keyboard), typeof(EntryCell), Keyboard.Plain, BindingMode.OneWay, propertyChanged: (BindableObject bindable, object oldvalue, object newvalue) => {
            var control = bindable as EntryCell;
            control.EntryControl.Keyboard = control.Keyboard;
        });

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Label {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public string Placeholder {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        public string HelperText {
            get { return (string)GetValue(HelperTextProperty); }
            set { SetValue(HelperTextProperty, value); }
        }

        public string ErrorText {
            get { return (string)GetValue(ErrorTextProperty); }
            set { SetValue(ErrorTextProperty, value); }
        }

        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }

        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        public string Unit {
            get { return (string)GetValue(UnitProperty); }
            set { SetValue(UnitProperty, value); }
        }

        public EntryCell()
        {
            // InitializeComponent must run first so that the named child controls exist before the
            // copies below use them.
            InitializeComponent();

            // HelperText and ErrorText are not copied here, so the helper and error labels keep
            // their XAML state until one of those properties is set.
            LabelControl.Text = Label;
            LabelControl.TextColor = LabelColor;
            EntryControl.Text = Text;
            EntryControl.TextColor = TextColor;
            EntryControl.Keyboard = Keyboard;
            EntryControl.Placeholder = Placeholder;
            UnitControl.Text = Unit;

            // Sends every edit made in the entry back into Text, which updates any TwoWay binding
            // on the cell.
            EntryControl.TextChanged += (sender, args) => {
                Text = args.NewTextValue;
            };

            // A cell's IsEnabled is not passed on to its children automatically. It is forwarded
            // here to the label and the entry only; the unit and helper labels are left as they
            // are.
            PropertyChanged += (object sender, PropertyChangedEventArgs args) =>
            {
                if (args.PropertyName == IsEnabledProperty.PropertyName)
                {
                    LabelControl.IsEnabled = IsEnabled;
                    EntryControl.IsEnabled = IsEnabled;
                }
            };

            // A tap anywhere on the cell moves focus to the entry, so the user can start typing
            // without hitting the small text field itself.
            Tapped += (object s, EventArgs e) => {
                EntryControl.Focus();
            };
        }
    }
}
