/*
 * Code-behind for a XAML content page whose markup is compiled at build time rather than parsed at
 * run time.
 */
using ScadaApp.PageModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.ViewModels;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using ScadaApp.Converters;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProcessVariableListBasePage : ContentPage
    {
        /// <summary>
        /// Being internal, the page can be created only from code in the same assembly.
        /// </summary>
        internal ProcessVariableListBasePage()
        {
            // Builds the controls declared in the XAML; they are unset until this runs.
            InitializeComponent();
        }
    }
}
