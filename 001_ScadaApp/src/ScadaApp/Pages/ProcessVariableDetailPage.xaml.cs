/*
 * Code-behind for a tabbed page whose layout comes from its XAML file, compiled at build time.
 */
using ScadaApp.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Pages\\ProcessVariableDetailPage.xaml")]
    public partial class ProcessVariableDetailPage : TabbedPage
    {
        public ProcessVariableDetailPage()
        {
            // Builds the tabs and controls declared in the XAML; named elements are unset until
            // this runs.
            InitializeComponent();
        }
    }
}
