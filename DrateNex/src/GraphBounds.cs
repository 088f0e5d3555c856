/*
 * Splits a view of the given width and height into four rectangles: full-height left and right
 * columns, the graph area between them, and a bottom strip under the graph area. Column widths
 * grow with graphItemCount, and calling CalculateBounds recomputes every rectangle.
 */
using Android.Content;
using Android.Graphics;

namespace DrateNex
{
    internal class GraphBounds
    {
        private readonly Context _context;
        
        public RectF RightColumn { get; set; }
        public RectF GraphArea { get; set; }
        public RectF LeftColumn { get; set; }
        public RectF Bottom { get; set; }

        public GraphBounds(Context context, float width, float height, int graphItemCount)
        {
            _context = context;
            CalculateBounds(width, height, graphItemCount);
        }

        public void CalculateBounds(float width, float height, int graphItemCount)
        {
            var rightLeftCol = _context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_right_left_column);
            var bottom = _context.Resources.GetDimension(Resource.Dimension.dratenex_graph_view_bottom);

            // With a base width of 40, one item gives a left column of 20, two give 40 and three
            // or more give 80; the right column is 40 below four items and 80 from four on.
            var leftColumnWidth = graphItemCount >= 3
                ? rightLeftCol*2
                : graphItemCount == 1
                    ? rightLeftCol/2
                    : rightLeftCol;

            var rightColumnWidth = (graphItemCount >= 4) ? (rightLeftCol*2) : (rightLeftCol);

            LeftColumn = new RectF(0, 0, leftColumnWidth, height);
            GraphArea = new RectF(LeftColumn.Right, 0, width - rightColumnWidth, height - bottom);
            RightColumn = new RectF(GraphArea.Right, 0, width, height);
            Bottom = new RectF(LeftColumn.Right, GraphArea.Bottom, RightColumn.Left, height);
        }
    }
}
