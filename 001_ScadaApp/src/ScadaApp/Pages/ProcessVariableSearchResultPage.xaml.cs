/*
 * Code-behind for a Xamarin.Forms page, compiled from XAML, deriving from
 * ProcessVariableListBasePage.
 */
using ScadaApp.PageModels;

namespace ScadaApp.Pages
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ProcessVariableSearchResultPage : ProcessVariableListBasePage
    {
        public ProcessVariableSearchResultPage()
        {
            // Builds the controls declared in the page's XAML, which are unset until this call
            // runs.
            InitializeComponent();
        }
    }
}
