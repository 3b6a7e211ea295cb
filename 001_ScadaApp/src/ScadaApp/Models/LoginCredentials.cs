using System;

namespace ScadaApp.Models
{
    /// <summary>
    /// Provides a model of login credentials to connect to a LanreRix server
    /// </summary>
    public class LoginCredentials : BaseModel
    {
        /// <summary>
        /// Constructs new <see cref="LoginCredentials"/>
        /// </summary>
        public LoginCredentials(string username, string password)
            : this(username, password, null)
        { }

        private string _username = String.Empty;
        private string _password = String.Empty;

        /// <summary>
        /// Constructs new <see cref="LoginCredentials"/>
        /// </summary>
        public LoginCredentials(string username, string password, Uri host)
        {
            // Null is rejected but an empty string is accepted, so AreComplete can still be false
            // after construction.
            Username = username ?? throw new ArgumentNullException(nameof(username));
            Password = password ?? throw new ArgumentNullException(nameof(password));
            // Host may be null, which the two-argument constructor always passes.
            Host = host;
        }

        /// <summary>
        /// Clears the <see cref="Password"/> property
        /// </summary>
        public void ClearPassword()
        {
            // Only the password is cleared, leaving username and host so AreEmpty stays false and
            // the login can be refilled.
            Password = String.Empty;
        }

        /// <summary>
        /// Username to login to the LanreRix server.
        /// </summary>
        public string Username
        {
            get => _username;
            private set => SetProperty(ref _username, value);
        }

        /// <summary>
        /// Password to login to the LanreRix server.
        /// </summary>
        public string Password
        {
            get => _password;
            private set => SetProperty(ref _password, value);
        }

        /// <summary>
        /// LanreRix server to connect to.
        /// </summary>
        public Uri Host
        {
            get => _host;
            private set => SetProperty(ref _host, value);
        }

        private Uri _host;

        /// <summary>
        /// Returns <c>true</c> if username, password and host are provided.
        /// </summary>
        public bool AreComplete
            => !String.IsNullOrEmpty(Username)
            && !String.IsNullOrEmpty(Password)
            && Host != null;

        /// <summary>
        /// Returns <c>true</c> if no username, password or host are provided.
        /// </summary>
        public bool AreEmpty
            => String.IsNullOrEmpty(Username)
            && String.IsNullOrEmpty(Password)
            && Host == null;
    }
}
