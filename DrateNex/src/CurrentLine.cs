/*
 * Draws a single vertical marker line. Its x position is fed in through UpdatePosition, which
 * rewrites CurrentLineData and uploads it.
 */
using Android.Content;
using Android.Opengl;
using Java.Nio;

namespace DrateNex
{
    public class CurrentLine : BaseObject
    {
        CurrentLineData CurrentLineData;

        private int LineWidth;

        public CurrentLine(Context context, DataProviderBase.GraphType type)
        {
            CurrentLineData = new CurrentLineData(type);
            // The line width comes from a dimension resource, truncated to whole pixels.
            LineWidth = (int)context.Resources.GetDimension(Resource.Dimension.current_line_thickness);
        }

        /// <summary>
        /// Only refreshes the aspect ratio and uploads nothing, so UpdatePosition must run before
        /// the first Draw.
        /// </summary>
        public void SetView()
        {
            CurrentLineData.SetView();
        }

        /// <summary>
        /// Draw the object.
        /// </summary>
        public override void Draw(float[] mvpMatrix, float[] viewMatrix, float[] modelMatrix, float[] projectionMatrix)
        {
            base.Draw(mvpMatrix, viewMatrix, modelMatrix, projectionMatrix);

            GLES20.GlLineWidth(LineWidth);

            // Two vertices, so one line.
            GLES20.GlDrawArrays(GLES20.GlLines, 0, CurrentLineData.GetDataPointLength());
        }

        public void UpdatePosition(float xPosition)
        {
            CurrentLineData.SetCurrentXPosition(xPosition);
            UpdateVertexBuffer(CurrentLineData.Data);
        }

    }
}
