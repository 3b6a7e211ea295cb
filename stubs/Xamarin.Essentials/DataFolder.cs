// Stands in for Xamarin.Essentials' app storage: the app's data folder on this machine, where
// Preferences and SecureStorage keep their files. It is the environment variable SCADAAPP_DATA if
// set, else <LocalApplicationData>/scadaApp (~/.local/share/scadaApp on Linux); the Plugin.Logging
// stand-in writes its log file there too.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    static class DataFolder
    {
        internal static string Path
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("SCADAAPP_DATA");
                if (string.IsNullOrEmpty(folder))
                    folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "scadaApp");
                return folder;
            }
        }
    }

    /// <summary>A string map kept in a JSON file of the data folder, read and written whole on each call.</summary>
    class JsonFileStore
    {
        readonly string fileName;

        internal JsonFileStore(string fileName)
        {
            this.fileName = fileName;
        }

        internal object Lock { get; } = new object();

        string FilePath => System.IO.Path.Combine(DataFolder.Path, fileName);

        internal Dictionary<string, string> Load()
        {
            var path = FilePath;
            return File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))
                : new Dictionary<string, string>();
        }

        internal void Save(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(DataFolder.Path);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }
    }
}
