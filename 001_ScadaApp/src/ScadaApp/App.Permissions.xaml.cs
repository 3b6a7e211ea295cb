using Xamarin.Forms;

using Acr.UserDialogs;

using ScadaApp.Services.Navigation;
using ScadaApp.Services.Network;
using ScadaApp.Services.Storage;

using SkiaSharp;

using Xamarin.Forms.Xaml;

using Xamarin.Essentials;

using ScadaApp.Pages;
using static Xamarin.Essentials.Permissions;
using ScadaApp.Services.Commands;
using ScadaApp.Services.Repository;

namespace ScadaApp
{
    public partial class App : Application
    {
        #region     --- Constructor ---

        public App()
        {
            // Required by Xamarin.Forms.Xaml (compiled XAML)
            InitializeComponent();
        }

        #endregion  --- Constructor ---


        #region     --- Overrides ---

        /// <summary>
        /// Called when the application is started.
        /// </summary>
        protected override void OnStart()
        {
            // Runs before AppCenterUtils.Initialize, so the permission check happens first on
            // every start.
            ValidateStartPermissions();

            AppCenterUtils.Initialize();
        }

        /// <summary>
        /// Called when the application goes to the background.
        /// </summary>
        protected override void OnSleep()
        {
        }

        /// <summary>
        /// Called when the application returns to the foreground.
        /// </summary>
        protected override void OnResume()
        {
            // Runs on every return to the foreground, not only at start, so CommandManager is set
            // up again each time.
            CommandManager.Current.Initialize();

            DiagnosticsUtils.LogInfo("Connection status:  " + NetworkService.Current.IsConnected);
        }

        #endregion  --- Overrides ---


        #region     --- Resource Loading ---

        /// <summary>
        /// Constructing MainPage is what loads its resources; the page itself is never shown or
        /// kept.
        /// </summary>
        public static void LoadResources()
        {
            var page = new MainPage();

            DiagnosticsUtils.LogInfo("App.Current.Resources: " + Current.Resources);
        }

        #endregion  --- Resource Loading ---

    }
}
