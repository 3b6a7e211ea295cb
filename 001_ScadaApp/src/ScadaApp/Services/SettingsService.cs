/*
 * Stores the app's settings in Xamarin.Essentials Preferences and the password in SecureStorage,
 * and raises PropertyChanged when a setter changes a stored value. Each property reads and writes
 * storage directly, so there is no in-memory copy, and every instance sees the same values.
 * LoginCredentials and ModuleInfo are composite views assembled from several stored entries on
 * each read, and their setters write only the parts that differ. Clear resets the account and
 * module settings after a logout or server switch.
 */
using System;
using System.Runtime.CompilerServices;
using ScadaApp.Models;
using Xamarin.Essentials;

namespace ScadaApp.Services
{
    public class SettingsService : ISettingsService, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Host and PushNotificationMinimumSeverity are not touched here, and Username and Password
        /// are written through their private setters, which raise no notification.
        /// </summary>
        public void Clear()
        {
            Version = null;
            SystemId = Guid.Empty;
            ProjectName = null;
            IsEGemAvailable = false;
            IsDashboardAvailable = false;
            IsPlantExplorerAvailable = false;
            IsPlotterAvailable = false;
            IsVisualizationAvailable = false;
            IsVisuMenuShown = false;
            UserVisuMenuPath = string.Empty;
            PushNotificationEnabled = false;
            LastDisplayedRoute = null;
            SynchronizationDate = null;
            Username = string.Empty;
            Password = string.Empty;
        }

        #region Credentials

        public LoginCredentials LoginCredentials
        {
            // A new object is built on each read, without a host when none is stored.
            get
            {
                if (string.IsNullOrWhiteSpace(Host))
                {
                    return new LoginCredentials(Username, Password);
                }
                else
                {
                    return new LoginCredentials(Username, Password, new Uri(Host));
                }
            }
            set
            {
                // Only differing parts are written, and at most one LoginCredentials notification
                // is raised; a null value clears all three parts.
                bool isModified = false;

                if (this.Username != value?.Username)
                {
                    this.Username = value?.Username;
                    isModified = true;
                }
                if (this.Password != value?.Password)
                {
                    this.Password = value?.Password;
                    isModified = true;
                }
                if (this.Host != value?.Host?.ToString())
                {
                    this.Host = value?.Host?.ToString();
                    isModified = true;
                }

                if (isModified)
                {
                    ChangeProperty();
                }
            }
        }

        private string Username
        {
            get => Preferences.Get(nameof(Username), string.Empty);

            // Stored trimmed, so surrounding spaces never reach the login.
            set => Preferences.Set(nameof(Username), value?.Trim());
        }
        private string Password
        {
            get
            {
                // A password still kept in plain Preferences is moved into SecureStorage on first
                // read and then removed from Preferences.
                if (Preferences.ContainsKey(nameof(Password)))
                {
                    var storedPassword = Preferences.Get(nameof(Password), string.Empty);
                    // SecureStorage calls are blocked on synchronously because property accessors
                    // cannot be async.
                    SecureStorage.SetAsync(nameof(Password), storedPassword ?? string.Empty).GetAwaiter().GetResult();
                    Preferences.Remove(nameof(Password));
                }
                return SecureStorage.GetAsync(nameof(Password)).GetAwaiter().GetResult() ?? string.Empty;
            }

            set
            {
                // Null removes the secure entry, while an empty string is stored as is; either way
                // any plain-text copy is removed.
                if (value == null)
                {
                    SecureStorage.Remove(nameof(Password));
                }
                else
                {
                    SecureStorage.SetAsync(nameof(Password), value).GetAwaiter().GetResult();
                }
                Preferences.Remove(nameof(Password));
            }
        }
        private string Host
        {
            get => Preferences.Get(nameof(Host), string.Empty);

            set => Preferences.Set(nameof(Host), value?.Trim());
        }

        /// <summary>
        /// The demo host can be replaced through the SCADAAPP_DEMO_HOST environment variable.
        /// </summary>
        public static LoginCredentials DemoLoginCredentials => new LoginCredentials(
                username: "demo-user",
                password: "<demo-password>",
                host: new Uri(Environment.GetEnvironmentVariable("SCADAAPP_DEMO_HOST") ?? "https://demo.scada-server.example"));

        #endregion

        #region ModuleInfo
        public ModuleInfo ModuleInfo
        {
            // Built from this instance, so it reflects the flags stored at the time of the read.
            get => new ModuleInfo(this);
            set
            {
                // Each changed flag raises its own notification through its setter, and one
                // ModuleInfo notification follows if any flag changed.
                bool isModified = false;

                if (this.IsEGemAvailable != value.IsEGemAvailable)
                {
                    this.IsEGemAvailable = value.IsEGemAvailable;
                    isModified = true;
                }
                if (this.IsDashboardAvailable != value.IsDashboardAvailable)
                {
                    this.IsDashboardAvailable = value.IsDashboardAvailable;
                    isModified = true;
                }
                if (this.IsPlantExplorerAvailable != value.IsPlantExplorerAvailable)
                {
                    this.IsPlantExplorerAvailable = value.IsPlantExplorerAvailable;
                    isModified = true;
                }
                if (this.IsPlotterAvailable != value.IsPlotterAvailable)
                {
                    this.IsPlotterAvailable = value.IsPlotterAvailable;
                    isModified = true;
                }
                if (this.IsVisualizationAvailable != value.IsVisualizationAvailable)
                {
                    this.IsVisualizationAvailable = value.IsVisualizationAvailable;
                    isModified = true;
                }

                if (isModified)
                {
                    ChangeProperty();
                }
            }
        }

        public DateTime? SynchronizationDate
        {
            get
            {
                var dateString = Preferences.Get(nameof(SynchronizationDate), null);

                // Stored in round-trip "o" format, which DateTime.Parse reads back; no entry means
                // null.
                return dateString == null ? (DateTime?)null : DateTime.Parse(dateString);
            }

            set
            {
                // Compares with the stored value so that writing the same date raises no event.
                if (SynchronizationDate != value)
                {
                    Preferences.Set(nameof(SynchronizationDate), value?.ToString("o"));
                    ChangeProperty();
                }
            }
        }

        public string LastDisplayedRoute
        {
            get => Preferences.Get(nameof(LastDisplayedRoute), null);
            set
            {
                if (LastDisplayedRoute != value)
                {
                    Preferences.Set(nameof(LastDisplayedRoute), value);
                    ChangeProperty();
                }
            }
        }

        public Guid SystemId
        {
            // Kept as text; a missing entry reads as Guid.Empty.
            get => Guid.Parse(Preferences.Get(nameof(SystemId), default(Guid).ToString()));

            set
            {
                if (SystemId != value)
                {
                    Preferences.Set(nameof(SystemId), value.ToString());
                    ChangeProperty();
                }
            }
        }

        public string ProjectName
        {
            // A missing entry reads as "LanreRix", so assigning null does not bring this default
            // back.
            get => Preferences.Get(nameof(ProjectName), "LanreRix");

            set
            {
                if (ProjectName != value)
                {
                    Preferences.Set(nameof(ProjectName), value);
                    ChangeProperty();
                }
            }
        }

        public Version Version
        {
            // A missing entry reads as version 0.0.0.
            get => Version.Parse(Preferences.Get(nameof(Version), "0.0.0"));

            set
            {
                if (Version != value)
                {
                    Preferences.Set(nameof(Version), value?.ToString());
                    ChangeProperty();
                }
            }
        }

        public bool PushNotificationEnabled
        {
            get => Preferences.Get(nameof(PushNotificationEnabled), false);

            set
            {
                if (PushNotificationEnabled != value)
                {
                    Preferences.Set(nameof(PushNotificationEnabled), value);
                    ChangeProperty();
                }
            }
        }

        public int PushNotificationMinimumSeverity
        {
            // Defaults to 800 when the user has never chosen a threshold.
            get => Preferences.Get(nameof(PushNotificationMinimumSeverity), 800);

            set
            {
                if (PushNotificationMinimumSeverity != value)
                {
                    Preferences.Set(nameof(PushNotificationMinimumSeverity), value);
                    ChangeProperty();
                }
            }
        }

        public bool IsEGemAvailable
        {
            get => Preferences.Get(nameof(IsEGemAvailable), false);

            set
            {
                if (IsEGemAvailable != value)
                {
                    Preferences.Set(nameof(IsEGemAvailable), value);
                    ChangeProperty();
                }
            }
        }

        public bool IsVisualizationAvailable
        {
            get => Preferences.Get(nameof(IsVisualizationAvailable), false);

            set
            {
                if (IsVisualizationAvailable != value)
                {
                    Preferences.Set(nameof(IsVisualizationAvailable), value);
                    ChangeProperty();
                }
            }
        }

        public bool IsDashboardAvailable
        {
            get => Preferences.Get(nameof(IsDashboardAvailable), false);

            set
            {
                if (IsDashboardAvailable != value)
                {
                    Preferences.Set(nameof(IsDashboardAvailable), value);
                    ChangeProperty();
                }
            }
        }

        public bool IsPlantExplorerAvailable
        {
            get => Preferences.Get(nameof(IsPlantExplorerAvailable), false);

            set
            {
                if (IsPlantExplorerAvailable != value)
                {
                    Preferences.Set(nameof(IsPlantExplorerAvailable), value);
                    ChangeProperty();
                }
            }
        }

        public bool IsPlotterAvailable
        {
            get => Preferences.Get(nameof(IsPlotterAvailable), false);

            set
            {
                if (IsPlotterAvailable != value)
                {
                    Preferences.Set(nameof(IsPlotterAvailable), value);
                    ChangeProperty();
                }
            }
        }

        public bool IsVisuMenuShown
        {
            get => Preferences.Get(nameof(IsVisuMenuShown), false);

            set
            {
                if (IsVisuMenuShown != value)
                {
                    Preferences.Set(nameof(IsVisuMenuShown), value);
                    ChangeProperty();
                }
            }
        }

        public string UserVisuMenuPath
        {
            get => Preferences.Get(nameof(UserVisuMenuPath), string.Empty);

            set
            {
                if (UserVisuMenuPath != value)
                {
                    Preferences.Set(nameof(UserVisuMenuPath), value);
                    ChangeProperty();
                }
            }
        }
        #endregion

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills in the calling property, so the composite setters notify under
        /// their own names.
        /// </summary>
        private void ChangeProperty([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public const int ArchiveValueCount_Months = 24;
        public const int ArchiveValueCount_Days = 30;
        public const int ArchiveValueCount_Hours = 24;
        public const int ArchiveValueCount_Raw = 20;
    }
}
