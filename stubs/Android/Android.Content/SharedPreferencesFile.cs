// Stand-in for the platform's shared preferences implementation: ISharedPreferences kept in one file of the app's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Android.Content
{
    internal class SharedPreferencesFile : Java.Lang.Object, ISharedPreferences
    {
        private readonly string _path;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public SharedPreferencesFile(string path)
        {
            _path = path;
            if (!File.Exists(path)) return;
            try
            {
                foreach (var e in XDocument.Load(path).Root.Elements())
                {
                    var name = (string)e.Attribute("name");
                    var v = (string)e.Attribute("value");
                    switch (e.Name.LocalName)
                    {
                        case "boolean": _values[name] = bool.Parse(v); break;
                        case "int": _values[name] = int.Parse(v); break;
                        case "long": _values[name] = long.Parse(v); break;
                        case "float": _values[name] = float.Parse(v, System.Globalization.CultureInfo.InvariantCulture); break;
                        default: _values[name] = e.Value; break;
                    }
                }
            }
            catch (Exception)
            {
                _values.Clear();
            }
        }

        public IDictionary<string, object> All { get { lock (_values) return new Dictionary<string, object>(_values); } }
        public bool Contains(string key) { lock (_values) return _values.ContainsKey(key); }

        private T Get<T>(string key, T def)
        {
            lock (_values)
            {
                object v;
                // A value stored under another type gives the default here; Android casts the
                // stored value and throws ClassCastException, for example for GetInt on a key
                // written with PutString.
                return _values.TryGetValue(key, out v) && v is T t ? t : def;
            }
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        private void Save()
        {
            var root = new XElement("map");
            lock (_values)
            {
                foreach (var p in _values)
                {
                    if (p.Value is string s) root.Add(new XElement("string", new XAttribute("name", p.Key), s));
                    else if (p.Value is bool b) root.Add(new XElement("boolean", new XAttribute("name", p.Key), new XAttribute("value", b ? "true" : "false")));
                    else if (p.Value is int i) root.Add(new XElement("int", new XAttribute("name", p.Key), new XAttribute("value", i)));
                    else if (p.Value is long l) root.Add(new XElement("long", new XAttribute("name", p.Key), new XAttribute("value", l)));
                    else if (p.Value is float f) root.Add(new XElement("float", new XAttribute("name", p.Key), new XAttribute("value", f.ToString("R", System.Globalization.CultureInfo.InvariantCulture))));
                }
                // Written under the same lock, so commits from two threads do not open the file at once.
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                new XDocument(root).Save(_path);
            }
        }

        private class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferencesFile _owner;
            private readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
            private readonly List<string> _removed = new List<string>();
            private bool _clear;

            public Editor(SharedPreferencesFile owner) { _owner = owner; }

            private ISharedPreferencesEditor Put(string key, object value) { _changes[key] = value; return this; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => value == null ? Remove(key) : Put(key, value);
            public ISharedPreferencesEditor Remove(string key) { _changes.Remove(key); _removed.Add(key); return this; }
            public ISharedPreferencesEditor Clear() { _clear = true; return this; }

            public bool Commit()
            {
                lock (_owner._values)
                {
                    if (_clear) _owner._values.Clear();
                    foreach (var k in _removed) _owner._values.Remove(k);
                    foreach (var p in _changes) _owner._values[p.Key] = p.Value;
                }
                _owner.Save();
                // Always true here, and a failing write throws out of Save; Android's Commit
                // returns false when the write fails.
                return true;
            }

            /// <summary>
            /// Writes the file before returning, as Commit does; Android's Apply updates memory at
            /// once and writes the file in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}
