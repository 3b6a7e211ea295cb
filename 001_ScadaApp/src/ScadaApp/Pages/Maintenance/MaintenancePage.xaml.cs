/*
 * Xamarin.Forms content page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Maintenance
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class MaintenancePage : ContentPage
  {
    public MaintenancePage()
    {
      // Loads the controls declared in the page's XAML.
      this.InitializeComponent();
    }
  }
}
