/*
 * A Xamarin.Forms page with no logic of its own; its layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Maintenance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaintenanceItemDetailPage : ContentPage
    {
        public MaintenanceItemDetailPage()
        {
            // Builds the controls declared in XAML, so named elements are null until this call
            // runs.
            InitializeComponent();
        }
    }
}
