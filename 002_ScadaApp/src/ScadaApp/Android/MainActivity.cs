/*
 * The Android launcher activity: it starts logging, registers notification channels, initializes
 * the UI and platform libraries and Firebase, then builds the shared App and loads it. The App
 * receives a push notification service, also kept on this activity, and a local notification
 * service bound to this activity. The static Current points at the most recently created instance.
 * The App raises orientation requests through an event, and this activity turns them into Android
 * screen orientations. Unhandled and unobserved exceptions are logged only.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Firebase;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Orientation = ScadaApp.PageModels.Orientation;
using Permission = Android.Content.PM.Permission;

namespace ScadaApp.Android
{
    [Activity(Label = "scadaApp", Icon = "@drawable/icon_x64", Theme = "@style/MainTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleInstance, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MainActivity : FormsAppCompatActivity
    {
        internal static MainActivity Current { get; private set; }
        internal PlatformInterfaces.PushNotificationService PushNotificationService { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            Plugin.Logging.Logging.Init("scadaApp");

            // On API 24 and later, the VM policy is replaced with one built from an empty builder.
            // Any failure is ignored so that startup continues.
            if ((int) Build.VERSION.SdkInt >= 24)
            {
                try
                {
                    StrictMode.SetVmPolicy(new StrictMode.VmPolicy.Builder().Build());
                }
                catch (Exception)
                {
                }
            }

            // This is reassigned on every OnCreate, so it always refers to the last activity that
            // was created.
            Current = this;
            // FormsAppCompatActivity reads these layouts during base.OnCreate, so they must be set
            // before that call.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // This runs before base.OnCreate. It does nothing below API 26.
            CreateNotificationChannels();

            base.OnCreate(bundle);

            // All three libraries are initialized before App is constructed below, so App's
            // constructor can depend on them.
            Xamarin.Essentials.Platform.Init(this, bundle);
            Forms.Init(this, bundle);
            UserDialogs.Init(this);

            FirebaseApp.InitializeApp(this);

            // From API 21, this lets the window draw its own status and navigation bar
            // backgrounds.
            if ((int) Build.VERSION.SdkInt >= 21)
            {
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            }

            //
            // Unhandled last level exception handlers
            //
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            // Both handlers only log. The unobserved-task handler never calls SetObserved.
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;

            // Because of the `as` cast, this is null if the service is not a NotificationManager.
            // It is passed on unchecked.
            var notificationManager = GetSystemService(Context.NotificationService) as NotificationManager;
            PushNotificationService = new PlatformInterfaces.PushNotificationService();
            var app = new App(PushNotificationService, new PlatformInterfaces.LocalNotificationService(this, notificationManager));

            app.DeviceOrientationRequested += OnDeviceOrientationRequested;

            LoadApplication(app);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
            [GeneratedEnum] Permission[] grantResults)
        {
            // The result is forwarded to Xamarin.Essentials first, so that its pending permission
            // requests complete, and then to the base activity.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        private void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            Plugin.Logging.Logging.Error(nameof(TaskScheduler.UnobservedTaskException), e.Exception);
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be a non-Exception object, in which case null is logged.
            Plugin.Logging.Logging.Error(nameof(AppDomain.UnhandledException), e.ExceptionObject as Exception);
        }

        private void CreateNotificationChannels()
        {
            // Notification channels exist only from API 26 (Oreo), so older versions skip
            // creation.
            if ((int) Build.VERSION.SdkInt < 26)
            {
                return;
            }

            CreateAlertChannel();
            CreateGenericChannel();
        }

        private void CreateAlertChannel()
        {
            var notificationManager = GetSystemService(Context.NotificationService) as NotificationManager;
            // An existing channel is left as it is, so the settings below take effect only when
            // the channel is first created.
            if (notificationManager.NotificationChannels.Any(it => it.Id == "alert"))
            {
                return;
            }

            // Maximum importance, a badge, Do Not Disturb bypass, and a pattern that waits 500 ms
            // and then vibrates for 500 ms.
            var channel = new NotificationChannel("alert", ScadaApp.Resources.StringResources.Android_PushNotifications_AlertChannel_Name, NotificationImportance.Max)
            {
                Description = ScadaApp.Resources.StringResources.Android_PushNotifications_AlertChannel_Description
            };
            channel.SetShowBadge(true);
            channel.SetBypassDnd(true);
            channel.SetVibrationPattern(new long[] {500, 500});

            notificationManager.CreateNotificationChannel(channel);
        }

        private void CreateGenericChannel()
        {
            var notificationManager = GetSystemService(Context.NotificationService) as NotificationManager;
            if (notificationManager.NotificationChannels.Any(it => it.Id == "generic"))
            {
                return;
            }

            // Default importance, with a badge, and Do Not Disturb is respected.
            var channel = new NotificationChannel("generic", ScadaApp.Resources.StringResources.Android_PushNotifications_GenericChannel_Name, NotificationImportance.Default)
            {
                Description = ScadaApp.Resources.StringResources.Android_PushNotifications_GenericChannel_Description
            };
            channel.SetShowBadge(true);
            channel.SetBypassDnd(false);
            
            notificationManager.CreateNotificationChannel(channel);
        }

        protected override void OnStop()
        {
            // Each time the activity stops, WebViewRenderer's cached controls are cleared before
            // base handling runs.
            WebViewRenderer.ClearCachedControls();
            base.OnStop();
        }

        private void OnDeviceOrientationRequested(object sender, Orientation Orientation)
        {
            // Portrait maps to Sensor, which follows the sensor instead of locking to portrait.
            // Both landscape values map to SensorLandscape, so left and right are not told apart.
            // Any other value leaves the orientation unchanged.
            switch (Orientation)
            {
                default:
                    return;

                case Orientation.Portrait:
                    RequestedOrientation = ScreenOrientation.Sensor;
                    return;

                case Orientation.LandscapeL:
                    RequestedOrientation = ScreenOrientation.SensorLandscape;
                    return;

                case Orientation.LandscapeR:
                    RequestedOrientation = ScreenOrientation.SensorLandscape;
                    return;
            }
        }
    }
}
