/*
 * Displays a list cell with a main text label and a detail label, each with its own color, exposed
 * as four bindable properties. Each property's change callback writes the new value into its
 * label. The constructor copies the default values into the labels after the XAML-built labels
 * exist. Only a change to the detail text makes the cell re-measure its height.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultilineTextCell : ViewCell
    {
        /// <summary>
        /// A detail text change calls ForceUpdateSize so that a list with uneven rows re-measures
        /// this cell. For example, a one-line detail that grows to three lines would otherwise stay
        /// clipped to the old row height.
        /// </summary>
        public static readonly BindableProperty DetailProperty =
            BindableProperty.Create(
                propertyName: "Detail",
                returnType: typeof(string),
                declaringType: typeof(MultilineTextCell),
                defaultValue: string.Empty,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null,
                propertyChanged: (bindable, oldvalue, newvalue) =>
                {
                    var cell = bindable as MultilineTextCell;
                    cell.DetailLabel.Text = cell.Detail;
                    cell.ForceUpdateSize();
                });
        /// <summary>
        /// The detail color defaults to gray. A change only recolors the label and does not resize
        /// the cell, because color has no effect on height.
        /// </summary>
        public static readonly BindableProperty DetailColorProperty =
            BindableProperty.Create(
                propertyName: "DetailColor",
                returnType: typeof(Color),
                declaringType: typeof(MultilineTextCell),
                defaultValue: Color.Gray,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null,
                propertyChanged: (bindable, oldvalue, newvalue) =>
                {
                    var cell = bindable as MultilineTextCell;
                    cell.DetailLabel.TextColor = cell.DetailColor;
                });


        /// <summary>
        /// A main text change updates its label but does not force a size update, so a longer title
        /// alone leaves the row height as it was.
        /// </summary>
        public static readonly BindableProperty TextProperty =
           BindableProperty.Create(
               propertyName: "Text",
               returnType: typeof(string),
               declaringType: typeof(MultilineTextCell),
               defaultValue: string.Empty,
               defaultBindingMode: BindingMode.TwoWay,
               validateValue: null,
               propertyChanged: (bindable, oldvalue, newvalue) =>
               {
                   var cell = bindable as MultilineTextCell;
                   cell.TextLabel.Text = cell.Text;
               });
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(
                propertyName: "TextColor",
                returnType: typeof(Color),
                declaringType: typeof(MultilineTextCell),
                defaultValue: Color.Black,
                defaultBindingMode: BindingMode.TwoWay,
                validateValue: null,
                propertyChanged: (bindable, oldvalue, newvalue) =>
                {
                    var cell = bindable as MultilineTextCell;
                    cell.TextLabel.TextColor = cell.TextColor;
                });

        /// <summary>
        /// The labels exist only after InitializeComponent, and change callbacks do not run for
        /// default values. The defaults (empty texts, black and gray colors) are therefore copied
        /// into the labels here by hand.
        /// </summary>
        public MultilineTextCell()
        {
            InitializeComponent();
            this.TextLabel.Text = this.Text;
            this.TextLabel.TextColor = this.TextColor;
            this.DetailLabel.Text = Detail;
            this.DetailLabel.TextColor = DetailColor;
        }

        public string Text
        {
            // The as cast gives null instead of throwing when the stored value is not a string.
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
