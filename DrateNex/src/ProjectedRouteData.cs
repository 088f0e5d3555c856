/*
 * Writes a vertex pair per point. One vertex sits at the bottom edge, y = -1, in white at 0.2
 * alpha; the other sits at the point's y, capped at 1, in the graph type's colour with an alpha
 * that grows with height. UpdateData chooses the colour by type and reads the points from
 * DataProvider.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;

namespace DrateNex
{
    public class ProjectedRouteData : BaseData
    {
        public ProjectedRouteData(DataProviderBase.GraphType type)
        {
            Type = type;
        }

        public void SetView()
        {
            AspectRatio = (float)DataProviderBase.GetHeight(Type) / (float)DataProviderBase.GetWidth(Type);
        }

        public void UpdateData()
        {
            switch (Type)
            {
                case DataProviderBase.GraphType.Speed:
                    WriteData(DataProviderBase.GetSpeedColor(), DataProvider.GetPointData(Type));
                    break;
                case DataProviderBase.GraphType.Incline:
                    WriteData(DataProviderBase.GetInclineColor(), DataProvider.GetPointData(Type));
                    break;
                case DataProviderBase.GraphType.Heart:
                    WriteData(DataProviderBase.GetHeartColor(), DataProvider.GetPointData(Type));
                    break;
            }
        }

        private void WriteData(float[] typeColor, List<PointF> points)
        {
            var tempData = new List<float>();

            for (var i = 0; i < points.Count; i++)
            {
                var pointValue = points[i].Y;

                if (points[i].Y > 1.0f)
                {
                    pointValue = 1.0f;
                }

                // Height is taken relative to the largest y, with both shifted up by 1, then
                // scaled by 0.9, and alpha is its square. With a maximum of 1, y = 0 gives 0.45
                // and alpha ≈ 0.20, while y = 1 gives 0.9 and alpha 0.81.
                var newYPoint = (pointValue + 1.0f) / (GetMaxValue(points) + 1.0f) * 0.9f;
                var calculatedAlpha = newYPoint * newYPoint;

                // Bottom Point
                tempData.Add(points[i].X);
                tempData.Add(-1.0f);
                tempData.Add(0.0f);
                tempData.Add(1.0f);
                tempData.Add(1.0f);
                tempData.Add(1.0f);
                tempData.Add(0.2f);

                // Top Point
                tempData.Add(points[i].X);
                tempData.Add(pointValue);
                tempData.Add(0.0f);
                tempData.Add(typeColor[0]);
                tempData.Add(typeColor[1]);
                tempData.Add(typeColor[2]);
                tempData.Add(calculatedAlpha);
            }
            Data = DataProvider.GetFloatArray(tempData);
        }

        public static float GetMaxValue(List<PointF> points)
        {
            // Starts at -1 and caps the result at 1, so the shifted divisor (max + 1) falls
            // between 0 and 2.
            var result = -1.0f;

            foreach (var point in points)
            {
                if (point.Y > result)
                {
                    result = point.Y;
                }
            }

            if (result > 1.0f)
            {
                return 1.0f;
            }

            return result;
        }

    }
}
