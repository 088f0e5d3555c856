/*
 * Spaces the schedule queue rows by giving each item a bottom offset equal to the
 * schedule_queue_divider_height dimension, and draws nothing visible in the gap.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;

namespace DrateNex
{
    public class ScheduleQueueItemDecoration : RecyclerView.ItemDecoration
    {
        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            base.GetItemOffsets(outRect, view, parent, state);
            // The pixel size from GetDimension is truncated to an int.
            outRect.Bottom = (int)(parent.Context.Resources.GetDimension(Resource.Dimension.schedule_queue_divider_height));
        }

        public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            c.DrawColor(Color.Transparent);
        }
    }
}
