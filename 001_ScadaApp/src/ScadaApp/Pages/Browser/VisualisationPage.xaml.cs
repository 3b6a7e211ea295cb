using ScadaApp.PageModels.Browser;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Browser
{
    /// <summary>
    /// The visualisation page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VisualisationPage : BrowserPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisualisationPage"/> class.
        /// </summary>
        public VisualisationPage()
        {
            // The toolbar button's command binding resolves against the page model attached by
            // auto-wiring during this call.
            InitializeComponent();
        }
    }
}
