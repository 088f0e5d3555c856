// Stand-in for Android.Graphics.Matrix (Mono.Android): a transform; only scaling is kept.
namespace Android.Graphics
{
    public class Matrix : Java.Lang.Object
    {
        internal float ScaleX = 1f, ScaleY = 1f;

        public bool PostScale(float sx, float sy) { ScaleX *= sx; ScaleY *= sy; return true; }
    }
}
