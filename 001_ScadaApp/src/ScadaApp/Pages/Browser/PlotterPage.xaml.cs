using ScadaApp.PageModels.Browser;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Browser
{
    /// <summary>
    /// The plotter page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlotterPage : BrowserPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlotterPage"/> class.
        /// </summary>
        public PlotterPage()
        {
            // Loads the XAML, which sets the translated title and icon and auto-wires the page
            // model.
            InitializeComponent();
        }
    }
}
