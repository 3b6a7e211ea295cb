/*
 * Code-behind for a Xamarin.Forms content page whose layout and controls come entirely from its
 * paired XAML markup.
 */
namespace ScadaApp.Pages.Maintenance {
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class MaintenanceItemAcknowledgePage : Xamarin.Forms.ContentPage {
        public MaintenanceItemAcknowledgePage() {
            // Loads the XAML-declared controls; any named elements stay null until this call
            // completes.
            this.InitializeComponent();
        }
    }
}
