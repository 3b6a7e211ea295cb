/*
 * Builds the XAML-defined search page and makes tapping RecursiveSwitch flip its On value.
 */
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Maintenance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaintenanceItemSearchPage : ContentPage
	{
		public MaintenanceItemSearchPage ()
		{
			InitializeComponent();
            // Must follow InitializeComponent, which assigns RecursiveSwitch; each tap inverts On.
            RecursiveSwitch.Tapped += (sender, args) => RecursiveSwitch.On = !RecursiveSwitch.On;
		}
	}
}
