// Stand-in for Java.Lang.StringBuilder (Mono.Android): java.lang.StringBuilder, as a bound call returns it.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed class StringBuilder : Object
    {
        readonly System.Text.StringBuilder value = new System.Text.StringBuilder();

        public StringBuilder() { }

        public StringBuilder Append(string s) { value.Append(s ?? "null"); return this; }
        public StringBuilder Append(char c) { value.Append(c); return this; }
        /// <summary>
        /// Formats with the current culture, so a negative number may not get the '-' that Java
        /// always writes.
        /// </summary>
        public StringBuilder Append(int i) { value.Append(i); return this; }
        public override string ToString() => value.ToString();
    }
}
