/*
 * Browser page that, each time it appears, passes the script updateTable(true); to its page
 * model's Evaluate method.
 */
using ScadaApp.PageModels.Browser;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Browser
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class MessagelistPage : BrowserPage
    {
        public MessagelistPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var pageModel = this.BindingContext as MessagelistPageModel;
            // This is skipped silently when the binding context is not a MessagelistPageModel.
            pageModel?.Evaluate("updateTable(true);");
        }
    }
}
