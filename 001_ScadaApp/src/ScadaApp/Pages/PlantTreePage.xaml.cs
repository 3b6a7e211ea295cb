/*
 * Code-behind for a TreePage subclass that only loads its compiled XAML layout.
 */
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlantTreePage : TreePage
    {
        public PlantTreePage()
        {
            InitializeComponent();
        }
    }
}
