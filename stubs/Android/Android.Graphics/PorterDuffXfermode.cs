// Stand-in for Android.Graphics.PorterDuffXfermode (Mono.Android).
namespace Android.Graphics
{
    public class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode) { Mode = mode; }

        public PorterDuff.Mode Mode { get; }
    }
}
