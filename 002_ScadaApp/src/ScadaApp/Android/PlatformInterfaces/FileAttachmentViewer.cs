/*
 * Writes an attachment's bytes into a scadaApp folder under the app's external Documents
 * directory, then posts to the UI thread an Android view intent for that file and its content
 * type. The file is fully written before the intent is posted, and a failure to start a viewer is
 * passed to the app's notificator rather than thrown.
 */
using System;
using System.IO;
using Android.App;
using ScadaApp.Services;

namespace ScadaApp.Android.PlatformInterfaces
{
    public class FileAttachmentViewer : IFileAttachmentViewer
    {
        public void ShowFile(Models.Maintenance.Attachment attachment)
        {
            string documentsPath = System.IO.Path.Combine(Application.Context.GetExternalFilesDir(global::Android.OS.Environment.DirectoryDocuments).AbsolutePath, "scadaApp");
            // GetFileName drops any directory part of the name, and the Id prefix keeps same-named
            // attachments apart, e.g. Id 7 with "docs/report.pdf" gives Attachment_7_report.pdf.
            string filePath = $"Attachment_{attachment.Id}_{Path.GetFileName(attachment.Name)}";
            Java.IO.File file = new Java.IO.File(documentsPath, filePath);
            if (!Directory.Exists(documentsPath))
            {
                Directory.CreateDirectory(documentsPath);
            }
            File.WriteAllBytes(Path.Combine(documentsPath, filePath), attachment.Content);
            Xamarin.Forms.Device.BeginInvokeOnMainThread(delegate
            {
                var intent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionView);
                intent.SetDataAndType(global::Android.Net.Uri.FromFile(file), attachment.ContentType);
                // NewTask is needed because the activity is started from the application context
                // rather than from an activity.
                intent.SetFlags(global::Android.Content.ActivityFlags.NewTask | global::Android.Content.ActivityFlags.ClearWhenTaskReset);
                try
                {
                    global::Android.App.Application.Context.StartActivity(intent);
                }
                catch (Exception ex)
                {
                    App.Current.Notificator.WriteError(ex);
                }
            });
        }
    }
}
