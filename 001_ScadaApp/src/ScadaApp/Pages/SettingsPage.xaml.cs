/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in XAML.
 */
using Plugin.Logging;
using ScadaApp.Customizations.Extensions;
using ScadaApp.PageModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
	public partial class SettingsPage : ContentPage
	{
		public SettingsPage()
		{
			// Loads the XAML layout, so named controls are null before this call.
			InitializeComponent ();
		}
	}
}
