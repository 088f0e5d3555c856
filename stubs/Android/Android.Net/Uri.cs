// Stand-in for Android.Net.Uri: an address (web link, store link, file).
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        public static Uri Parse(string uriString) => new StringUri(uriString);
        public static Uri FromParts(string scheme, string ssp, string fragment) =>
            new StringUri(scheme + ":" + System.Uri.EscapeDataString(ssp ?? "").Replace("%40", "@") + (fragment == null ? "" : "#" + System.Uri.EscapeDataString(fragment)));
        public static Uri FromFile(Java.IO.File file) => new StringUri("file://" + file.AbsolutePath);

        public abstract string Scheme { get; }
        public abstract string Host { get; }
        public abstract string Path { get; }

        private class StringUri : Uri
        {
            private readonly string _s;
            private readonly System.Uri _u;
            public StringUri(string s) { _s = s; System.Uri.TryCreate(s, System.UriKind.Absolute, out _u); }
            public override string Scheme => _u?.Scheme;
            public override string Host => _u?.Host;
            public override string Path => _u?.AbsolutePath;
            public override string ToString() => _s;
        }
    }
}
