/*
 * Code-behind for a BrowserPage whose controls come from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Browser
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class DashboardPage : BrowserPage
    {
        public DashboardPage()
        {
            InitializeComponent();
        }
    }
}
