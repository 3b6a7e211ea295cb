// Stand-in of the Android head: the app's start on this machine. Keys: s = sleep, r = resume,
// Ctrl-C ends it.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ScadaApp.Android
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var settings = new HostSettings();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": settings.DataFolder = args[i + 1]; break;
                    case "--culture": settings.Culture = args[i + 1]; break;
                    case "--push-relay": settings.PushRelay = new Uri(args[i + 1]); break;
                }
            }

            var host = await Host.StartAsync(settings);

            using var stop = new CancellationTokenSource();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Cancel(); };
            while (!stop.IsCancellationRequested)
            {
                if (Console.IsInputRedirected || !Console.KeyAvailable)
                {
                    await Task.Delay(200).ContinueWith(_ => { });
                    continue;
                }
                switch (Console.ReadKey(true).KeyChar)
                {
                    case 's': Console.WriteLine("[lifecycle] sleep"); await host.SleepAsync(); break;
                    case 'r': Console.WriteLine("[lifecycle] resume"); await host.ResumeAsync(); break;
                }
            }
        }
    }
}
