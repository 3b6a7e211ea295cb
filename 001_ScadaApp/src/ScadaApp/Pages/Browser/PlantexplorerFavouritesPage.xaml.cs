/*
 * A PlantexplorerPage subclass whose only addition is the layout compiled from its own XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Browser
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class PlantexplorerFavouritesPage : PlantexplorerPage
    {
        public PlantexplorerFavouritesPage()
        {
            InitializeComponent();
        }
    }
}
