// Stand-in for Android.Net.Uri: an address (web link, store link, file).
namespace Android.Net
{
    /// <summary>
    /// The string is kept as given and read through System.Uri, so Path stays percent-encoded where
    /// Android decodes it, and EncodedQuery runs on through any #fragment. For a string System.Uri
    /// can't take as absolute, Scheme, Host and Path are all null, though Android still gives the
    /// path.
    /// </summary>
    public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        public static Uri Parse(string uriString) => new StringUri(uriString);
        public static Uri FromParts(string scheme, string ssp, string fragment) =>
            new StringUri(scheme + ":" + System.Uri.EscapeDataString(ssp ?? "").Replace("%40", "@") + (fragment == null ? "" : "#" + System.Uri.EscapeDataString(fragment)));
        public static Uri FromFile(Java.IO.File file) => new StringUri("file://" + file.AbsolutePath);

        public abstract string Scheme { get; }
        public abstract string Host { get; }
        public abstract string Path { get; }
        public abstract string EncodedQuery { get; }

        public Builder BuildUpon() => new Builder(ToString());

        /// <summary>Encodes as the platform's Uri.encode does: letters, digits and _-!.~'()* stay, the rest is %XX of UTF-8.</summary>
        public static string Encode(string s)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var b in System.Text.Encoding.UTF8.GetBytes(s ?? ""))
            {
                char c = (char)b;
                if (b < 128 && (char.IsLetterOrDigit(c) || "_-!.~'()*".IndexOf(c) >= 0)) sb.Append(c);
                else sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        public class Builder : Java.Lang.Object
        {
            private readonly System.Text.StringBuilder _path = new System.Text.StringBuilder();
            private readonly System.Text.StringBuilder _query = new System.Text.StringBuilder();
            private readonly string _authority;

            internal Builder(string uri)
            {
                var q = uri.IndexOf('?');
                var head = q >= 0 ? uri.Substring(0, q) : uri;
                if (q >= 0) _query.Append(uri.Substring(q + 1));
                var schemeEnd = head.IndexOf("://", System.StringComparison.Ordinal);
                var pathStart = schemeEnd >= 0 ? head.IndexOf('/', schemeEnd + 3) : 0;
                _authority = pathStart >= 0 ? head.Substring(0, pathStart) : head;
                if (pathStart >= 0) _path.Append(head.Substring(pathStart).TrimEnd('/'));
            }

            public Builder AppendPath(string segment) { _path.Append('/').Append(Encode(segment)); return this; }

            public Builder AppendQueryParameter(string key, string value)
            {
                if (_query.Length > 0) _query.Append('&');
                _query.Append(Encode(key)).Append('=').Append(Encode(value));
                return this;
            }

            public Uri Build() => new StringUri(_authority + _path + (_query.Length > 0 ? "?" + _query : ""));
        }

        private class StringUri : Uri
        {
            private readonly string _s;
            private readonly System.Uri _u;
            public StringUri(string s) { _s = s; System.Uri.TryCreate(s, System.UriKind.Absolute, out _u); }
            public override string Scheme => _u?.Scheme;
            public override string Host => _u?.Host;
            public override string Path => _u?.AbsolutePath;
            public override string EncodedQuery { get { var q = _s.IndexOf('?'); return q < 0 ? null : _s.Substring(q + 1); } }
            public override string ToString() => _s;
        }
    }
}
