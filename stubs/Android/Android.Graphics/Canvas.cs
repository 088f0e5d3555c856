// Stand-in for Android.Graphics.Canvas (Mono.Android): draws nothing; it keeps its size, its save/restore stack and the
// text drawn on it.
using System.Collections.Generic;

namespace Android.Graphics
{
    public class Canvas : Java.Lang.Object
    {
        readonly Stack<int> saves = new Stack<int>();
        internal readonly List<string> Texts = new List<string>();

        public Canvas() { }
        public Canvas(Bitmap bitmap) { Width = bitmap.Width; Height = bitmap.Height; }

        public int Width { get; }
        public int Height { get; }
        public int SaveCount => saves.Count + 1;

        public int Save() { saves.Push(saves.Count + 1); return saves.Count; }
        public void Restore()
        {
            if (saves.Count == 0) throw new Java.Lang.IllegalStateException("Underflow in restore - more restores than saves");
            saves.Pop();
        }

        public void RestoreToCount(int saveCount)
        {
            if (saveCount < 1) throw new Java.Lang.IllegalArgumentException("Underflow in restoreToCount - more restores than saves");
            while (saves.Count >= saveCount) saves.Pop();
        }

        /// <summary>
        /// These transforms are dropped in this stub, and every draw call except DrawText leaves no
        /// trace, while on Android they change the matrix and the pixels.
        /// </summary>
        public void Scale(float sx, float sy) { }
        public void Scale(float sx, float sy, float px, float py) { }
        public void Translate(float dx, float dy) { }
        /// <summary>
        /// Only the rect's emptiness decides the result in this stub, while Android also intersects
        /// it with the current clip.
        /// </summary>
        public bool ClipRect(RectF rect) => !rect.IsEmpty;

        public void DrawColor(Color color) { }
        public void DrawColor(Color color, PorterDuff.Mode mode) { }
        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
        public void DrawRect(RectF rect, Paint paint) { }
        public void DrawRect(Rect r, Paint paint) { }
        public void DrawARGB(int a, int r, int g, int b) { }
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
        public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
        public void DrawPath(Path path, Paint paint) { }
        public bool ClipPath(Path path, Region.Op op) => true;
        public void DrawArc(RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
        public void DrawOval(RectF oval, Paint paint) { }
        public void DrawCircle(float cx, float cy, float radius, Paint paint) { }
        public void DrawRect(float left, float top, float right, float bottom, Paint paint) { }
        public void DrawText(string text, float x, float y, Paint paint) { Texts.Add(text); }
    }
}
