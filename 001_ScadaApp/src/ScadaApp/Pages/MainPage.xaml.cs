/*
 * Defines the app's Shell-based main page, whose layout comes from XAML compiled at build time.
 */
using ScadaApp.Services;
using ScadaApp.Pages;
using ScadaApp.Pages.Browser;
using ScadaApp.Pages.Maintenance;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : Shell
    {
        public MainPage()
        {
            // Builds the page's content from the XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
