// Stand-in of Xamarin.Forms.Platform.Android (what Forms.Init sets up): one UI thread with its
// SynchronizationContext, the platform services Xamarin.Forms calls, and the device info.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ScadaApp.Android
{
    /// <summary>
    /// The single UI thread: everything posted to it runs in order on that thread.
    /// </summary>
    public sealed class UiThread : SynchronizationContext
    {
        private readonly BlockingCollection<(SendOrPostCallback, object)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();

        public UiThread()
        {
            Thread = new Thread(Run) { IsBackground = true, Name = "UI" };
            Thread.Start();
        }

        public Thread Thread { get; }

        private void Run()
        {
            SetSynchronizationContext(this);
            foreach (var (callback, state) in _queue.GetConsumingEnumerable())
            {
                try
                {
                    callback(state);
                }
                catch (Exception ex)
                {
                    Plugin.Logging.Logging.Error("UI thread", ex);
                }
            }
        }

        public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread)
            {
                d(state);
                return;
            }
            InvokeAsync(() => { d(state); return Task.CompletedTask; }).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs the function on the UI thread and completes with it.
        /// </summary>
        public Task InvokeAsync(Func<Task> function) => InvokeAsync(async () => { await function(); return true; });

        public Task<T> InvokeAsync<T>(Func<Task<T>> function)
        {
            var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(async _ =>
            {
                try
                {
                    completion.SetResult(await function());
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            }, null);
            return completion.Task;
        }
    }

    internal sealed class PlatformServices : IPlatformServices
    {
        private readonly UiThread _ui;

        public PlatformServices(UiThread ui) => _ui = ui;

        public bool IsInvokeRequired => Thread.CurrentThread != _ui.Thread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// The theme is fixed at light here, whereas the Android platform follows the device's dark
        /// mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => _ui.Post(_ => action(), null);

        public Ticker CreateTicker() => new TimerTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input)));

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Large: return 22;
                default: return 18;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using var client = new HttpClient();
            return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
        }

        /// <summary>
        /// This stub throws NotSupportedException, while the Android platform hands back an
        /// isolated storage file for the app.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        /// <summary>
        /// The address is only printed here, while the Android platform starts an activity to view
        /// it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[open] {uri}");

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => BeginInvokeOnMainThread(() =>
            {
                if (!callback())
                    timer.Dispose();
            }), null, interval, interval);
        }

        public void QuitApplication() => Environment.Exit(0);

        // No native views here: each view asks for a small fixed size.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(new Size(Math.Min(100, widthConstraint), Math.Min(20, heightConstraint)));

        private sealed class TimerTicker : Ticker
        {
            private Timer _timer;

            protected override void EnableTimer() =>
                _timer = new Timer(_ => Device.BeginInvokeOnMainThread(() => SendSignals()), null, 16, 16);

            protected override void DisableTimer() => _timer?.Dispose();
        }
    }

    /// <summary>
    /// A phone screen of 360 x 640 points.
    /// </summary>
    internal sealed class PhoneDeviceInfo : Xamarin.Forms.Internals.DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(360, 640);

        public override double ScalingFactor => 3;
    }

    internal sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
