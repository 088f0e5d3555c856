// Stand-in for Android.Runtime.ResourceIdManager: copies the app's resource ids, by name, into the library Resource
// classes (as the Android build does), so every part agrees on one id per name; also maps ids back to names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        private static Type _appResource;
        private static bool _updating;
        private static Dictionary<int, KeyValuePair<string, string>> _names;

        /// <summary>The app's package name (from its manifest).</summary>
        public static string PackageName { get; set; }

        /// <summary>The app's generated Resource class (e.g. Standalone.Resource).</summary>
        public static Type AppResource
        {
            get { return _appResource; }
            set { _appResource = value; _names = null; }
        }

        /// <summary>Copies the app's values into every other loaded assembly's Resource class fields of the same kind and name.</summary>
        public static void UpdateIdValues()
        {
            if (_appResource == null || _updating) return;
            _updating = true;
            try
            {
                // A library name the app does not declare gets an id of its own, as the Android build gives every library
                // resource one in the app's table, so it cannot stand for an app resource of another name.
                var used = new HashSet<int>(_appResource.GetNestedTypes().SelectMany(k => k.GetFields(BindingFlags.Public | BindingFlags.Static))
                    .Where(f => f.FieldType == typeof(int)).Select(f => (int)f.GetValue(null)));
                int next = 0x7f7f0000;
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (asm == _appResource.Assembly || asm.IsDynamic) continue;
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); } catch { continue; }
                    foreach (var lib in types.Where(t => t.Name == "Resource" && !t.IsNested && t != _appResource))
                    {
                        foreach (var libKind in lib.GetNestedTypes())
                        {
                            var appKind = _appResource.GetNestedType(libKind.Name);
                            foreach (var f in libKind.GetFields(BindingFlags.Public | BindingFlags.Static))
                            {
                                if (f.IsLiteral || f.IsInitOnly) continue;
                                var src = appKind?.GetField(f.Name, BindingFlags.Public | BindingFlags.Static);
                                if (src == null && f.FieldType == typeof(int) && libKind.Name != "Styleable" && libKind.Name != "Attribute" && used.Contains((int)f.GetValue(null)))
                                {
                                    while (used.Contains(next)) next++;
                                    f.SetValue(null, next);
                                    used.Add(next);
                                    continue;
                                }
                                if (src == null || src.FieldType != f.FieldType) continue;
                                try { f.SetValue(null, src.GetValue(null)); } catch { }
                            }
                        }
                    }
                }
            }
            finally
            {
                _updating = false;
            }
        }

        /// <summary>The id of a resource of a kind ("id", "layout", "string", "color", "dimen", ...) and name, or 0.</summary>
        public static int GetId(string kind, string name)
        {
            var t = KindType(kind);
            var f = t?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (f == null || f.FieldType != typeof(int)) return 0;
            return (int)f.GetValue(null);
        }

        /// <summary>The kind ("Id", "Layout", "String"...) and name of an app resource id.</summary>
        public static bool TryGetName(int id, out string kind, out string name)
        {
            var names = _names;
            if (names == null)
            {
                names = new Dictionary<int, KeyValuePair<string, string>>();
                // The app's names first; a library name the app does not declare keeps the library's own value.
                var classes = new List<Type>();
                if (_appResource != null) classes.Add(_appResource);
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && a != _appResource?.Assembly))
                    classes.AddRange(Android.App.ActivityThread.SafeTypes(asm).Where(t => t.Name == "Resource" && !t.IsNested && t.Namespace != "Android"));
                foreach (var resource in classes)
                {
                    foreach (var k in resource.GetNestedTypes())
                    {
                        foreach (var f in k.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        {
                            var v = (int)f.GetValue(null);
                            if (!names.ContainsKey(v)) names[v] = new KeyValuePair<string, string>(k.Name, f.Name);
                        }
                    }
                }
                _names = names;
            }
            KeyValuePair<string, string> p;
            if (names.TryGetValue(id, out p)) { kind = p.Key; name = p.Value; return true; }
            kind = null; name = null;
            return false;
        }

        private static Type KindType(string kind)
        {
            if (_appResource == null) return null;
            string n;
            switch (kind.ToLowerInvariant())
            {
                case "dimen": n = "Dimension"; break;
                case "attr": n = "Attribute"; break;
                case "bool": n = "Boolean"; break;
                case "anim": n = "Animation"; break;
                default: n = char.ToUpperInvariant(kind[0]) + kind.Substring(1); break;
            }
            return _appResource.GetNestedType(n);
        }
    }
}
