/*
 * Builds the three-tab detail page in code, using data bindings instead of XAML.
 */
using Xamarin.Forms;

using ScadaApp.PageModels;

namespace ScadaApp.Pages
{
	public partial class ProcessVariableDetailPage : TabbedPage
	{
		/// <summary>
		/// Tabs two and three both list Values, but only tab two supports pull-to-refresh and item
		/// taps.
		/// </summary>
		private void InitializeComponent()
		{
			this.SetBinding(TitleProperty, nameof(ProcessVariableDetailPageModel.Tag));

			var helpButton = new Button();
			helpButton.SetBinding(Button.CommandProperty, nameof(ProcessVariableDetailPageModel.ShowHelpCommand));

			var idCell = new EntryCell();
			idCell.SetBinding(EntryCell.TextProperty, nameof(ProcessVariableDetailPageModel.Id));

			var typeCell = new EntryCell();
			typeCell.SetBinding(EntryCell.TextProperty, nameof(ProcessVariableDetailPageModel.Type));

			var plantCell = new EntryCell();
			plantCell.SetBinding(EntryCell.TextProperty, nameof(ProcessVariableDetailPageModel.Plant));

			var signalCell = new EntryCell();
			signalCell.SetBinding(EntryCell.TextProperty, nameof(ProcessVariableDetailPageModel.Signal));

			var table = new TableView
			{
				Root = new TableRoot
				{
					new TableSection
					{
						idCell,
						typeCell,
						plantCell,
						signalCell
					}
				}
			};

			var inputButton = new ImageButton();
			inputButton.SetBinding(ImageButton.CommandProperty, nameof(ProcessVariableDetailPageModel.OpenInputPageCommand));

			Children.Add(new ContentPage
			{
				Content = new StackLayout
				{
					Children = { helpButton, table, inputButton }
				}
			});

			var valuesView = new CollectionView
			{
				ItemTemplate = new DataTemplate(() =>
				{
					var label = new Label();
					label.SetBinding(Label.TextProperty, ".");

					var tap = new TapGestureRecognizer();
					tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
						nameof(ProcessVariableDetailPageModel.OpenProcessValueEditPageCommand),
						source: new RelativeSource
						{
							Mode = RelativeSourceMode.FindAncestorBindingContext,
							AncestorType = typeof(ProcessVariableDetailPageModel)
						}));
					tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
					label.GestureRecognizers.Add(tap);

					return label;
				})
			};
			valuesView.SetBinding(ItemsView.ItemsSourceProperty, nameof(ProcessVariableDetailPageModel.Values));

			var refreshView = new RefreshView { Content = valuesView };
			refreshView.SetBinding(RefreshView.CommandProperty, nameof(ProcessVariableDetailPageModel.RefreshValuesCommand));
			refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(ProcessVariableDetailPageModel.IsBusy));

			Children.Add(new ContentPage { Content = refreshView });

			var valuesLayout = new StackLayout();
			valuesLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ProcessVariableDetailPageModel.Values));

			Children.Add(new ContentPage { Content = new ScrollView { Content = valuesLayout } });

			var inputItem = new ToolbarItem();
			inputItem.SetBinding(MenuItem.CommandProperty, nameof(ProcessVariableDetailPageModel.OpenInputPageCommand));
			ToolbarItems.Add(inputItem);
		}
	}
}
