/*
 * Draws a projected route shape for a graph type as an OpenGL triangle strip. UpdateData refreshes
 * the ProjectedRouteData vertices and uploads them to the inherited vertex buffer. Draw prepares
 * shared state through the base class and renders that many vertices.
 */
using Android.Opengl;

namespace DrateNex
{
	public class ProjectedRoute : BaseObject
    {
        ProjectedRouteData ProjectedRouteData;

        public ProjectedRoute(DataProviderBase.GraphType type)
        {
            ProjectedRouteData = new ProjectedRouteData(type);
        }

        public void SetView()
        {
            ProjectedRouteData.SetView();
        }

        public void UpdateData()
        {
            ProjectedRouteData.UpdateData();
            UpdateVertexBuffer(ProjectedRouteData.Data);
        }

        public override void Draw(float[] mvpMatrix, float[] viewMatrix, float[] modelMatrix, float[] projectionMatrix)
        {
            base.Draw(mvpMatrix, viewMatrix, modelMatrix, projectionMatrix);
            
            // In a strip, each vertex after the first two forms a triangle with the two before it.
            GLES20.GlDrawArrays(GLES20.GlTriangleStrip, 0, ProjectedRouteData.GetDataPointLength());
        }
    }
}
