// Stand-in for Android.Graphics.Typeface (Mono.Android): a font, by family/style or by an asset font file.
namespace Android.Graphics
{
    public class Typeface : Java.Lang.Object
    {
        Typeface(string name) { Name = name; }

        public string Name { get; }

        public static readonly Typeface Default = new Typeface("sans-serif");
        public static readonly Typeface DefaultBold = new Typeface("sans-serif-bold");

        /// <summary>A font file; the platform fails the same way when it is missing.</summary>
        public static Typeface CreateFromFile(string path)
        {
            if (!System.IO.File.Exists(path)) throw new Java.Lang.RuntimeException("Font not found " + path);
            return new Typeface(path);
        }

        /// <summary>A font file from the app's assets; the platform fails the same way when it is missing.</summary>
        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
        {
            try { mgr.Open(path).Dispose(); }
            catch (Java.IO.FileNotFoundException) { throw new Java.Lang.RuntimeException("Font asset not found " + path); }
            return new Typeface(path);
        }
    }
}
