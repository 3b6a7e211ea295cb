using ScadaApp.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.UI.Views;
using ScadaApp.Entity.SQLite;
using ScadaApp.ViewModel;
using ScadaApp.Entity;
using Acr.UserDialogs;
using SkiaSharp;
using static ScadaApp.Entity.SQLite.HistDataEntity;
using static ScadaApp.Entity.SQLite.StepMaintEntity;
using static ScadaApp.Entity.SQLite.MaintItemType;
using ScadaApp.Dialog;
using ScadaApp.Helpers.AppInfo;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using ScadaApp.Service;
using ScadaApp.Pages.Maintenance;

namespace ScadaApp.Pages.Maintenance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaintenanceItemDetailPage : ContentPage
    {
        /// <summary>
        /// Code-behind for a page whose layout is declared in XAML and compiled ahead of time, so
        /// markup errors surface at build rather than when the page opens.
        /// </summary>
        public MaintenanceItemDetailPage()
        {
            // Must run first: it builds the declared layout and assigns named elements, which stay
            // null until it returns.
            InitializeComponent();
        }
    }
}
