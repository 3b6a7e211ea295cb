/*
 * Code-behind for another BrowserPage; its constructor only builds the controls declared in its
 * build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Browser
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class EGemDashboardPage : BrowserPage
    {
        public EGemDashboardPage()
        {
            InitializeComponent();
        }
    }
}
