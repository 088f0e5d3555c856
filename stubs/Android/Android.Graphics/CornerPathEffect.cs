// Stands in for Android.Graphics.CornerPathEffect (Mono.Android): rounds a path's corners to a radius.
namespace Android.Graphics
{
    public class CornerPathEffect : PathEffect
    {
        public CornerPathEffect(float radius) { Radius = radius; }

        public float Radius { get; }
    }
}
