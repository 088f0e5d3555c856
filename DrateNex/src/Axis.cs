/*
 * Draws a graph's horizontal guide lines. SetView has AxisData rebuild its vertices for the
 * current view size and uploads them, and Draw lets BaseObject bind that buffer before drawing it
 * as line pairs.
 */
using Android.Content;
using Android.Opengl;

namespace DrateNex
{
    public class Axis : BaseObject
    {
        AxisData AxisData;

        private int LineWidth;

        public Axis(Context context, DataProviderBase.GraphType type)
        {
            AxisData = new AxisData(type);

            LineWidth = (int)context.Resources.GetDimension(Resource.Dimension.axis_line_thickness);
        }

        public void SetView()
        {
            AxisData.SetView();

            UpdateVertexBuffer(AxisData.Data);
        }

        /// <summary>
        /// Draw the object.
        /// </summary>
        public override void Draw(float[] mvpMatrix, float[] viewMatrix, float[] modelMatrix, float[] projectionMatrix)
        {
            base.Draw(mvpMatrix, viewMatrix, modelMatrix, projectionMatrix);

            GLES20.GlLineWidth(LineWidth);

            // GlLines takes vertices two at a time, so ten vertices give five lines.
            GLES20.GlDrawArrays(GLES20.GlLines, 0, AxisData.GetDataPointLength());
        }
    }
}
