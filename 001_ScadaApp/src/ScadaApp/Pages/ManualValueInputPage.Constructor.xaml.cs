/*
 * Partial Xamarin.Forms page whose parameterless constructor builds the page from its XAML markup,
 * compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ScadaApp.PageModels;
using ScadaApp.Controls;
using ScadaApp.ViewCells;
using ScadaApp.Localization;
using ScadaApp.Constants;
using ScadaApp.Modeling;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManualValueInputPage : ContentPage
    {
	    #region [Konstruktor]
        public ManualValueInputPage()
        {
			// Loads the XAML content; elements named in the markup stay null until this call runs.
			InitializeComponent();
        }
        #endregion
    }
}
