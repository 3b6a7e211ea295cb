// Stands in for SecureStorage of the Xamarin.Essentials package: the members the app uses, kept
// in secure_storage.json in the app's data folder (see DataFolder.cs), so they survive a restart.
// The file is plain JSON: there is no platform key store here to encrypt with.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly JsonFileStore store = new JsonFileStore("secure_storage.json");

        public static Task<string> GetAsync(string key)
        {
            lock (store.Lock)
                return Task.FromResult(store.Load().TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            lock (store.Lock)
            {
                var values = store.Load();
                values[key] = value;
                store.Save(values);
            }
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (store.Lock)
            {
                var values = store.Load();
                if (!values.Remove(key))
                    return false;
                store.Save(values);
                return true;
            }
        }
    }
}
