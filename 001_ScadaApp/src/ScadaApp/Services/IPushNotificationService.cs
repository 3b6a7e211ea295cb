using FcWebService;
using ScadaApp.Models;
using System;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    /// <summary>Platform-specific implementation to support FCM for Android and APNs for iOS</summary>
    public interface IPushNotificationService
    {
        /// <summary>
        /// Names the platform that issues the token.
        /// </summary>
        string Platform { get; }
        /// <summary>
        /// The token registers the device with the server for push messages.
        /// </summary>
        Task<string> GetTokenAsync();
        Task ResetTokenAsync();

        event EventHandler<ScadaApp.Models.PushNotification> NotificationReceived;
        /// <summary>
        /// Raised when the platform issues a new token, which then has to be registered again.
        /// </summary>
        event EventHandler<string> TokenRefreshed;
    }
}
