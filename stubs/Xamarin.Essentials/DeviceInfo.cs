// Stands in for DeviceInfo (with DevicePlatform, DeviceIdiom and DeviceType) and DeviceDisplay of
// the Xamarin.Essentials package: the properties the app reads, taken from this machine (model and
// manufacturer from the firmware's DMI entries where the machine has them, "Unknown" otherwise).
// There is no display: the main display's density is 1 (one pixel per unit).
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Model => ReadDmi("product_name");

        public static string Manufacturer => ReadDmi("sys_vendor");

        public static string Name => Environment.MachineName;

        public static string VersionString => Version.ToString();

        public static Version Version => Environment.OSVersion.Version;

        public static DevicePlatform Platform =>
            DevicePlatform.Create(OperatingSystem.IsLinux() ? "Linux" : Environment.OSVersion.Platform.ToString());

        public static DeviceIdiom Idiom => DeviceIdiom.Create("Desktop");

        public static DeviceType DeviceType => DeviceType.Physical;

        static string ReadDmi(string entry)
        {
            try
            {
                var text = File.ReadAllText(Path.Combine("/sys/class/dmi/id", entry)).Trim();
                return text.Length > 0 ? text : "Unknown";
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return "Unknown";
            }
        }
    }

    public readonly struct DevicePlatform
    {
        readonly string devicePlatform;

        DevicePlatform(string devicePlatform)
        {
            this.devicePlatform = devicePlatform;
        }

        public static DevicePlatform Create(string devicePlatform) => new DevicePlatform(devicePlatform);

        public override string ToString() => devicePlatform ?? string.Empty;
    }

    public readonly struct DeviceIdiom
    {
        readonly string deviceIdiom;

        DeviceIdiom(string deviceIdiom)
        {
            this.deviceIdiom = deviceIdiom;
        }

        public static DeviceIdiom Create(string deviceIdiom) => new DeviceIdiom(deviceIdiom);

        public override string ToString() => deviceIdiom ?? string.Empty;
    }

    public enum DeviceType
    {
        Unknown = 0,
        Physical = 1,
        Virtual = 2
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1);
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double density)
        {
            Density = density;
        }

        public double Density { get; }
    }
}
