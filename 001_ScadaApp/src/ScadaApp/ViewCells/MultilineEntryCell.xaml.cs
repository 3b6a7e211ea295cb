/*
 * A list or table cell that pairs a label with a text entry and exposes bindable Text, Label,
 * TextColor, LabelColor and Keyboard properties that it copies onto those two inner controls. The
 * constructor first fills the controls from the current property values. After that, each
 * property's change callback pushes new values across, and typing in the entry writes back into
 * Text. The cell's enabled state and taps on the cell are passed on to the inner controls.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiLineEntryCell : ViewCell
    {
        public MultiLineEntryCell()
        {
            InitializeComponent();

            // InitializeComponent must run first because it creates LabelControl and EntryControl.
            // Copying the values here covers properties still at their defaults, since change
            // callbacks do not fire for default values.
            LabelControl.Text = Label;
            LabelControl.TextColor = LabelColor;
            EntryControl.Text = Text;
            EntryControl.TextColor = TextColor;
            EntryControl.Keyboard = Keyboard;

            EntryControl.TextChanged += (sender, args) =>
            {
                // Setting Text reruns TextProperty's callback, which writes the same string back
                // into the entry. A bindable property ignores an equal value, so this round trip
                // does not loop.
                Text = args.NewTextValue;
            };

            PropertyChanged += (sender, args) =>
            {
                // Mirrors the cell's IsEnabled onto both inner controls each time it changes.
                if (args.PropertyName == nameof(IsEnabled))
                {
                    LabelControl.IsEnabled = IsEnabled;
                    EntryControl.IsEnabled = IsEnabled;
                }
            };

            Tapped += (s, e) =>
            {
                // A tap anywhere on the cell moves keyboard focus into the entry.
                EntryControl.Focus();
            };
        }

        /// <summary>
        /// The default mode is two-way, so a bound source receives the text the user types through
        /// the TextChanged handler.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(MultiLineEntryCell), string.Empty, BindingMode.TwoWay, propertyChanged: (bindable, oldvalue, newvalue) =>
        {
            var entryCell = bindable as MultiLineEntryCell;
            entryCell.EntryControl.Text = entryCell.Text;
        });

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(MultiLineEntryCell), string.Empty, BindingMode.OneWay, propertyChanged: (bindable, oldvalue, newvalue) =>
        {
            var entryCell = bindable as MultiLineEntryCell;
            entryCell.LabelControl.Text = entryCell.Label;
        });

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        /// <summary>
        /// These defaults are read from the application's resources when the class is first
        /// initialized. Application.Current and these resource keys must therefore exist before the
        /// cell type is first used.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(MultiLineEntryCell), Application.Current.Resources["DefaultSecondaryTextColor"], BindingMode.OneWay, propertyChanged: (bindable, oldvalue, newvalue) =>
        {
            var entryCell = bindable as MultiLineEntryCell;
            entryCell.EntryControl.TextColor = entryCell.TextColor;
        });

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public static readonly BindableProperty LabelColorProperty = BindableProperty.Create(nameof(LabelColor), typeof(Color), typeof(MultiLineEntryCell), Application.Current.Resources["DefaultTextColor"], BindingMode.OneWay, propertyChanged: (bindable, oldvalue, newvalue) =>
        {
            var entryCell = bindable as MultiLineEntryCell;
            entryCell.LabelControl.TextColor = entryCell.LabelColor;
        });

        public Color LabelColor
        {
            get => (Color)GetValue(LabelColorProperty);
            set => SetValue(LabelColorProperty, value);
        }

        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(MultiLineEntryCell), Keyboard.Plain, BindingMode.OneWay, propertyChanged: (bindable, oldvalue, newvalue) =>
        {
            var entryCell = bindable as MultiLineEntryCell;
            entryCell.EntryControl.Keyboard = entryCell.Keyboard;
        });

        public Keyboard Keyboard
        {
            get => (Keyboard)GetValue(KeyboardProperty);
            set => SetValue(KeyboardProperty, value);
        }
    }
}
