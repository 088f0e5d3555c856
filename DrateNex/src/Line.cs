/*
 * Draws one graph line with OpenGL ES 2.0 as a triangle list whose vertices come from a
 * LineDataNew for the given graph type. UpdateLines recomputes those vertices for the current x
 * position, with heart graphs taking their own path. It then uploads them to the vertex buffer
 * that Draw renders.
 */
using System;
using Android.Opengl;

namespace DrateNex
{
	public class Line : BaseObject
    {
        DataProviderBase.GraphType Type;
        LineDataNew LineData;

        public Line(DataProviderBase.GraphType type)
        {
            Type = type;
            LineData = new LineDataNew(type);

        }

        public void SetView()
        {
            LineData.SetView();
        }

        public override void Draw(float[] mvpMatrix, float[] viewMatrix, float[] modelMatrix, float[] projectionMatrix)
        {
            base.Draw(mvpMatrix, viewMatrix, modelMatrix, projectionMatrix);
            
            // GlTriangles reads the vertices in groups of three, starting at index 0.
            GLES20.GlDrawArrays(GLES20.GlTriangles, 0, LineData.GetDataPointLength());
        }

        public void UpdateLines(float currentX)
        {
            // Heart graphs are rebuilt by their own update method; every other type shares
            // UpdateLines.
            if(Type == DataProviderBase.GraphType.Heart)
            {
                LineData.UpdateHeartLines(currentX);
            }
            else
            {
                LineData.UpdateLines(currentX);
            }
            
            // The buffer must be refreshed after each data change, or Draw keeps rendering the old
            // vertices.
            UpdateVertexBuffer(LineData.Data);
        }
    }
}
