/*
 * Xamarin.Forms page that only loads its build-compiled XAML markup.
 */
using ScadaApp.PageModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartPage : ContentPage
    {
        public StartPage()
        {
            // Creates the XAML-declared controls.
            InitializeComponent();
        }
    }
}
