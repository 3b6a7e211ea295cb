/*
 * Xamarin.Forms page code-behind whose XAML layout is compiled at build time.
 */
using ScadaApp.PageModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProcessVariableSearchPage : ContentPage
	{
		public ProcessVariableSearchPage()
		{
			// Builds the controls declared in the XAML.
			InitializeComponent();
		}
	}
}
