// Stand-in for Android.OS.Bundle: a map of keyed values (ints, strings, booleans, parcelables...).
using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>
    /// Values are kept as the same objects. Unlike Android, which returns the default when a key
    /// holds another type, the typed getters convert where Convert.ChangeType can, so a stored
    /// string "7" reads as 7 through GetInt, and GetString gives ToString of any value, for example
    /// "7" for a stored int.
    /// </summary>
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _map = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(Bundle other) { if (other != null) PutAll(other); }

        public ICollection<string> KeySet() => _map.Keys;
        public int Size() => _map.Count;
        public bool IsEmpty => _map.Count == 0;
        public bool ContainsKey(string key) => key != null && _map.ContainsKey(key);
        public void Remove(string key) { _map.Remove(key); }
        public void Clear() { _map.Clear(); }
        public void PutAll(Bundle other) { foreach (var p in other._map) _map[p.Key] = p.Value; }
        public void SetClassLoader(Java.Lang.ClassLoader loader) { }

        public object Get(string key) { object v; return key != null && _map.TryGetValue(key, out v) ? v : null; }
        internal void Put(string key, object value) { _map[key] = value; }

        private T GetValue<T>(string key, T def)
        {
            object v = Get(key);
            if (v is T t) return t;
            if (v != null)
            {
                try { return (T)System.Convert.ChangeType(v, typeof(T), System.Globalization.CultureInfo.InvariantCulture); } catch { }
            }
            return def;
        }

        public void PutInt(string key, int value) => Put(key, value);
        public void PutLong(string key, long value) => Put(key, value);
        public void PutFloat(string key, float value) => Put(key, value);
        public void PutDouble(string key, double value) => Put(key, value);
        public void PutBoolean(string key, bool value) => Put(key, value);
        public void PutString(string key, string value) => Put(key, value);
        public void PutStringArray(string key, string[] value) => Put(key, value);
        public void PutIntArray(string key, int[] value) => Put(key, value);
        public void PutParcelable(string key, IParcelable value) => Put(key, value);
        public void PutSerializable(string key, Java.IO.ISerializable value) => Put(key, value);
        public void PutBundle(string key, Bundle value) => Put(key, value);

        public int GetInt(string key) => GetValue(key, 0);
        public int GetInt(string key, int defaultValue) => GetValue(key, defaultValue);
        public long GetLong(string key) => GetValue(key, 0L);
        public long GetLong(string key, long defaultValue) => GetValue(key, defaultValue);
        public float GetFloat(string key) => GetValue(key, 0f);
        public double GetDouble(string key) => GetValue(key, 0d);
        public double GetDouble(string key, double defaultValue) => GetValue(key, defaultValue);
        public bool GetBoolean(string key) => GetValue(key, false);
        public bool GetBoolean(string key, bool defaultValue) => GetValue(key, defaultValue);
        public string GetString(string key) => Get(key)?.ToString();
        public string GetString(string key, string defaultValue) => Get(key)?.ToString() ?? defaultValue;
        public string[] GetStringArray(string key) => Get(key) as string[];
        public int[] GetIntArray(string key) => Get(key) as int[];
        public Java.Lang.Object GetParcelable(string key) => Get(key) as Java.Lang.Object;
        public Java.IO.ISerializable GetSerializable(string key) => Get(key) as Java.IO.ISerializable;
        public Bundle GetBundle(string key) => Get(key) as Bundle;
    }
}
