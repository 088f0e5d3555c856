// Stands in for Android.Provider.MediaStore (Mono.Android): the device's media collection. An inserted image is saved
// as a PNG under Pictures/ in shared storage; its file URI is returned.
using Android.Content;
using Android.Graphics;

namespace Android.Provider
{
    public sealed class MediaStore : Java.Lang.Object
    {
        public sealed class Images : Java.Lang.Object
        {
            public sealed class Media : Java.Lang.Object
            {
                static int next;

                public static string InsertImage(ContentResolver cr, Bitmap source, string title, string description)
                {
                    if (source == null) return null;
                    var dir = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Pictures");
                    System.IO.Directory.CreateDirectory(dir);
                    var path = System.IO.Path.Combine(dir, (title ?? "image") + "_" + System.Threading.Interlocked.Increment(ref next) + ".png");
                    using (var file = System.IO.File.Create(path)) source.Compress(Bitmap.CompressFormat.Png, 100, file);
                    return "file://" + path;
                }
            }
        }
    }
}
