// Stand-in for Android.Text.StaticLayout (Mono.Android): breaks text into lines no wider than the given width,
// at spaces where it can, measuring with the paint.
using System.Collections.Generic;

namespace Android.Text
{
    public class StaticLayout : Layout
    {
        readonly List<float> widths = new List<float>();

        public StaticLayout(string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
        {
            foreach (var paragraph in (source ?? "").Split('\n'))
            {
                string line = "";
                foreach (var word in paragraph.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && paint.MeasureText(candidate) > width) { widths.Add(paint.MeasureText(line)); line = word; }
                    else line = candidate;
                }
                widths.Add(paint.MeasureText(line));
            }
        }

        public override int LineCount => widths.Count;
        public override float GetLineWidth(int line) => widths[line];
    }
}
