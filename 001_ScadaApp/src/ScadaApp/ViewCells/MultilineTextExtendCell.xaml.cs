/*
 * Renders a cell with a title label and a detail label, using the same four bindable properties,
 * defaults and callbacks as the plain multiline cell. Setting a property runs its callback, which
 * writes the value into the matching label. The constructor seeds the labels with the defaults
 * once the XAML layout is loaded. Only detail text changes trigger a re-measure of the cell.
 */
using Xamarin.Forms;

namespace ScadaApp.ViewCells
{
    public partial class MultilineTextExtendCell : ViewCell
    {
        /// <summary>
        /// ForceUpdateSize after a detail change lets the list recompute this row's height. Without
        /// it, wrapped detail text that grows from one line to several would be cut off at the
        /// earlier height.
        /// </summary>
        public static readonly BindableProperty DetailProperty =
            BindableProperty.Create(
                propertyName: "Detail",
                returnType: typeof(string),
                declaringType: typeof(MultilineTextExtendCell),
                defaultValue: string.Empty,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null,
                propertyChanged: (bindable, oldvalue, newvalue) =>
                {
                    var cell = bindable as MultilineTextExtendCell;
                    cell.DetailLabel.Text = cell.Detail;
                    cell.ForceUpdateSize();
                });
        /// <summary>
        /// The gray default applies to the detail label. A recolor leaves the layout untouched, so
        /// no size update is needed.
        /// </summary>
        public static readonly BindableProperty DetailColorProperty =
            BindableProperty.Create(
                propertyName: "DetailColor",
                returnType: typeof(Color),
                declaringType: typeof(MultilineTextExtendCell),
                defaultValue: Color.Gray,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null,
                propertyChanged: (bindable, oldvalue, newvalue) =>
                {
                    var cell = bindable as MultilineTextExtendCell;
                    cell.DetailLabel.TextColor = cell.DetailColor;
                });


        /// <summary>
        /// The title change only sets the label text. Unlike Detail, it does not force a
        /// re-measure.
        /// </summary>
        public static readonly BindableProperty TextProperty =
           BindableProperty.Create(
               propertyName: "Text",
               returnType: typeof(string),
               declaringType: typeof(MultilineTextExtendCell),
               defaultValue: string.Empty,
               defaultBindingMode: BindingMode.TwoWay,
               validateValue: null,
               propertyChanged: (bindable, oldvalue, newvalue) =>
               {
                   var cell = bindable as MultilineTextExtendCell;
                   cell.TextLabel.Text = cell.Text;
               });
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(
                propertyName: "TextColor",
                returnType: typeof(Color),
                declaringType: typeof(MultilineTextExtendCell),
                defaultValue: Color.Black,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null,
                propertyChanged: (bindable, oldvalue, newvalue) =>
                {
                    var cell = bindable as MultilineTextExtendCell;
                    cell.TextLabel.TextColor = cell.TextColor;
                });

        /// <summary>
        /// The callbacks never fire for unchanged defaults. The label text and colors must
        /// therefore be assigned here, and only after InitializeComponent has created TextLabel and
        /// DetailLabel.
        /// </summary>
        public MultilineTextExtendCell()
        {
            InitializeComponent();
            this.TextLabel.Text = this.Text;
            this.TextLabel.TextColor = this.TextColor;
            this.DetailLabel.Text = Detail;
            this.DetailLabel.TextColor = DetailColor;
        }

        public string Text
        {
            get { return this.GetValue(TextProperty) as string; }
            set { this.SetValue(TextProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)this.GetValue(TextColorProperty); }
            set { this.SetValue(TextColorProperty, value); }
        }

        public string Detail
        {
            // A non-string stored value reads back as null rather than raising an exception.
            get { return this.GetValue(DetailProperty) as string; }
            set { this.SetValue(DetailProperty, value); }
        }

        public Color DetailColor
        {
            get { return (Color)this.GetValue(DetailColorProperty); }
            set { this.SetValue(DetailColorProperty, value); }
        }
    }
}
