// Stands in for Launcher of the Xamarin.Essentials package. There is no other app to open a URI
// with: OpenAsync writes the URI to the console and keeps it in Launcher.LastOpened, so a host or
// test can check what was opened.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Uri LastOpened { get; private set; }

        public static Task OpenAsync(Uri uri)
        {
            LastOpened = uri ?? throw new ArgumentNullException(nameof(uri));
            Console.WriteLine($"[launcher] {uri}");
            return Task.CompletedTask;
        }
    }
}
