// Stand-in for Android.Graphics.Path (Mono.Android): a figure of lines and arcs; it keeps its pieces.
using System.Collections.Generic;

namespace Android.Graphics
{
    public class Path : Java.Lang.Object
    {
        readonly List<string> ops = new List<string>();

        public bool IsEmpty => ops.Count == 0;

        public void MoveTo(float x, float y) => ops.Add($"M {x} {y}");
        public void LineTo(float x, float y) => ops.Add($"L {x} {y}");
        public void AddArc(RectF oval, float startAngle, float sweepAngle) => ops.Add($"A {oval.Left} {oval.Top} {oval.Right} {oval.Bottom} {startAngle} {sweepAngle}");
        public void AddCircle(float x, float y, float radius, Direction dir) => ops.Add($"C {x} {y} {radius} {dir}");
        public void Close() => ops.Add("Z");
        public void Reset() => ops.Clear();

        /// <summary>
        /// This stub's ToString lists the kept pieces, while Android's Path gives no such listing.
        /// </summary>
        public override string ToString() => string.Join(" ", ops);

        public enum Direction
        {
            Cw = 0,
            Ccw = 1,
        }
    }
}
