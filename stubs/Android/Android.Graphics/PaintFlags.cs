// Stand-in for Android.Graphics.PaintFlags (Mono.Android).
using System;

namespace Android.Graphics
{
    /// <summary>
    /// Only three flags exist here; Android's PaintFlags also has UnderlineText, StrikeThruText and
    /// others.
    /// </summary>
    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        FilterBitmap = 2,
        Dither = 4,
    }
}
