using System;
using System.IO;
using System.Threading.Tasks;
using ScadaApp.Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScadaApp.Tests
{
    /// <summary>
    /// Starts the app as the host does, each time in a data folder of its own, and waits for what
    /// it shows.
    /// </summary>
    internal static class TestHost
    {
        private static Host s_current;

        public static string NewDataFolder() =>
            Path.Combine(Path.GetTempPath(), "scadaApp-tests", Guid.NewGuid().ToString("N"));

        public static async Task<Host> StartAsync(string dataFolder = null)
        {
            if (s_current != null)
                await s_current.StopAsync();
            s_current = await Host.StartAsync(new HostSettings { DataFolder = dataFolder ?? NewDataFolder() });
            return s_current;
        }

        public static async Task WaitForPageAsync(this Host host, string location, int seconds = 20)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (host.ShownPage == null || !host.ShownPage.StartsWith(location, StringComparison.Ordinal))
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException($"'{location}' was not shown; last shown: {host.ShownPage}");
                await Task.Delay(50);
            }
        }
    }
}
