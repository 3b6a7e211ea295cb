/*
 * Read-only device description built on Xamarin.Essentials types: model, manufacturer, name,
 * version as both text and Version, platform, idiom and device type.
 */
using System;
using Xamarin.Essentials;

namespace ScadaApp.Services
{
    public interface IDeviceInfoService
    {
        string Model { get; }
        string Manufacturer { get; }
        string Name { get; }
        string VersionString { get; }
        Version Version { get; }
        DevicePlatform Platform { get; }
        DeviceIdiom Idiom { get; }
        DeviceType DeviceType { get; }
    }
}
