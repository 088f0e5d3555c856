// Stands in for Android.Util.Base64 (Mono.Android). Default output is broken into lines of 76 characters, as the
// platform does.
using System;
using System.Text;

namespace Android.Util
{
    public static class Base64
    {
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            var s = Convert.ToBase64String(input);
            if ((flags & Base64Flags.UrlSafe) != 0) s = s.Replace('+', '-').Replace('/', '_');
            if ((flags & Base64Flags.NoPadding) != 0) s = s.TrimEnd('=');
            if ((flags & Base64Flags.NoWrap) != 0) return s;
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i += 76) sb.Append(s, i, Math.Min(76, s.Length - i)).Append('\n');
            return sb.ToString();
        }

        public static byte[] Decode(string str, Base64Flags flags)
        {
            var s = str.Replace("\n", "").Replace("\r", "");
            if ((flags & Base64Flags.UrlSafe) != 0) s = s.Replace('-', '+').Replace('_', '/');
            s = s.PadRight(s.Length + (4 - s.Length % 4) % 4, '=');
            // Bad input throws FormatException, where the platform throws
            // IllegalArgumentException.
            return Convert.FromBase64String(s);
        }
    }
}
