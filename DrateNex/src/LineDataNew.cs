/*
 * Turns a graph's point list into the vertex floats of a thick line drawn up to the current x
 * position. Point lists come from DataProvider. Data is produced by building LineSegment objects,
 * which share join vertices with their predecessor, and flattening them with
 * DataProvider.ConvertSegmentsToArray. UpdateLines (speed and incline) and UpdateHeartLines
 * (heart) take the current x; each either rebuilds all segments or, when y is unchanged, drags the
 * end of the last segment forward. SetView must run first, since both methods divide x by the
 * stored aspect ratio.
 */
using System;
using Android.Graphics;
using System.Collections.Generic;
using Android.Util;

namespace DrateNex
{
    public class LineDataNew : BaseData
    {
        List<LineSegment> Segments;
        private bool isOverridden;
        /// <summary>
        /// Set when the line points are refreshed, so the next First or Last update rebuilds
        /// instead of stretching.
        /// </summary>
        private bool buildSegments;

        public LineDataNew(DataProviderBase.GraphType type)
        {
            Type = type;
            Segments = new List<LineSegment>();
        }

        public void SetView()
        {
            AspectRatio = (float)DataProviderBase.GetHeight(Type) / (float)DataProviderBase.GetWidth(Type);

            if (Type != DataProviderBase.GraphType.Heart)
            {
                var points = DataProvider.GetPointData(Type);
                // With at least two points, seeds one short segment from the first point to a
                // point 0.1 further right at the second point's height.
                if (points.Count > 1)
                {
                    Segments.Add(new LineSegment(points[0], new PointF(points[0].X + 0.1f, points[1].Y), null, null, Type, DataProviderBase.GetWidth(Type), DataProviderBase.GetHeight(Type)));
                }
            }
        }

        public void UpdateLines(float currentX)
        {
            // Converts x into point space. For example, x = 1.0 with a ratio of 0.5 becomes 2.0.
            currentX = currentX / AspectRatio;


            // Only update the data in the case that we've started/stopped overriding this data type
            bool overridden = DataProvider.GetOverridden(Type);
            if (isOverridden != overridden)
            {
                // The override state has flipped, so the line points are rebuilt from the override
                // controls through MakeDataSquare and a rebuild is marked.
                DataProvider.SetPointDataForLines(DataProvider.MakeDataSquare(DataProvider.GetPointArrayBasedOnControls(Type, DataProvider.GetOverrideControls(Type))), Type);
                isOverridden = overridden;
                buildSegments = true;
            }
            else if (DataProvider.GetMakeUpdate(Type))
            {
                // Does the same refresh when DataProvider's update flag is set, then clears that
                // flag so the refresh happens once.
                DataProvider.SetPointDataForLines(DataProvider.MakeDataSquare(DataProvider.GetPointArrayBasedOnControls(Type, DataProvider.GetOverrideControls(Type))), Type);
                DataProvider.SetMakeUpdate(Type, false);
                buildSegments = true;
            }

            // Set the current Y to a value
            float currentY;
            // When not overridden, y is the step value of the interval containing x. When
            // overridden, it is the normalized override value.
            if (!DataProvider.GetOverridden(Type))
            {
                currentY = GetYForX(currentX);
            }
            else
            {
                currentY = DataProvider.GetNormalizedOverriddenValue(Type);
            }

            switch (DataProvider.GetGraphPosition())
            {
                case DataProviderBase.GraphPosition.First:
                    if (buildSegments)
                    {
                        // First and Last behave alike. They rebuild after a refresh or a change in
                        // y; otherwise they move the end of the last segment to (x, y) and flatten
                        // again.
                        BuildSegments(currentX, DataProvider.GetPointDataForLines(Type));
                        buildSegments = false;
                    }
                    else if (!HasDataChangedValue(currentY))
                    {
                        Segments[Segments.Count - 1].UpdateSegment(new PointF(currentX, currentY));
                        Data = DataProvider.ConvertSegmentsToArray(Segments);
                    }
                    else
                    {
                        BuildSegments(currentX, DataProvider.GetPointDataForLines(Type));
                    }
                    break;
                case DataProviderBase.GraphPosition.Middle:
                    // Middle graphs refresh the points whenever override controls exist and
                    // rebuild on every call.
                    if (DataProvider.GetOverrideControls(Type) != null)
                    {
                        DataProvider.SetPointDataForLines(DataProvider.MakeDataSquare(DataProvider.GetPointArrayBasedOnControls(Type, DataProvider.GetOverrideControls(Type))), Type);
                    }
                    
                    BuildSegments(currentX, DataProvider.GetPointDataForLines(Type));
                    break;
                case DataProviderBase.GraphPosition.Last:
                    if (buildSegments)
                    {
                        BuildSegments(currentX, DataProvider.GetPointDataForLines(Type));
                        buildSegments = false;
                    }
                    else if (!HasDataChangedValue(currentY))
                    {
                        Segments[Segments.Count - 1].UpdateSegment(new PointF(currentX, currentY));
                        Data = DataProvider.ConvertSegmentsToArray(Segments);
                    }
                    else
                    {
                        BuildSegments(currentX, DataProvider.GetPointDataForLines(Type));
                    }
                    break;
            }
        }

        public void UpdateHeartLines(float currentX)
        {
            currentX = currentX / AspectRatio;

            float currentY = DataProvider.GetNormalizedOverriddenValue(Type);

            // Heart y always comes from the override value. A full rebuild happens when the heart
            // flag is set or no segment exists yet; otherwise the last segment is stretched.
            if (DataProviderBase.GetMakeHeartUpdate() || Segments == null || Segments.Count == 0)
            {
                BuildSegments(currentX, DataProvider.GetPointDataForLines(Type));
            }
            else
            {
                Segments[Segments.Count - 1].UpdateSegment(new PointF(currentX, currentY));
                Data = DataProvider.ConvertSegmentsToArray(Segments);
            }
        }

        /// <summary>
        /// Rebuilds Segments and Data from points, which must be ordered by x, because
        /// newSegments[i - 1] is taken as the segment ending at points[i]. For example, x = 0, 1,
        /// 2, 3, 4 with currentX 2.5 gives 0→1, 1→2 and a partial 2→2.5, and nothing past it.
        /// </summary>
        public void BuildSegments(float currentX, List<PointF> points)
        {
            var newSegments = new List<LineSegment>();
            try
            {
                // First check in the event we didn't initialize. This shouldn't happen because a null check is done
                if (points.Count == 0)
                {
                    // With no points, Segments and Data keep their previous values.
                    return;
                }
                // If we are just starting, create a line at start point towards very near start point, pretty much a single dot
                else if (points.Count == 1)
                {
                    LineSegment segment = new LineSegment(points[0], new PointF(points[0].X + 0.1f, points[0].Y), null, null, Type, DataProviderBase.GetWidth(Type), DataProviderBase.GetHeight(Type));
                    segment.EndSegment();
                    newSegments.Add(segment);
                }
                // we didn't start yet and currentX is before first interval, make make line to currentX
                else if (points.Count <= 3 || currentX < points[1].X)
                {
                    // With up to three points, or with x still before the second point, builds one
                    // segment from the first point to x at the second point's height.
                    LineSegment segment = new LineSegment(points[0], new PointF(currentX, points[1].Y), null, null, Type, DataProviderBase.GetWidth(Type), DataProviderBase.GetHeight(Type));
                    segment.EndSegment();
                    newSegments.Add(segment);
                }
                else
                {
                    // Otherwise the first interval is drawn in full, joined towards points[2].
                    LineSegment segment = new LineSegment(points[0], points[1], null, points[2], Type, DataProviderBase.GetWidth(Type), DataProviderBase.GetHeight(Type));
                    segment.EndSegment();
                    newSegments.Add(segment);

                    for (var i = 1; i < points.Count - 1; i++)
                    {
                        if (currentX > points[i].X)
                        {
                            if (currentX < points[i + 1].X)
                            {
                                // if under goes from top to bottom
                                var sign = GetUpOrDown(GetYForX(currentX), currentX);

                                // Builds a partial segment ending at x. Its next point sits one
                                // unit above or below, as GetUpOrDown decides, which tilts the end
                                // that LineSegment computes.
                                segment = new LineSegment(points[i], new PointF(currentX, points[i + 1].Y), newSegments[i - 1], new PointF(currentX, points[i + 1].Y + sign), Type, DataProviderBase.GetWidth(Type), DataProviderBase.GetHeight(Type));
                            }
                            else
                            {
                                if (points.Count == i + 2)
                                {
                                    // For the last interval there is no next point, so the join
                                    // uses only this segment's slope.
                                    segment = new LineSegment(points[i], points[i + 1], newSegments[i - 1], null, Type, DataProviderBase.GetWidth(Type), DataProviderBase.GetHeight(Type));
                                }
                                else
                                {
                                    segment = new LineSegment(points[i], points[i + 1], newSegments[i - 1], points[i + 2], Type, DataProviderBase.GetWidth(Type), DataProviderBase.GetHeight(Type));
                                }
                            }

                            segment.EndSegment();
                            newSegments.Add(segment);
                        }
                    }
                }

                // Assigned only after every segment is built, so an exception leaves the old
                // Segments and Data in place.
                Segments = newSegments;
                Data = DataProvider.ConvertSegmentsToArray(newSegments);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Scans the raw point data in order, and the first point right of currentX whose y differs
        /// decides: a higher point gives -1 and a lower one gives 1. If no such point exists, the
        /// result is -1.
        /// </summary>
        public float GetUpOrDown(float y, float currentX)
        {
            var points = DataProvider.GetPointData(Type);
            foreach (var point in points)
            {
                // it's hitting a tallerpoint, so we need to go down
                if (point.Y > y && point.X > currentX)
                {
                    return -1;
                }

                // going under a shorter point, so we need to go up
                if (point.Y < y && point.X > currentX)
                {
                    return 1;
                }
            }

            return -1;
        }

        /// <summary>
        /// Performs a step lookup, returning the y at the left end of the interval [x_i, x_i+1)
        /// that holds x. With points (0, 0.2) and (1, 0.5), x = 0.5 gives 0.2, while x = 1 gives 0,
        /// and so do fewer than two points.
        /// </summary>
        public float GetYForX(float x)
        {
            var points = DataProvider.GetPointDataForLines(Type);

            for (int i = 0; i < points.Count - 1; i++)
            {
                if (x >= points[i].X && x < points[i + 1].X)
                {
                    return points[i].Y;
                }
            }

            return 0;
        }

        /// <summary>
        /// Compares exactly against the centre end vertex of the last segment. No segments counts
        /// as unchanged.
        /// </summary>
        public bool HasDataChangedValue(float currentY)
        {
            if (Segments != null && Segments.Count > 0)
            {
                if (currentY != Segments[Segments.Count - 1].Vertex3.Y)
                    return true;
            }

            return false;
        }
    }
}
