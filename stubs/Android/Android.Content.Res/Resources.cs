// Stand-in for Android.Content.Res.Resources: the app's values (strings, integers, dimensions, colours...) read from its
// Resources/values*/ files, found by id through the app's Resource class; plus the screen's metrics.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        private static Resources _app;
        private Dictionary<string, XElement> _values;

        /// <summary>Folders holding the app's resources (layout/, values/...); by default Resources/ beside the program.</summary>
        public static readonly List<string> Directories = new List<string>();

        public static Resources App => _app ?? (_app = new Resources());
        /// <summary>
        /// The same object as App, so app ids resolve through it; the platform's system Resources
        /// hold only framework resources.
        /// </summary>
        public static Resources System => App;

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        public static IEnumerable<string> SearchDirectories
        {
            get
            {
                if (Directories.Count > 0) return Directories;
                return new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources") };
            }
        }

        /// <summary>The file res/&lt;folder&gt;/&lt;name&gt;.&lt;ext&gt; of the first resource folder that has it, or null.</summary>
        public static string FindFile(string folder, string name, string ext)
        {
            foreach (var dir in SearchDirectories)
            {
                var p = Path.Combine(dir, folder, name + ext);
                if (File.Exists(p)) return p;
            }
            return null;
        }

        private Dictionary<string, XElement> Values
        {
            get
            {
                if (_values != null) return _values;
                var values = new Dictionary<string, XElement>();
                foreach (var dir in SearchDirectories.Reverse())
                {
                    // Only the unqualified values folder is read; the platform would also pick
                    // qualified folders such as values-fr to suit the configuration.
                    var folder = Path.Combine(dir, "values");
                    if (!Directory.Exists(folder)) continue;
                    foreach (var file in Directory.GetFiles(folder, "*.xml"))
                    {
                        foreach (var e in XDocument.Load(file).Root.Elements())
                        {
                            var name = (string)e.Attribute("name");
                            if (name == null) continue;
                            var kind = e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName;
                            values[Key(kind, name.Replace('.', '_'))] = e;
                        }
                    }
                }
                return _values = values;
            }
        }

        private static string Key(string kind, string name)
        {
            switch (kind)
            {
                case "string-array": case "integer-array": case "array": kind = "array"; break;
                case "dimen": kind = "dimension"; break;
            }
            return kind.ToLowerInvariant() + "/" + name;
        }

        private XElement Find(int id, string kind)
        {
            string k, name;
            if (!ResourceIdManager.TryGetName(id, out k, out name)) throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            XElement e;
            if (!Values.TryGetValue(Key(kind, name), out e)) throw new NotFoundException(kind + " resource " + name + " is not in the app's values");
            return e;
        }

        /// <summary>The value text of a reference such as "@string/name" (or the text itself when it is no reference).</summary>
        public string ResolveText(string value)
        {
            if (value == null || !value.StartsWith("@")) return value;
            var m = Regex.Match(value, @"^@\+?(?:android:)?(\w+)/(.+)$");
            if (!m.Success) return value;
            XElement e;
            return Values.TryGetValue(Key(m.Groups[1].Value, m.Groups[2].Value), out e) ? Unescape(e.Value) : value;
        }

        private static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\t", "\t");
        }

        public string GetString(int id) => Unescape(Find(id, "string").Value);

        /// <summary>Formats like Java's String.format: %s, %d, %1$s, %.1f.</summary>
        public string GetString(int id, params object[] formatArgs) => JavaFormat(GetString(id), formatArgs);

        public static string JavaFormat(string format, object[] args)
        {
            int next = 0;
            // Only the s, d, f, x, X, c and % conversions are replaced; others such as %b or %e
            // stay as written, and a missing argument gives an empty or zero value where Java's
            // String.format throws.
            return Regex.Replace(format, @"%(?:(\d+)\$)?([-#+ 0,(]*)(\d+)?(?:\.(\d+))?([sdfxXc%])", m =>
            {
                var conv = m.Groups[5].Value;
                if (conv == "%") return "%";
                int index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++;
                var arg = index >= 0 && index < args.Length ? args[index] : null;
                string text;
                switch (conv)
                {
                    case "d": text = Convert.ToInt64(arg, CultureInfo.InvariantCulture).ToString(m.Groups[2].Value.Contains(",") ? "N0" : "D", CultureInfo.CurrentCulture); break;
                    case "f": text = Convert.ToDouble(arg, CultureInfo.InvariantCulture).ToString("F" + (m.Groups[4].Success ? m.Groups[4].Value : "6"), CultureInfo.CurrentCulture); break;
                    case "x": text = Convert.ToInt64(arg).ToString("x"); break;
                    case "X": text = Convert.ToInt64(arg).ToString("X"); break;
                    default: text = Convert.ToString(arg, CultureInfo.CurrentCulture); break;
                }
                if (m.Groups[3].Success)
                {
                    int width = int.Parse(m.Groups[3].Value);
                    text = m.Groups[2].Value.Contains("-") ? text.PadRight(width) : text.PadLeft(width, m.Groups[2].Value.Contains("0") ? '0' : ' ');
                }
                return text;
            });
        }

        public string[] GetStringArray(int id) => Find(id, "array").Elements("item").Select(i => ResolveText(Unescape(i.Value))).ToArray();
        public int[] GetIntArray(int id) => GetStringArray(id).Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        public int GetInteger(int id) => int.Parse(Find(id, "integer").Value.Trim(), CultureInfo.InvariantCulture);
        public bool GetBoolean(int id) => bool.Parse(Find(id, "bool").Value.Trim());

        /// <summary>A dimension in pixels (the stand-in screen has density 1: dp, sp and px are the same).</summary>
        public float GetDimension(int id)
        {
            // The unit is matched but ignored: every unit, px included, is scaled by Density,
            // where the platform converts each unit its own way.
            var m = Regex.Match(Find(id, "dimen").Value.Trim(), @"^(-?[\d.]+)\s*(\w*)$");
            return m.Success ? float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) * DisplayMetrics.Density : 0f;
        }

        /// <summary>
        /// Math.Round rounds halves to even (2.5 gives 2) and 0.3 gives 0; the platform rounds
        /// halves away from zero and gives at least 1 pixel for a nonzero size.
        /// </summary>
        public int GetDimensionPixelSize(int id) => (int)Math.Round(GetDimension(id));
        public int GetDimensionPixelOffset(int id) => (int)GetDimension(id);

        /// <summary>A colour value as ARGB (#RGB, #ARGB, #RRGGBB or #AARRGGBB).</summary>
        public int GetColorArgb(int id)
        {
            var v = ResolveText(Find(id, "color").Value.Trim()).TrimStart('#');
            if (v.Length == 3 || v.Length == 4) v = string.Concat(v.Select(c => new string(c, 2)));
            if (v.Length == 6) v = "ff" + v;
            return unchecked((int)uint.Parse(v, NumberStyles.HexNumber));
        }

        public Android.Graphics.Color GetColor(int id) => new Android.Graphics.Color(GetColorArgb(id));

        /// <summary>A colour resource as a ColorDrawable; any other drawable as a blank bitmap drawable (no pixels are kept).</summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            string kind, name;
            if (ResourceIdManager.TryGetName(id, out kind, out name) && kind == "Color") return new Android.Graphics.Drawables.ColorDrawable(GetColor(id));
            return new Android.Graphics.Drawables.BitmapDrawable(this, Android.Graphics.Bitmap.CreateBitmap(1, 1, Android.Graphics.Bitmap.Config.Argb8888));
        }

        /// <summary>The file res/raw/&lt;name&gt;.* of a raw resource.</summary>
        public Stream OpenRawResource(int id)
        {
            string kind, name;
            if (!ResourceIdManager.TryGetName(id, out kind, out name)) throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            foreach (var dir in SearchDirectories)
            {
                var raw = Path.Combine(dir, "raw");
                if (!Directory.Exists(raw)) continue;
                var file = Directory.GetFiles(raw, name + ".*").FirstOrDefault() ?? (File.Exists(Path.Combine(raw, name)) ? Path.Combine(raw, name) : null);
                if (file != null) return File.OpenRead(file);
            }
            throw new NotFoundException("File res/raw/" + name + " from resource ID #0x" + id.ToString("x"));
        }

        public string GetResourceEntryName(int id)
        {
            string k, name;
            if (!ResourceIdManager.TryGetName(id, out k, out name)) throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return name;
        }

        /// <summary>The id of resource name of type defType ("drawable", "string", ...), or 0 when none has that name.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            // defPackage is ignored and name must be a bare entry name: a full name like
            // "drawable/icon", which the platform accepts, gives 0.
            string nested = char.ToUpperInvariant(defType[0]) + defType.Substring(1);
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (global::System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types.Where(t => t.Name == "Resource" && !t.IsNested))
                {
                    var field = t.GetNestedType(nested)?.GetField(name, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static);
                    if (field != null && field.FieldType == typeof(int)) return (int)field.GetValue(null);
                }
            }
            return 0;
        }

        /// <summary>
        /// Derives straight from Exception, not from a Java runtime exception as the platform's
        /// does.
        /// </summary>
        public class NotFoundException : Exception
        {
            public NotFoundException() { }
            public NotFoundException(string message) : base(message) { }
        }
    }
}
