// Stand-in for Android.Graphics.Paint (Mono.Android): how to draw (colour, stroke, text size, typeface...).
// Text is measured as a plain font would: each character is 0.55 of the text size wide.
using System;

namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
        public Paint() { }
        /// <summary>
        /// This stub keeps only the AntiAlias and Dither flags and drops the others, which Android
        /// keeps.
        /// </summary>
        public Paint(PaintFlags flags) { AntiAlias = (flags & PaintFlags.AntiAlias) != 0; Dither = (flags & PaintFlags.Dither) != 0; }

        public Color Color { get; set; } = Color.Black;
        public int Alpha { get => Color.A; set => Color = new Color(Color.R, Color.G, Color.B, value); }
        public bool AntiAlias { get; set; }
        public bool Dither { get; set; }
        public float StrokeWidth { get; set; }
        public float TextSize { get; set; } = 12f;
        public Align TextAlign { get; set; } = Align.Left;
        public Style PaintStyle { get; private set; } = Style.Fill;
        public Typeface Typeface { get; private set; }
        public Xfermode Xfermode { get; private set; }

        public Cap StrokeCap { get; set; } = Cap.Butt;
        public PathEffect PathEffect { get; private set; }
        public ColorFilter ColorFilter { get; private set; }

        public void SetStyle(Style style) => PaintStyle = style;
        public PathEffect SetPathEffect(PathEffect effect) { PathEffect = effect; return effect; }
        public ColorFilter SetColorFilter(ColorFilter filter) { ColorFilter = filter; return filter; }

        /// <summary>The box of the text from start to end at this size (widths as MeasureText gives them).</summary>
        public void GetTextBounds(string text, int start, int end, Rect bounds)
        {
            // Top and bottom depend only on the text size in this stub, three quarters above and a
            // quarter below the baseline whatever the characters, while Android measures the
            // glyphs.
            bounds.Set(0, (int)-System.Math.Round(TextSize * 0.75f), (int)System.Math.Round(MeasureText(text, start, end)), (int)System.Math.Round(TextSize * 0.25f));
        }
        public void SetARGB(int a, int r, int g, int b) => Color = new Color(r, g, b, a);
        public Typeface SetTypeface(Typeface typeface) { Typeface = typeface; return typeface; }
        public Xfermode SetXfermode(Xfermode xfermode) { Xfermode = xfermode; return xfermode; }

        public void Set(Paint src)
        {
            // This stub leaves out StrokeCap, PathEffect and ColorFilter, which Android's set
            // copies along with the rest.
            Color = src.Color; AntiAlias = src.AntiAlias; Dither = src.Dither; StrokeWidth = src.StrokeWidth;
            TextSize = src.TextSize; TextAlign = src.TextAlign; PaintStyle = src.PaintStyle; Typeface = src.Typeface; Xfermode = src.Xfermode;
        }

        public float MeasureText(string text, int start, int end) => (end - start) * TextSize * 0.55f;
        public float MeasureText(string text) => MeasureText(text, 0, text.Length);

        public sealed class Style : Java.Lang.Object
        {
            Style(string name) { this.name = name; }
            readonly string name;
            public static readonly Style Fill = new Style("FILL");
            public static readonly Style Stroke = new Style("STROKE");
            public static readonly Style FillAndStroke = new Style("FILL_AND_STROKE");
            public override string ToString() => name;
        }

        public sealed class Cap : Java.Lang.Object
        {
            Cap(string name) { this.name = name; }
            readonly string name;
            public static readonly Cap Butt = new Cap("BUTT");
            public static readonly Cap Round = new Cap("ROUND");
            public static readonly Cap Square = new Cap("SQUARE");
            public override string ToString() => name;
        }

        public sealed class Align : Java.Lang.Object
        {
            Align(string name) { this.name = name; }
            readonly string name;
            public static readonly Align Left = new Align("LEFT");
            public static readonly Align Center = new Align("CENTER");
            public static readonly Align Right = new Align("RIGHT");
            public override string ToString() => name;
        }
    }
}
