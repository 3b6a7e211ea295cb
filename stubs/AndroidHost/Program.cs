// Stand-in of the Android head: the app's start on this machine. There is no screen, so the user
// acts through lines on standard input (see Console.cs); Ctrl-C or "quit" ends it.
using System;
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
            await new UserConsole(host).RunAsync();
        }
    }
}
