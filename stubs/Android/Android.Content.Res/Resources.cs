// Stand-in for Android.Content.Res.Resources (Mono.Android): the screen's metrics and the app's resource ids,
// found by name in the app's generated Resource classes (e.g. Resource.Drawable.name).
using System;
using System.Linq;
using System.Reflection;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static readonly Resources system = new Resources();

        public static Resources System => system;

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        /// <summary>The id of resource name of type defType ("drawable", "string", ...), or 0 when none has that name.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            string nested = char.ToUpperInvariant(defType[0]) + defType.Substring(1);
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types.Where(t => t.Name == "Resource" && !t.IsNested))
                {
                    var field = t.GetNestedType(nested)?.GetField(name, BindingFlags.Public | BindingFlags.Static);
                    if (field != null && field.FieldType == typeof(int)) return (int)field.GetValue(null);
                }
            }
            return 0;
        }
    }
}
