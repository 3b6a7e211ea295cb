/*
 * Sets up the application: it builds the UI, sets up logging through the service locator and
 * starts App Center analytics and crash reporting. On start it loads the saved connection settings
 * to choose the first page. With no saved settings, or when authentication fails or grants neither
 * the Admin nor the CanViewPV right, the user gets the server info page. With CanViewPV the main
 * page opens on the PV table. Each time the app sleeps, the file system cache is cleared.
 */
using FcWebService;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Logging;
using Plugin.Logging;
using ScadaApp.Controls;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Factories;
using ScadaApp.Idioms;
using ScadaApp.Models;
using ScadaApp.Models.Core;
using ScadaApp.Pages;
using ScadaApp.PageSettings;
using ScadaApp.Resources.I18n;
using ScadaApp.Services;
using ScadaApp.Services.Converters;
using System;
using System.Resources;
using System.Xml.Serialization;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ScadaApp
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // Logging is set up on the factory before the first logger is made from it, so the
            // start message goes through the set-up logging.
            var loggerFactory = ServiceLocator.Current.GetInstance<ILoggerFactory>();
            loggerFactory.AddLogging();
            loggerFactory.CreateLogger<App>().LogInformation("app start");

            AppCenter.Start("<app-center-secret>", typeof(Analytics), typeof(Crashes));
        }

        protected override async void OnStart()
        {
            // Handle when your app starts
            ConnectionSettings connSettings = await ServerUnitViewModel.Load();

            // A null result means no connection has been saved yet, so the authentication check is
            // skipped.
            if (connSettings == null)
            {
                MainPage = new CustomNavigationBarPage(new ServerInfoPage());
            }
            else
            {
                // Authentication is checked again on every start. A null result sends the user
                // to server setup.
                AuthenticationResult auth = await connSettings.IsValidAuthentication2();

                // HasFlag shows that UserRights is a flags value, while Admin is compared for
                // equality, so it matches only when it is the whole value.
                if (auth != null && (auth.AccessLevel == Models.Access.UserRights.Admin ||
                    auth.AccessLevel.HasFlag(Models.Access.UserRights.CanViewPV)))
                {
                    if (auth.AccessLevel.HasFlag(Models.Access.UserRights.CanViewPV))
                        MainPage = new CustomNavigationBarPage(new MainPage(DatabaseCatalog.PVTABLE));
                }
                else
                {
                    MainPage = new CustomNavigationBarPage(new ServerInfoPage());
                }
            }

        }

        protected override void OnSleep()
        {
            var filesystemService = ServiceLocator.Current.GetInstance<IFileSystemService>();
            // Cached files are deleted every time the app goes to the background, not only when it
            // closes.
            filesystemService.CleanCache();
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
