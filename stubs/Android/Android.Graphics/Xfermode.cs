// Stand-in for Android.Graphics.Xfermode (Mono.Android): how drawn pixels combine with those beneath.
namespace Android.Graphics
{
    public class Xfermode : Java.Lang.Object
    {
    }
}
