using System;
using System.Collections.Generic;
using System.Globalization;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// In-memory cache of web-service answers for WebClient, keyed by the call and its arguments. An entry
    /// lives until its expiry (five minutes unless the caller gives one).
    /// </summary>
    public sealed class WebClientCache
    {
        private static readonly TimeSpan DefaultLifetime = TimeSpan.FromMinutes(5);
        private static readonly WebClientCache _instance = new WebClientCache();
        private readonly Dictionary<string, KeyValuePair<object, DateTime>> _entries = new Dictionary<string, KeyValuePair<object, DateTime>>();

        public static WebClientCache Instance
        {
            get { return _instance; }
        }

        /// <summary>A key made of the call name and its arguments (dates in round-trip form).</summary>
        public static string CreateKey(string name, params object[] args)
        {
            List<string> parts = new List<string> { name };
            if (args != null)
            {
                foreach (object arg in args)
                {
                    if (arg is DateTime)
                        parts.Add(((DateTime)arg).ToString("o", CultureInfo.InvariantCulture));
                    else
                        parts.Add(Convert.ToString(arg, CultureInfo.InvariantCulture));
                }
            }
            return string.Join("|", parts.ToArray());
        }

        public void Add(string key, object value)
        {
            Add(key, value, DateTime.Now + DefaultLifetime);
        }

        public void Add(string key, object value, DateTime expiry)
        {
            lock (_entries)
                _entries[key] = new KeyValuePair<object, DateTime>(value, expiry);
        }

        /// <summary>The value cached under the key, or null when there is none or it expired.</summary>
        public object Get(string key)
        {
            object value;
            TryGet(key, out value);
            return value;
        }

        public bool TryGet(string key, out object value)
        {
            lock (_entries)
            {
                KeyValuePair<object, DateTime> entry;
                if (_entries.TryGetValue(key, out entry))
                {
                    if (entry.Value > DateTime.Now)
                    {
                        value = entry.Key;
                        return true;
                    }
                    _entries.Remove(key);
                }
            }
            value = null;
            return false;
        }

        public void Remove(string key)
        {
            lock (_entries)
                _entries.Remove(key);
        }

        public void Clear()
        {
            lock (_entries)
                _entries.Clear();
        }
    }
}
