/*
 * Builds in code the layout of a tabbed detail page for one process variable, bound to the page
 * model passed to the constructor. InitializeComponent binds the title, turns on page-model auto
 * wiring, adds a help toolbar item and creates two tabs. The first tab is a form table of the
 * variable's properties. The second is a pull-to-refresh list of its values with a label for an
 * empty list. Every control binds by property or command name to the binding context, so those
 * names must match members of the page model. Texts come from translation keys, and colours and
 * converters from application resources.
 */
using Plugin.Logging;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.PageModels;
using ScadaApp.ViewModels;
using System;
using System.Linq;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProcessVariableDetailPage : TabbedPage
    {
        public ProcessVariableDetailPage(ProcessVariableDetailPageModel viewModel)
        {
            InitializeComponent();

            // All bindings above are declared by path only and resolve against this page model
            // once it becomes the binding context.
            BindingContext = viewModel;
        }

        /// <summary>
        /// On Android the help item goes to the overflow menu (Secondary); on other platforms it
        /// stays on the toolbar. The property tab is added first, so it is the first tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetBinding(TitleProperty, "Tag");
            SetValue(PageModelFactory.AutoWirePageModelProperty, true);

            var helpToolbarItem = new ToolbarItem
            {
                Name = Translate("Common_HelpToolbarButton_Name"),
                IconImageSource = "help_x16.png",
                Priority = 9999,
                Order = Device.RuntimePlatform == Device.Android ? ToolbarItemOrder.Secondary : ToolbarItemOrder.Default
            };
            helpToolbarItem.SetBinding(MenuItem.CommandProperty, "ShowHelpCommand");
            ToolbarItems.Add(helpToolbarItem);

            Children.Add(CreatePropertyPage());
            Children.Add(CreateValuePage());
        }

        /// <summary>
        /// Each property cell shows a translated label, with the bound page-model property as its
        /// detail text.
        /// </summary>
        private ContentPage CreatePropertyPage()
        {
            var section = new TableSection(Translate("ProcessVariableDetailPage_PropertySection_Title"))
            {
                TextColor = FindResource<Color>("PcsBlueColor")
            };
            section.Add(CreatePropertyCell("ProcessVariableDetailPage_Id_Label", "Id"));
            section.Add(CreatePropertyCell("ProcessVariableDetailPage_Type_Label", "Type"));
            section.Add(CreatePropertyCell("ProcessVariableDetailPage_Plant_Label", "Plant"));
            section.Add(CreatePropertyCell("ProcessVariableDetailPage_Signal_Label", "Signal"));

            var tableView = new TableView
            {
                Intent = TableIntent.Form,
                HasUnevenRows = true,
                Root = new TableRoot { section }
            };
            // With SizeProportional the width and height of 1 mean the full layout size, while the
            // 0,0 position stays absolute.
            AbsoluteLayout.SetLayoutBounds(tableView, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(tableView, AbsoluteLayoutFlags.SizeProportional);

            var layout = new AbsoluteLayout();
            layout.Children.Add(tableView);
            // The button is added after the table so that it draws on top of it.
            layout.Children.Add(CreateAddButton());

            return new ContentPage
            {
                Title = Translate("ProcessVariableDetailPage_PropertySection_Title"),
                Content = layout
            };
        }

        /// <summary>
        /// Taps on list items run OpenProcessValueEditPageCommand, with the event args passed
        /// through the ItemTappedEventArgsConverter resource.
        /// </summary>
        private ContentPage CreateValuePage()
        {
            var itemTappedBehavior = new EventToCommandBehavior
            {
                EventName = "ItemTapped",
                EventArgsConverter = FindResource<IValueConverter>("ItemTappedEventArgsConverter")
            };
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "OpenProcessValueEditPageCommand");

            var valueList = new ListView
            {
                IsPullToRefreshEnabled = true,
                RowHeight = 48,
                SelectionMode = ListViewSelectionMode.None,
                ItemTemplate = LoadDataTemplate,
                Footer = new BoxView { HeightRequest = 80 }
            };
            valueList.SetBinding(ListView.ItemsSourceProperty, "Values");
            valueList.SetBinding(ListView.RefreshCommandProperty, "RefreshValuesCommand");
            // OneWay: the refresh spinner follows IsBusy, but the list's own refreshing state is
            // never written back to the page model.
            valueList.SetBinding(ListView.IsRefreshingProperty, "IsBusy", BindingMode.OneWay);
            valueList.Behaviors.Add(itemTappedBehavior);
            AbsoluteLayout.SetLayoutFlags(valueList, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(valueList, new Rectangle(0, 0, 1, 1));

            var noValuesLabel = new Label
            {
                Text = Translate("ProcessVariableDetailPage_NoValuesLabel_Text"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            AbsoluteLayout.SetLayoutFlags(noValuesLabel, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(noValuesLabel, new Rectangle(0, 0, 1, 1));
            // Visibility follows Values through the ListIsNullOrEmptyConverter resource. The label
            // is added after the list, so it draws over it.
            noValuesLabel.SetBinding(VisualElement.IsVisibleProperty, "Values",
                converter: FindResource<IValueConverter>("ListIsNullOrEmptyConverter"));

            var layout = new AbsoluteLayout();
            layout.Children.Add(valueList);
            layout.Children.Add(noValuesLabel);
            layout.Children.Add(CreateAddButton());

            return new ContentPage
            {
                Title = Translate("ProcessVariableDetailPage_ValueSection_Title"),
                Content = layout
            };
        }

        /// <summary>
        /// labelKey is a translation key for the cell text; path is the page-model property shown
        /// as the detail.
        /// </summary>
        private static TextCell CreatePropertyCell(string labelKey, string path)
        {
            var cell = new TextCell
            {
                Text = Translate(labelKey),
                TextColor = FindResource<Color>("DefaultTextColor"),
                DetailColor = FindResource<Color>("DefaultSecondaryTextColor")
            };
            cell.SetBinding(TextCell.DetailProperty, path);
            return cell;
        }

        /// <summary>
        /// A new button is made on each call because a view can have only one parent, so each tab
        /// gets its own. PositionProportional with 1,1 puts the button at the bottom-right corner
        /// while its 80x80 size stays absolute.
        /// </summary>
        private static Button CreateAddButton()
        {
            var button = new Button
            {
                ImageSource = "add_x16.png",
                Margin = new Thickness(16),
                CornerRadius = 24
            };
            button.SetBinding(Button.CommandProperty, "OpenInputPageCommand");
            AbsoluteLayout.SetLayoutBounds(button, new Rectangle(1, 1, 80, 80));
            AbsoluteLayout.SetLayoutFlags(button, AbsoluteLayoutFlags.PositionProportional);
            return button;
        }

        private static string Translate(string resourceKey)
        {
            var extension = new TranslateExtension { ResourceKey = resourceKey };
            // ProvideValue gets a null service provider, so the lookup depends only on
            // ResourceKey.
            return (string)((IMarkupExtension)extension).ProvideValue(null);
        }

        private static T FindResource<T>(string key)
        {
            // A missing key or a value of another type makes the indexer or the cast throw.
            return (T)Application.Current.Resources[key];
        }
    }
}
