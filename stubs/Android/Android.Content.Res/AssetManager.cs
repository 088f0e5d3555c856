// Stand-in for Android.Content.Res.AssetManager (Mono.Android): the app's packaged files, read from the Assets
// folder beside the program.
using System.IO;

namespace Android.Content.Res
{
    public sealed class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        internal static string Root => Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Assets");

        public Stream Open(string fileName)
        {
            string path = Path.Combine(Root, fileName);
            if (!File.Exists(path)) throw new Java.IO.FileNotFoundException(fileName);
            return File.OpenRead(path);
        }
    }
}
