/*
 * Builds the vertex floats for the horizontal guide lines of a graph, sized to the graph's
 * height-to-width ratio from DataProviderBase. SetView recomputes that ratio and rewrites Data
 * only when it differs from the stored one, choosing five lines for Speed and Incline and four for
 * Heart. Each vertex is seven floats: x, y and z, then an RGBA colour, here a light grey at full
 * alpha.
 */
using System;

namespace DrateNex
{
    public class AxisData : BaseData
    {
        public AxisData(DataProviderBase.GraphType type)
        {
            Type = type;
        }

        public void SetView()
        {
            // Heart graphs use their own width and height. For example, a height of 400 over a
            // width of 800 gives 0.5.
            float aspectRatio = (float)DataProviderBase.GetHeight(Type) / (float)DataProviderBase.GetWidth(Type);

            // I only reset the view if any of the key factors have changed
            if (aspectRatio != AspectRatio)
            {
                // AspectRatio starts at zero, so the first call with a nonzero ratio rewrites
                // Data. Later calls with the same ratio leave the earlier array in place.
                AspectRatio = aspectRatio;

                switch (Type)
                {
                    case DataProviderBase.GraphType.Speed:
                    case DataProviderBase.GraphType.Incline:
                        WriteFiveLineData();
                        break;

                    case DataProviderBase.GraphType.Heart:
                        WriteFourLineData();
                        break;

                    // Any other value leaves Data unchanged.
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Writes five lines at y = 0.9, 0.45, 0, -0.45 and -0.9, each spanning x = ±1/AspectRatio.
        /// With a ratio of 0.5 they run from x = -2 to 2.
        /// </summary>
        private void WriteFiveLineData()
        {
            Data = new float[] {
                -1.0f / AspectRatio, 0.9f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                1.0f / AspectRatio, 0.9f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                -1.0f / AspectRatio, 0.45f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                1.0f / AspectRatio, 0.45f, 0.0f,      0.9f, 0.9f, 0.9f,   1.0f,
                -1.0f / AspectRatio, 0.0f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                1.0f / AspectRatio, 0.0f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                -1.0f / AspectRatio, -0.45f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                1.0f / AspectRatio, -0.45f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                -1.0f / AspectRatio, -0.9f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                1.0f / AspectRatio, -0.9f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
            };
        }

        private void WriteFourLineData()
        {
            // Writes four lines at y = 0.9, 0.3, -0.3 and -0.9. Above a ratio of 1 the half-width
            // is the ratio itself, so 2 gives ±2; otherwise it is the inverse, so 0.5 also gives
            // ±2.
            if (AspectRatio > 1)
            {
                Data = new float[] {
                    -1.0f * AspectRatio,    0.9f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                    1.0f * AspectRatio,     0.9f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                    -1.0f * AspectRatio,    0.3f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                    1.0f * AspectRatio,     0.3f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                    -1.0f * AspectRatio,    -0.3f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                    1.0f * AspectRatio,     -0.3f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                    -1.0f * AspectRatio,    -0.9f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                    1.0f * AspectRatio,     -0.9f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                };
            }
            else
            {
                Data = new float[] {
                    -1.0f / AspectRatio,    0.9f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                    1.0f / AspectRatio,     0.9f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                    -1.0f / AspectRatio,    0.3f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                    1.0f / AspectRatio,     0.3f, 0.0f,     0.9f, 0.9f, 0.9f,   1.0f,
                    -1.0f / AspectRatio,    -0.3f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                    1.0f / AspectRatio,     -0.3f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                    -1.0f / AspectRatio,    -0.9f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                    1.0f / AspectRatio,     -0.9f, 0.0f,    0.9f, 0.9f, 0.9f,   1.0f,
                };
            }

        }
    }
}
