/*
 * Code-behind for a tabbed detail page: the constructor loads the XAML and then sets the title,
 * and the page model is read from BindingContext. LoadDataTemplate builds list rows in code, each
 * a RelativeLayout of labels bound to Value, Unit, Amount, AmountUnit and Timestamp, plus an icon
 * shown when IsSynchronized is false. Colors and converters come from GetStaticResource, which
 * checks the page's own resources before the application's, so those keys must exist in one of
 * them. The appearing and disappearing overrides only call the base.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ScadaApp.PageModels;
using ScadaApp.ViewModels;

namespace ScadaApp.Pages
{
    public partial class ProcessVariableDetailPage : TabbedPage
    {
        #region     --- ViewModels ---

        /// <summary>
        /// Null when BindingContext is unset or holds another type, because of the as cast, so
        /// callers must check before use.
        /// </summary>
        protected ProcessVariableDetailPageModel ViewModel =>
            BindingContext as ProcessVariableDetailPageModel;

        #endregion  --- ViewModels ---


        #region     --- Initialization ---

        /// <summary>
        /// Construct a new Process Variable Detail Page with the specified
        /// variable.
        /// </summary>
        /// <param name="title">Page Title</param>
        public ProcessVariableDetailPage(string title)
        {
            // Required
            InitializeComponent();

            // Set after InitializeComponent, so it replaces any title the XAML assigns.
            Title = title;
        }

        /// <summary>
        /// Called when the page appears.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        /// <summary>
        /// Called when the page disappears.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        #endregion  --- Initialization ---


        #region     --- DataTemplates ---

        /// <summary>
        /// Page resources win over application resources for the same key; the casts at each call
        /// site assume the stored type, so a value of another type throws InvalidCastException.
        /// </summary>
        object GetStaticResource(string key) =>
            Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];

        /// <summary>
        /// Each read of this property builds a new DataTemplate, and its factory runs once per row
        /// created, so no row shares labels with another.
        /// </summary>
        DataTemplate LoadDataTemplate => new DataTemplate(() =>
                {
                    // FillAndExpand lets the layout take the full row width, which the Width-based
                    // constraints below depend on.
                    var viewList = new RelativeLayout
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand
                    };

                    #region --- Value ---

                    var lblValue = new Label
                    {
                        HorizontalTextAlignment = TextAlignment.End,
                    };
                    // Path bindings resolve against each row's own item at run time; a misspelled
                    // path shows no text rather than raising an error.
                    lblValue.SetBinding(Label.TextProperty, "Value");
                    lblValue.TextColor = (Color)GetStaticResource("DefaultSecondaryTextColor");

                    #endregion -- Value ---

                    #region --- Unit ---

                    // NoWrap keeps the unit on one line in the narrow column to the right of the
                    // value.
                    var lblUnit = new Label
                    {
                        BackgroundColor = Color.Transparent,
                        LineBreakMode = LineBreakMode.NoWrap,
                    };
                    lblUnit.SetBinding(Label.TextProperty, "Unit");
                    lblUnit.TextColor = (Color)GetStaticResource("DefaultSecondaryTextColor");
                    #endregion  --- Unit ---

                    #region --- Amount and Amount Unit ---
                    var lblAmount = new Label
                    {
                        HorizontalTextAlignment = TextAlignment.End,
                    };
                    lblAmount.SetBinding(Label.TextProperty, "Amount");
                    lblAmount.TextColor = (Color)GetStaticResource("DefaultSecondaryTextColor");

                    var lblAmountUnit = new Label
                    {
                        BackgroundColor = Color.Transparent,
                        LineBreakMode = LineBreakMode.NoWrap,
                    };
                    lblAmountUnit.SetBinding(Label.TextProperty, "AmountUnit");
                    lblAmountUnit.TextColor = (Color)GetStaticResource("DefaultSecondaryTextColor");
                    #endregion  --- Amount and Amount Unit ---

                    #region --- Timestamp ---

                    var lblTimeStamp = new Label();
                    // The raw Timestamp goes through the DateTimeConverter resource before
                    // display, and it uses the primary text color rather than the secondary one.
                    lblTimeStamp.SetBinding(Label.TextProperty, new Binding { Path = "Timestamp", Converter = (IValueConverter)GetStaticResource("DateTimeConverter") });

                    lblTimeStamp.TextColor = (Color)GetStaticResource("DefaultTextColor");

                    #endregion  --- Timestamp ---

                    #region --- IsSynchronized ---

                    var imgNeedsSynchronized = new Image
                    {
                        Source = "needs_synchronization_x16.png",
                        HeightRequest = 12,
                        WidthRequest = 12
                    };
                    // BoolInverter flips IsSynchronized, so the 12x12 icon is visible only while
                    // the item is not synchronized.
                    imgNeedsSynchronized.SetBinding(VisualElement.IsVisibleProperty, new Binding
                    {
                        Path = "IsSynchronized", Converter = (IValueConverter)GetStaticResource("BoolInverter")
                    });

                    #endregion  --- IsSynchronized ---

                    // Two text rows share one grid: timestamp, amount and amount unit sit at Y+4,
                    // value and unit at Y+26.
                    viewList.Children.Add(lblTimeStamp,
                        Constraint.RelativeToParent(parent => parent.X + 16),
                        Constraint.RelativeToParent(parent => parent.Y + 4));
                    // No x constraint is given; the width of Width-72 with right-aligned text ends
                    // the number at 288 in a 360-wide row, leaving 8 points before the unit
                    // column.
                    viewList.Children.Add(lblAmount,
                        null,
                        Constraint.RelativeToParent(parent => parent.Y + 4),
                        Constraint.RelativeToParent(parent => parent.Width - 72));
                    // The unit column starts 64 points from the right edge, at 296 in a 360-wide
                    // row.
                    viewList.Children.Add(lblAmountUnit,
                        Constraint.RelativeToParent(parent => parent.Width - 64),
                        Constraint.RelativeToParent(parent => parent.Y + 4));
                    // Same right-aligned column as the amount, 22 points lower.
                    viewList.Children.Add(lblValue,
                        null,
                        Constraint.RelativeToParent(parent => parent.Y + 26),
                        Constraint.RelativeToParent(parent => parent.Width - 72));
                    viewList.Children.Add(lblUnit,
                        Constraint.RelativeToParent(parent => parent.Width - 64),
                        Constraint.RelativeToParent(parent => parent.Y + 26));
                    // The icon sits 32 points from the right, between the two text rows at Y+8.
                    viewList.Children.Add(imgNeedsSynchronized,
                        Constraint.RelativeToParent(parent => parent.Width - 32),
                        Constraint.RelativeToParent(parent => parent.Y + 8));

                    // A ListView row must be a Cell, so the layout is wrapped in a ViewCell.
                    return new ViewCell
                    {
                        View = viewList
                    };
                }
            );

        #endregion --- DataTemplates ---
    }
}
