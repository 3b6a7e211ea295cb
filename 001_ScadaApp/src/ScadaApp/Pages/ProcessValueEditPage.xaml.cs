/*
 * Xamarin.Forms page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProcessValueEditPage : ContentPage
    {
        public ProcessValueEditPage()
        {
            // Builds the XAML-defined controls before the page is used.
            InitializeComponent();
        }
    }
}
