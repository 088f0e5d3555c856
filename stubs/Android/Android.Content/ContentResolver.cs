// Stands in for Android.Content.ContentResolver (Mono.Android): the app's way into content providers (here only the
// media store, see MediaStore).
namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();

        ContentResolver() { }
    }
}
