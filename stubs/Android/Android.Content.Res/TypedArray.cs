// Stands in for Android.Content.Res.TypedArray (Mono.Android): the values a layout gave a view for the attributes of
// one styleable (Context.ObtainStyledAttributes). Values are read from the layout's attributes: literals
// ("#ff0000", "12dp", "true", "3") or references ("@color/name", "@dimen/name", "@drawable/name"...).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    public class TypedArray : Java.Lang.Object
    {
        readonly Resources _resources;
        readonly string[] _values;

        internal TypedArray(Resources resources, IAttributeSet set, int[] attrs)
        {
            _resources = resources;
            _values = new string[attrs?.Length ?? 0];
            if (set == null) return;
            for (int i = 0; i < _values.Length; i++)
            {
                var name = AttributeName(attrs[i]);
                // Only attributes written on the element are read; styles and theme defaults,
                // which the platform also applies, are not consulted.
                if (name != null) _values[i] = set.GetAttributeValue("http://schemas.android.com/apk/res-auto", name) ?? set.GetAttributeValue("http://schemas.android.com/apk/res/android", name);
            }
        }

        public int Length() => _values.Length;
        public bool HasValue(int index) => index >= 0 && index < _values.Length && _values[index] != null;
        /// <summary>
        /// Does nothing, so the array stays usable and a second call does not throw, as it would on
        /// the platform.
        /// </summary>
        public void Recycle() { }

        string Value(int index) => HasValue(index) ? _values[index].Trim() : null;

        int Reference(string v)
        {
            if (v == null || !v.StartsWith("@", StringComparison.Ordinal)) return 0;
            var slash = v.IndexOf('/');
            if (slash < 0) return 0;
            return ResourceIdManager.GetId(v.Substring(1, slash - 1).TrimStart('+'), v.Substring(slash + 1));
        }

        public string GetString(int index)
        {
            var v = Value(index);
            var id = Reference(v);
            return id != 0 ? _resources.GetString(id) : v;
        }

        public string GetText(int index) => GetString(index);

        public bool GetBoolean(int index, bool defValue)
        {
            var v = Value(index);
            if (v == null) return defValue;
            var id = Reference(v);
            return id != 0 ? _resources.GetBoolean(id) : v == "true";
        }

        public int GetInt(int index, int defValue)
        {
            var v = Value(index);
            if (v == null) return defValue;
            var id = Reference(v);
            if (id != 0) return _resources.GetInteger(id);
            int i;
            if (v.StartsWith("0x", StringComparison.OrdinalIgnoreCase) && int.TryParse(v.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out i)) return i;
            return int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defValue;
        }

        public int GetInteger(int index, int defValue) => GetInt(index, defValue);

        public float GetFloat(int index, float defValue)
        {
            float f;
            var v = Value(index);
            return v != null && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : defValue;
        }

        public Android.Graphics.Color GetColor(int index, int defValue)
        {
            var v = Value(index);
            if (v == null) return new Android.Graphics.Color(defValue);
            var id = Reference(v);
            if (id != 0) return new Android.Graphics.Color(_resources.GetColorArgb(id));
            return v.StartsWith("#", StringComparison.Ordinal) ? Android.Graphics.Color.ParseColor(v) : new Android.Graphics.Color(defValue);
        }

        public float GetDimension(int index, float defValue)
        {
            var v = Value(index);
            if (v == null) return defValue;
            var id = Reference(v);
            if (id != 0) return _resources.GetDimension(id);
            var m = Regex.Match(v, @"^(-?[\d.]+)\s*(dp|dip|sp|px|pt|in|mm)?$");
            if (!m.Success) return defValue;
            var n = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value)
            {
                case "px": return n;
                case "sp": return n * _resources.DisplayMetrics.ScaledDensity;
                // pt, in and mm are scaled by Density like dp; the platform converts them through
                // the screen's dpi, one inch being xdpi pixels.
                default: return n * _resources.DisplayMetrics.Density;
            }
        }

        /// <summary>
        /// Math.Round rounds halves to even (2.5 gives 2) and 0.3 gives 0, where the platform
        /// rounds halves away from zero and gives at least 1 pixel for a nonzero size.
        /// </summary>
        public int GetDimensionPixelSize(int index, int defValue) => HasValue(index) ? (int)Math.Round(GetDimension(index, defValue)) : defValue;
        public int GetDimensionPixelOffset(int index, int defValue) => HasValue(index) ? (int)GetDimension(index, defValue) : defValue;

        public int GetResourceId(int index, int defValue)
        {
            var id = Reference(Value(index));
            return id != 0 ? id : defValue;
        }

        /// <summary>The name of an attribute id, from the Resource.Attribute classes of the loaded assemblies.</summary>
        static string AttributeName(int id)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types.Where(t => t.Name == "Resource" && !t.IsNested))
                {
                    var attrs = t.GetNestedType("Attribute");
                    if (attrs == null) continue;
                    foreach (var f in attrs.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        if (f.FieldType == typeof(int) && (int)f.GetValue(null) == id) return f.Name;
                    }
                }
            }
            return null;
        }
    }
}
