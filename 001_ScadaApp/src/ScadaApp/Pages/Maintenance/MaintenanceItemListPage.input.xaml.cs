/*
 * Builds a XAML-defined page whose markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Maintenance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaintenanceItemListPage
    {
        public MaintenanceItemListPage()
        {
            // Without this call, the controls declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
