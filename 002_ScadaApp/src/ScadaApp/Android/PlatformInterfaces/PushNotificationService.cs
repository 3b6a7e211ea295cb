/*
 * Handles Firebase push messaging: token retrieval and reset run inside Task.Run, so the caller's
 * thread is not held by the Firebase calls. Platform code reports new tokens and incoming
 * notifications through the Invoke methods, which raise the matching event only when a handler is
 * attached.
 */
using System.Threading.Tasks;
using ScadaApp.Services;
using System;
using ScadaApp.Models;
using Firebase.Iid;

namespace ScadaApp.Android.PlatformInterfaces
{
    class PushNotificationService : IPushNotificationService
    {
        public event EventHandler<PushNotification> NotificationReceived;
        public event EventHandler<string> TokenRefreshed;

        public Task ResetTokenAsync()
        {
            return Task.Run(() =>
            {
                // Deleting the instance ID invalidates the current token; a later GetTokenAsync
                // obtains a new one.
                FirebaseInstanceId.Instance.DeleteInstanceId();
            });
        }

        public void InvokeTokenRefreshed(string token)
        {
            TokenRefreshed?.Invoke(this, token); 
        }

        public void InvokeNotificationReceived(PushNotification notification)
        {
            NotificationReceived?.Invoke(this, notification);
        }

        public async Task<string> GetTokenAsync()
        {
            return await Task.Run(() =>
            {
                try
                {
                    string fcmSenderId = "YOUR_FCM_SENDER_ID";
                    string token = FirebaseInstanceId.Instance.GetToken(fcmSenderId, "FCM");
                    return token;
                }
                catch (Exception)
                {
                    // Any failure yields an empty string instead of an exception, so callers have
                    // to check for an empty token.
                    return string.Empty;
                }
            });
        }

        public string Platform => "android@firebase.google.com";
    }
}
