/*
 * Exposes the device model, maker, name, OS version, platform, idiom and type from
 * Xamarin.Essentials DeviceInfo through IDeviceInfoService, reading each static value anew on
 * every get.
 */
using Xamarin.Essentials;

namespace ScadaApp.Services
{
    internal class DeviceInfoService : IDeviceInfoService
    {
        public string Model => DeviceInfo.Model;

        public string Manufacturer => DeviceInfo.Manufacturer;

        public string Name => DeviceInfo.Name;

        public string VersionString => DeviceInfo.VersionString;

        public System.Version Version => DeviceInfo.Version;

        public DevicePlatform Platform => DeviceInfo.Platform;

        public DeviceIdiom Idiom => DeviceInfo.Idiom;

        public DeviceType DeviceType => DeviceInfo.DeviceType;
    }
}
