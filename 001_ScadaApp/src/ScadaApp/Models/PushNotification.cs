using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ScadaApp.Models
{
    /// <summary>
    /// Provides a model of a push notification
    /// </summary>
    public class PushNotification
    {
        public PushNotification(string title, string body, Dictionary<string, string> data)
        {
            Title = title;
            Body = body;
            // The caller's dictionary is kept, not copied, so later changes by the caller show
            // through Data.
            _data = data;
        }

        /// <summary>
        /// Title of the push notification
        /// </summary>
        public string Title { get; }
        /// <summary>
        /// Body text of the push notification
        /// </summary>
        public string Body { get; }
        /// <summary>
        /// Collection of (key-value) data tuples contained in the push notification
        /// </summary>
        public ReadOnlyDictionary<string, string> Data => new ReadOnlyDictionary<string, string>(_data);

        /// <summary>
        /// Data wraps this field in a new read-only view on every access; a null dictionary makes
        /// that wrapper throw.
        /// </summary>
        private readonly Dictionary<string, string> _data;
    }
}
