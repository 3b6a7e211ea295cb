/*
 * Turns a message into an Android notification on the "alert" channel which, when tapped, opens
 * MainActivity with a MessageArchive_Show action and the message ID. The message ID also serves as
 * the notification ID, so showing the same message again replaces its notification instead of
 * adding another. The body joins the message's non-empty text fields, and the message timestamp is
 * converted to Unix milliseconds for the notification time.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using AndroidX.Core.Content;
using ScadaApp.Services;
using FcWebService;

namespace ScadaApp.Android.PlatformInterfaces
{
    class LocalNotificationService : ILocalNotificationService
    {
        private readonly Context _context;
        private readonly NotificationManager _manager;

        public LocalNotificationService(Context context, NotificationManager manager)
        {
            // Both dependencies are checked here, so later calls never meet a null context or
            // manager.
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _manager = manager ?? throw new ArgumentNullException(nameof(manager));
        }

        public void ShowOrUpdate(Message message)
        {
            string messageTitle = $"{message.PlantLocalized} - {message.SignalLocalized}";

            Intent showMsgIntent = new Intent(_context, typeof(MainActivity));
            showMsgIntent.SetAction("MessageArchive_Show");
            showMsgIntent.PutExtra("Id", message.ID);
            
            PendingIntent pending = PendingIntent.GetActivity(
                _context, //Application context
                IntentId.Get(),  //Request code
                showMsgIntent,  //The intent to execute
                PendingIntentFlags.UpdateCurrent);  //Behavior

            string msgBody = BuildNotificationBody(message);
            Notification.BigTextStyle msgStyle = new Notification.BigTextStyle();
            msgStyle.BigText(msgBody);

            Notification.Builder builder = new Notification.Builder(_context);
            builder.SetDefaults(NotificationDefaults.All);
            builder.SetContentTitle(messageTitle)
                .SetContentText(msgBody)
                .SetAutoCancel(true)
                .SetSmallIcon(Resource.Drawable.appIcon)
                .SetWhen(ToUnixTime(message.Timestamp))
                .SetChannelId("alert")
                .SetColorized(true)
                .SetColor(ContextCompat.GetColor(_context, Resource.Color.colorPrimary))
                .SetContentIntent(pending)
                .SetStyle(msgStyle);

            _manager.Notify((int)message.ID, builder.Build());
        }

        private string BuildNotificationBody(Message message)
        {
            StringBuilder builder = new StringBuilder();

            // Skips null or empty parts and writes a separator only once something precedes it, so
            // no part ever starts with a separator. For example, text "Overheat", an empty plant
            // and signal "Pump" give "Overheat • Pump".
            void BuilderAppend(string component, string separator)
            {
                if (string.IsNullOrEmpty(component)) return;

                if (builder.Length > 0)
                    builder.Append(separator);
                builder.Append(component);
            };

            BuilderAppend(message.MessageText, "");
            BuilderAppend(message.PlantLocalized, "\n\n");
            BuilderAppend(message.SignalLocalized, " • ");
            BuilderAppend(message.ValueString, " • ");
            BuilderAppend(message.Tag, "\n\n");
            return builder.ToString();
        }

        private long ToUnixTime(DateTimeOffset timeStamp)
        {
            DateTime unixRef = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Divides the tick difference by the ticks in one millisecond (10,000); one second
            // after the epoch is 10,000,000 ticks, which gives 1000.
            return (timeStamp.ToUniversalTime() - unixRef).Ticks / TimeSpan.FromMilliseconds(1).Ticks;
        }

    }
}
