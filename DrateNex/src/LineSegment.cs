/*
 * Builds a thick, shaded ribbon for one straight piece of a graph line. Each segment has three
 * vertices at its start (Vertex1 lower, Vertex6 centre, Vertex5 upper) and three at its end
 * (Vertex2 lower, Vertex3 centre, Vertex4 upper). When there is a previous segment, the three
 * start vertices are that segment's end VertexF objects, so moving one moves both. MakeFloatList
 * emits four triangles, or 12 vertices of seven floats, fully opaque along the centre and at 0.95
 * alpha at the edges. EndSegment must be called before the next segment links to this one, since
 * it moves the shared end vertices.
 */
using System;
using Android.Graphics;
using System.Collections.Generic;

namespace DrateNex
{
    public class LineSegment
    {
        private static float LINE_ALPHA = 0.95f;

        public VertexF Vertex1 { get; private set; }
        public VertexF Vertex2 { get; private set; }
        public VertexF Vertex3 { get; private set; }
        public VertexF Vertex4 { get; private set; }
        public VertexF Vertex5 { get; private set; }
        public VertexF Vertex6 { get; private set; }

        private PointF StartPoint;
        private PointF EndPoint;
        private LineSegment PreviousSegment;
        private PointF NextPoint;

        private float DeltaX;
        private float DeltaY;
        private float Theta;

        public LineSegment(PointF startPoint, PointF endPoint, LineSegment previousSegment, PointF nextPoint, DataProviderBase.GraphType type, float vWidth, float vHeight)
        {
            StartPoint = startPoint;

            EndPoint = endPoint;
            PreviousSegment = previousSegment;
            NextPoint = nextPoint;

            CreateVertices(vWidth, vHeight, type);
        }

        private void CreateVertices(float vWidth, float vHeight, DataProviderBase.GraphType type)
        {
            float vRatio = vHeight / vWidth;
            // DeltaX reduces to 2 × line width / height, the same value as DeltaY. For example, a
            // line width of 4 in an 800 × 400 view gives 0.02 for both.
            DeltaX = 2.0f / vRatio * DataProvider.GetLineWidth() / vWidth;
            DeltaY = 2.0f * DataProvider.GetLineWidth() / vHeight;

            float previousTheta = 0;
            // A vertical piece with a nonzero rise divides into ±infinity, so its angle becomes
            // ±π/2.
            float currentTheta = (float)Math.Atan(((EndPoint.Y - StartPoint.Y) / (EndPoint.X - StartPoint.X)));

            float[] color = DataProvider.GetColorBasedOnType(type);

            // Despite its name, previousTheta holds the angle of the following piece, from
            // EndPoint to NextPoint. Without a NextPoint it stays 0.
            if (NextPoint != null)
            {
                previousTheta = (float)Math.Atan((NextPoint.Y - EndPoint.Y) / (NextPoint.X - EndPoint.X));
            }

            // The join is tilted by π/2 minus the mean of both angles, with π taken as 3.14. For
            // example, a flat piece followed by a vertical rise gives 1.57 - 0.785 ≈ 0.785.
            Theta = 3.14f / 2.0f - 0.5f * previousTheta - 0.5f * currentTheta;
            // When both angles are flat, the result is exactly 1.57, which is replaced by 0.785,
            // so sin(Theta) ≈ 0.707 scales the half-thickness.
            if (Theta == 3.14f / 2.0f && previousTheta == 0.0f && currentTheta == 0.0f)
            {
                Theta = 3.14f / 4.0f;
            }

            if (PreviousSegment != null)
            {
                // Reuses the previous segment's end vertices so the ribbon stays joined without a
                // gap.
                Vertex1 = PreviousSegment.Vertex2;
                Vertex5 = PreviousSegment.Vertex4;
                Vertex6 = PreviousSegment.Vertex3;
            }
            else
            {
                Vertex1 = new VertexF(StartPoint.X, StartPoint.Y - DeltaY * (float)Math.Sin(Theta),     color[0], color[1], color[2], LINE_ALPHA);
                Vertex5 = new VertexF(StartPoint.X, StartPoint.Y + DeltaY * (float)Math.Sin(Theta),     color[0], color[1], color[2], LINE_ALPHA);
                Vertex6 = new VertexF(StartPoint.X, StartPoint.Y,                       color[0], color[1], color[2], 1.0f);
            }

            // The end vertices start with only a vertical offset; EndSegment adds the horizontal
            // mitre offset.
            Vertex2 = new VertexF(EndPoint.X, EndPoint.Y - DeltaY * (float)Math.Sin(Theta),     color[0], color[1], color[2], LINE_ALPHA);
            Vertex3 = new VertexF(EndPoint.X, EndPoint.Y,                       color[0], color[1], color[2], 1.0f);
            Vertex4 = new VertexF(EndPoint.X, EndPoint.Y + DeltaY * (float)Math.Sin(Theta),     color[0], color[1], color[2], LINE_ALPHA);
        }

        public void UpdateSegment(PointF newPoint)
        {
            // Refreshes the links, then moves the end vertices to newPoint with vertical offsets
            // only, as the moving tip of a growing line.
            if (PreviousSegment != null)
            {
                Vertex1 = PreviousSegment.Vertex2;
                Vertex5 = PreviousSegment.Vertex4;
                Vertex6 = PreviousSegment.Vertex3;
            }

            Vertex2.UpdatePosition(newPoint.X, newPoint.Y - DeltaY * (float)Math.Sin(Theta));
            Vertex3.UpdatePosition(newPoint.X, newPoint.Y);
            Vertex4.UpdatePosition(newPoint.X, newPoint.Y + DeltaY * (float)Math.Sin(Theta));
        }

        /// <summary>
        /// Slants the end: the lower edge shifts right by DeltaX·cos(Theta) and the upper edge
        /// shifts left, and both move vertically by DeltaY·sin(Theta). Because it reads Vertex3, it
        /// follows the latest position.
        /// </summary>
        public void EndSegment()
        {
            Vertex2.UpdatePosition(Vertex3.X + DeltaX * (float)Math.Cos(Theta), Vertex3.Y - DeltaY * (float)Math.Sin(Theta));
            Vertex4.UpdatePosition(Vertex3.X - DeltaX * (float)Math.Cos(Theta), Vertex3.Y + DeltaY * (float)Math.Sin(Theta));
        }

        private List<VertexF> MakeListOfVertices()
        {
            var vertices = new List<VertexF>();

            // Triangles (V1, V2, V3) and (V3, V6, V1) fill the lower half, and (V6, V3, V4) and
            // (V4, V5, V6) fill the upper half.
            vertices.Add(Vertex1);
            vertices.Add(Vertex2);
            vertices.Add(Vertex3);
            vertices.Add(Vertex3);
            vertices.Add(Vertex6);
            vertices.Add(Vertex1);
            vertices.Add(Vertex6);
            vertices.Add(Vertex3);
            vertices.Add(Vertex4);
            vertices.Add(Vertex4);
            vertices.Add(Vertex5);
            vertices.Add(Vertex6);

            return vertices;
        }

        private VertexF[] MakeArrayOfVertices()
        {
            var vertices = new VertexF[12];

            vertices[0] = Vertex1;
            vertices[1] = Vertex2;
            vertices[2] = Vertex3;
            vertices[3] = Vertex3;
            vertices[4] = Vertex6;
            vertices[5] = Vertex1;
            vertices[6] = Vertex6;
            vertices[7] = Vertex3;
            vertices[8] = Vertex4;
            vertices[9] = Vertex4;
            vertices[10] = Vertex5;
            vertices[11] = Vertex6;

            return vertices;
        }


        public List<float> MakeFloatList()
        {
            List<float> floatList = new List<float>();
            foreach (var vertex in MakeListOfVertices())
            {
                floatList.AddRange(vertex.GetList());
            }

            return floatList;
        }
        
        /// <summary>
        /// Copies MakeFloatList into an array of 84 floats.
        /// </summary>
        public float[] GetFloatArray()
        {
            var floatList = MakeFloatList();
            float[] floatArray = new float[floatList.Count];

            for (int i = 0; i < floatArray.Length; i++)
            {
                floatArray[i] = floatList[i];
            }

            return floatArray;
        }
    }

    /// <summary>
    /// A position plus an RGBA colour. Z is never assigned, so it stays 0.
    /// </summary>
    public class VertexF
    {
        public float X { get; set; }
        public float Y { get; set; }

        private float Z;
        public float R { get; set; }
        public float G { get; set; }
        public float B { get; set; }
        public float A { get; set; }

        public VertexF(float x, float y, float r, float g, float b, float a)
        {
            X = x;
            Y = y;
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public void UpdatePosition(float x, float y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// The order x, y, z, r, g, b, a matches the seven-float layout that BaseObject reads.
        /// </summary>
        public List<float> GetList()
        {
            var result = new List<float>();
            result.Add(X);
            result.Add(Y);
            result.Add(Z);
            result.Add(R);
            result.Add(G);
            result.Add(B);
            result.Add(A);

            return result;
        }

        public float[] GetArray()
        {
            var array = new float[7];
            array[0] = X;
            array[1] = Y;
            array[2] = Z;
            array[3] = R;
            array[4] = G;
            array[5] = B;
            array[6] = A;
            return array;
        }
    }
}
