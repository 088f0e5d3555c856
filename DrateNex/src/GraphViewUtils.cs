/*
 * Static helpers that turn workout values into points and map 0 to 1 fractions into a rectangle,
 * with Y inverted so 0 is the bottom.
 */
using Android.Graphics;

namespace DrateNex
{
    static class GraphViewUtils
    {
        internal static float Lerp(float a, float b, float f)
        {
            float val = a + f * (b - a);
            // The clamp assumes a ≤ b; Lerp(0,10,1.5) gives 10.
            return (val < a) ? a : ((val > b) ? b : val);
        }

        internal static Paint GetPaint()
        {
            return null;
        }

        internal static float ClampXValue(float value, RectF bounds)
        {
            // Scales from zero rather than Left: 0.5 with Right 110 gives 55.
            float val = value * bounds.Right;
            return (val < bounds.Left) ? bounds.Left : ((val > bounds.Right) ? bounds.Right : val);
        }


        internal static float ClampYPoint(float value, RectF bounds)
        {
            // Bottom 200, Top 20 and 0.25 give 150.
            float val = bounds.Bottom - value * bounds.Bottom;
            return (val < bounds.Top) ? bounds.Top : ((val > bounds.Bottom) ? bounds.Bottom : val);
        }

        internal static PointF PointFromControl(WorkoutValue control)
        {
            return new PointF((float)control.At, (float)control.Value);
        }
    }
}
