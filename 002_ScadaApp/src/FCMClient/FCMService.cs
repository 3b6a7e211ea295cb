/*
 * Receives Firebase Cloud Messaging callbacks on Android and routes them into the app. A new
 * registration token is handed to the push notification service of the current main activity. An
 * incoming message goes the same way while that activity exists, wrapped as a PushNotification
 * with its title, body and data map. Without an activity, only message-archive payloads are
 * handled: they are turned into a message object and shown through a local notification. Every
 * handler logs and swallows its exceptions, so a malformed payload does not escape the service
 * callback.
 */
using System;
using Android.App;
using Firebase.Iid;
using Plugin.Logging;
using Firebase.Messaging;
using ScadaApp.Android.PlatformInterfaces;
using RemoteMessage = Firebase.Messaging.RemoteMessage;
using ScadaApp.Models;

namespace FCMClient
{
    /// <summary>
    /// Registered for the instance-ID intent. When no main activity or push service is alive, the
    /// new token is not kept anywhere here and is dropped.
    /// </summary>
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class ScadaAppFirebaseIIDService : FirebaseMessagingService
    {
        public override void OnNewToken(string token)
        {
            try
            {
                // Push-Notification
                if (ScadaApp.Android.MainActivity.Current != null && ScadaApp.Android.MainActivity.Current.PushNotificationService != null)
                    ScadaApp.Android.MainActivity.Current.PushNotificationService.InvokeTokenRefreshed(token);
            }
            catch (Exception ex)
            {
                Logging.Error("OnTokenRefresh", ex);
            }
        }
    }


    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class ScadaAppFirebaseMessagingService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage message)
        {
            try
            {
                if (ScadaApp.Android.MainActivity.Current != null)
                {
                    // Data-only messages carry no notification block, so this can be null. The
                    // null-conditional reads then pass a null title and body.
                    var notification = message.GetNotification();
                    // The data map is copied into a new dictionary before it is handed on, so the
                    // receiver does not hold the payload's own map.
                    ScadaApp.Android.MainActivity.Current.PushNotificationService.InvokeNotificationReceived(new PushNotification(notification?.Title, notification?.Body, new System.Collections.Generic.Dictionary<string, string>(message.Data)));
                }
                else
                {
                    // With no activity running, only payloads whose moduleName is MessageArchive
                    // produce a notification; anything else is ignored. The key is read with the
                    // indexer directly, so it has to be present.
                    if (message.Data["moduleName"] != "MessageArchive")
                        return;

                    // A fresh local notification helper is built for each message from this
                    // service context and the system notification manager.
                    LocalNotificationService localNotificationService = new LocalNotificationService(this, GetSystemService(NotificationService) as NotificationManager);
                    localNotificationService.ShowOrUpdate(Convert(message));
                }
            }
            catch (Exception ex)
            {
                Logging.Error("OnMessageReceived", ex);
            }
        }

        // Rebuilds a message-archive entry from the flat string map of the push payload. ackDate,
        // ackGranted, both colours, ackState, timestamp, direction and directionText are parsed
        // strictly, so a missing or malformed one throws and OnMessageReceived only logs it.
        // Optional text fields become null when absent, and relatedMessageID becomes a nullable
        // long only if present. Enum.Parse is case-sensitive here, so ackState must match an
        // AcknowledgeStates member name exactly or be its numeric value.
        private static FcWebService.Message Convert(RemoteMessage notification)
        {
            long id = -1;
            long pEID = -1;

            int severity = 0;

            // id, peid and severity are parsed leniently: a malformed value does not throw, unlike
            // the fields parsed in the initializer below.
            long.TryParse(notification.Data["id"], out id);
            long.TryParse(notification.Data["peid"], out pEID);
            int.TryParse(notification.Data["severity"], out severity);


            var message = new FcWebService.Message
            {
                AckDate = DateTimeOffset.Parse(notification.Data["ackDate"]),
                AckGranted = bool.Parse(notification.Data["ackGranted"]),
                TextColor = new FcWebService.Color { value = long.Parse(notification.Data["textColor"]) },
                BackgroundColor = new FcWebService.Color { value = long.Parse(notification.Data["backgroundColor"]) },
                AckState = (FcWebService.AcknowledgeStates)Enum.Parse(typeof(FcWebService.AcknowledgeStates), notification.Data["ackState"]),
                Timestamp = DateTimeOffset.Parse(notification.Data["timestamp"]),
                ValueString = notification.Data.ContainsKey("valueString") ? notification.Data["valueString"] : null,
                Direction = (FcWebService.MessageDirections)Enum.Parse(typeof(FcWebService.MessageDirections), notification.Data["direction"]),
                DirectionText = notification.Data["directionText"],
                Severity = severity,
                ID = id,
                PEID = pEID,
                ExternaLinkURL = notification.Data.ContainsKey("externalLinkURL") ? notification.Data["externalLinkURL"] : null,
                LinkedProcessImageName = notification.Data.ContainsKey("linkedProcessImageName") ? notification.Data["linkedProcessImageName"] : null,
                AckUser = notification.Data.ContainsKey("ackUser") ? notification.Data["ackUser"] : null,
                MessageText = notification.Data.ContainsKey("messageText") ? notification.Data["messageText"] : null,
                OPCAECondition = notification.Data.ContainsKey("opcaeCondition") ? notification.Data["opcaeCondition"] : null,
                OPCAESource = notification.Data.ContainsKey("opcaeSource") ? notification.Data["opcaeSource"] : null,
                PlantLocalized = notification.Data.ContainsKey("plantLocalized") ? notification.Data["plantLocalized"] : null,
                RelatedMessageID = notification.Data.ContainsKey("relatedMessageID") ? (long?)long.Parse(notification.Data["relatedMessageID"]) : null,
                SignalLocalized = notification.Data.ContainsKey("signalLocalized") ? notification.Data["signalLocalized"] : null,
                SoundFileName = notification.Data.ContainsKey("soundFileName") ? notification.Data["soundFileName"] : null,
                Tag = notification.Data.ContainsKey("tag") ? notification.Data["tag"] : null,
            };

            return message;
        }
    }
}
