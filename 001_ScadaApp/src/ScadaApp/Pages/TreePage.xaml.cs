/*
 * Builds the plant tree page and sets how each tree node gets its label, folder icon, click
 * command and expand behaviour.
 */
using ScadaApp.Controls;
using ScadaApp.PageModels;
using ScadaApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TreePage : ContentPage
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public TreePage()
		{
			InitializeComponent();

			var pageModel = BindingContext as TreePageModel;
			// Bindings resolve against each node's own data item, but the click command comes from
			// the page model captured once here.
			_plantTreeView.Binder = (viewNode) =>
			{
				viewNode.SetBinding(TreeView.Node.TextProperty, "Name");
				viewNode.IconSource = ImageSource.FromFile("folder_x32.png");
				viewNode.OnNodeClickedCommand = pageModel.OnSubTreePressedCommand;
				viewNode.SetBinding(TreeView.Node.OnExpandNodeProperty, "ExpandPlantTreeNodeCommand");
				viewNode.SetBinding(TreeView.Node.IsExpandedProperty, "IsExpanded");
			};
		}
	}
}
