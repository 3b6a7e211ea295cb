using ScadaApp.PageModels.Browser;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Browser
{
    /// <summary>
    /// The plantexplorer page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlantexplorerPage : BrowserPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlantexplorerPage"/> class.
        /// </summary>
        public PlantexplorerPage()
            : base()
        {
            // Builds the XAML-declared title, icon and page-model wiring, so nothing set before
            // this call survives it.
            InitializeComponent();
        }
    }
}
