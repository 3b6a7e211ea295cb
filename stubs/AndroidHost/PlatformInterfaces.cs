// Stand-ins of the Android head's platform interfaces (002_ScadaApp/.../PlatformInterfaces):
// local files in the data folder, the culture from a setting, attachments written out, local
// notifications printed, and a push service whose token is made here instead of by Firebase.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using FcWebService;
using Microsoft.VisualStudio.Threading;
using ScadaApp.Models;
using ScadaApp.Services;

namespace ScadaApp.Android.PlatformInterfaces
{
    internal class FileHelper : IFileHelper
    {
        private readonly string _dataFolder;

        public FileHelper(string dataFolder) => _dataFolder = dataFolder;

        public string ReadAsset(string filename) => File.ReadAllText(Path.Combine(AppContext.BaseDirectory, filename));

        public string GetLocalFilePath(string filename) => Path.Combine(_dataFolder, filename);

        public string AssetPath => new Uri(AppContext.BaseDirectory).AbsoluteUri;
    }

    internal class Localize : ILocalize
    {
        private readonly string _culture;

        public Localize(string culture) => _culture = culture;

        public void SetCultureInfo(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        public CultureInfo GetCultureInfo() => Thread.CurrentThread.CurrentUICulture;

        public CultureInfo GetDeviceCultureInfo()
        {
            try
            {
                return new CultureInfo(_culture);
            }
            catch (CultureNotFoundException)
            {
                return new CultureInfo("en");
            }
        }
    }

    internal class FileAttachmentViewer : IFileAttachmentViewer
    {
        private readonly string _documentsPath;

        public FileAttachmentViewer(string dataFolder) => _documentsPath = Path.Combine(dataFolder, "Documents");

        public string LastShownPath { get; private set; }

        public void ShowFile(Models.Maintenance.Attachment attachment)
        {
            Directory.CreateDirectory(_documentsPath);
            LastShownPath = Path.Combine(_documentsPath, $"Attachment_{attachment.Id}_{Path.GetFileName(attachment.Name)}");
            File.WriteAllBytes(LastShownPath, attachment.Content);
            Console.WriteLine($"[attachment] {attachment.ContentType} {LastShownPath}");
        }
    }

    internal class LocalNotificationService : ILocalNotificationService
    {
        public List<Message> Shown { get; } = new List<Message>();

        public void ShowOrUpdate(Message message)
        {
            Shown.Add(message);
            // The head takes each notification's request code from IntentId.
            Console.WriteLine($"[notification] #{IntentId.Get()} {message.PlantLocalized} - {message.SignalLocalized}: {message.MessageText} • {message.ValueString} • {message.Tag}");
        }
    }

    /// <summary>
    /// The token is made here. The pushes sent to it are fetched from the relay that stands in for
    /// the push service (the stand-in server's push endpoint), once a second.
    /// </summary>
    internal class PushNotificationService : IPushNotificationService, IDisposable
    {
        private readonly HttpClient _relay;
        private readonly Timer _timer;
        private string _token = Guid.NewGuid().ToString("N");
        private int _polling;

        public PushNotificationService(Uri relay)
        {
            // The relay is a local stand-in with a self-signed certificate.
            _relay = new HttpClient(new HttpClientHandler { ServerCertificateCustomValidationCallback = (_, _, _, _) => true }) { BaseAddress = relay };
            _timer = new Timer(_ => PollAsync().Forget(), null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
        }

        public event EventHandler<PushNotification> NotificationReceived;
        public event EventHandler<string> TokenRefreshed;

        public string Platform => "android@firebase.google.com";

        public Task<string> GetTokenAsync() => Task.FromResult(_token);

        public Task ResetTokenAsync()
        {
            _token = Guid.NewGuid().ToString("N");
            TokenRefreshed?.Invoke(this, _token);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Fetches and hands on the pushes the relay holds for this token.
        /// </summary>
        public async Task PollAsync()
        {
            if (Interlocked.Exchange(ref _polling, 1) == 1)
                return;
            try
            {
                var pushes = await _relay.GetFromJsonAsync<List<RelayedPush>>("poll?token=" + Uri.EscapeDataString(_token));
                foreach (var push in pushes)
                {
                    Console.WriteLine($"[push] {push.Title} • {push.Body}");
                    NotificationReceived?.Invoke(this, new PushNotification(push.Title, push.Body, push.Data));
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                // The relay is not running: nothing to fetch.
            }
            finally
            {
                Volatile.Write(ref _polling, 0);
            }
        }

        public void Dispose() => _timer.Dispose();

        private class RelayedPush
        {
            public string Title { get; set; }
            public string Body { get; set; }
            public Dictionary<string, string> Data { get; set; }
        }
    }
}
