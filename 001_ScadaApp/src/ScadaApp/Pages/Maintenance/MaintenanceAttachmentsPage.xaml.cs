/*
 * Xamarin.Forms page code-behind that only builds its compiled XAML layout.
 */
using ScadaApp.PageModels;
using ScadaApp.PageModels.Maintenance;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Maintenance;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MaintenanceAttachmentsPage : ContentPage
{
    public MaintenanceAttachmentsPage()
    {
        // Without this call the controls declared in XAML are never created.
        InitializeComponent();
    }
}
