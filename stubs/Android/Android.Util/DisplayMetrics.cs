// Stand-in for Android.Util.DisplayMetrics: the stand-in screen (1280x800 landscape, density 1).
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 1f;
        public float ScaledDensity { get; set; } = 1f;
        public int DensityDpi { get; set; } = 160;
        public int WidthPixels { get; set; } = 1280;
        public int HeightPixels { get; set; } = 800;
        public float Xdpi { get; set; } = 160f;
        public float Ydpi { get; set; } = 160f;
    }
}
