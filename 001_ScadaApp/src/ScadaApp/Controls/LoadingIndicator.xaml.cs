/*
 * Code-behind for a XAML content view; its constructor only loads the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Controls
{
    public partial class LoadingIndicator : ContentView
    {
        public LoadingIndicator()
        {
            InitializeComponent();
        }
    }
}
