// Stands in for Preferences of the Xamarin.Essentials package: the overloads the app uses, kept in
// preferences.json in the app's data folder (see DataFolder.cs), so they survive a restart.
// Setting a null string removes the key, as the package does.
using System.Globalization;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        /// <summary>
        /// Each call loads and rewrites this one file under its lock, whereas the package keeps
        /// values in the platform's preference store (SharedPreferences on Android, NSUserDefaults
        /// on iOS).
        /// </summary>
        static readonly JsonFileStore store = new JsonFileStore("preferences.json");

        public static bool ContainsKey(string key)
        {
            lock (store.Lock)
                return store.Load().ContainsKey(key);
        }

        public static void Remove(string key)
        {
            lock (store.Lock)
            {
                var values = store.Load();
                if (values.Remove(key))
                    store.Save(values);
            }
        }

        public static string Get(string key, string defaultValue) => Read(key) ?? defaultValue;

        public static bool Get(string key, bool defaultValue)
        {
            var text = Read(key);
            return text == null ? defaultValue : bool.Parse(text);
        }

        public static int Get(string key, int defaultValue)
        {
            var text = Read(key);
            return text == null ? defaultValue : int.Parse(text, CultureInfo.InvariantCulture);
        }

        public static void Set(string key, string value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, int value) => Write(key, value.ToString(CultureInfo.InvariantCulture));

        static string Read(string key)
        {
            lock (store.Lock)
                return store.Load().TryGetValue(key, out var text) ? text : null;
        }

        static void Write(string key, string text)
        {
            lock (store.Lock)
            {
                var values = store.Load();
                if (text == null)
                    values.Remove(key);
                else
                    values[key] = text;
                store.Save(values);
            }
        }
    }
}
