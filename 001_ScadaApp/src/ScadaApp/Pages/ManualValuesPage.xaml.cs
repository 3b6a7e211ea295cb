/*
 * Code-behind for a tabbed page whose tabs come from XAML compiled at build time.
 */
using Xamarin.Forms;

using ScadaApp.Models.Core;
using ScadaApp.PageModels;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
 	public partial class ManualValuesPage : TabbedPage
	{
		public ManualValuesPage ()
		{
			// Without this call, the tabs declared in XAML are never created.
			InitializeComponent ();
		}
	}
}
