using Android.Graphics;
using Android.Views;

namespace DrateNex
{
	/// <summary>
	/// Drag shadow builder for Android's DnD API.
	/// </summary>
	public class IfitDragShadowBuilder : View.DragShadowBuilder
	{
		/// <summary>
		/// The X touch location - uses this to set where the drag shadow should be
		/// </summary>
		/// <value>The X touch.</value>
		private int XTouch { get; set;}

		/// <summary>
		/// The Y touch location. 
		/// </summary>
		/// <value>The Y touch.</value>
		private int YTouch { get; set;}
		
		/// <summary>
		/// Constructor with view and touch locations
		/// </summary>
		/// <param name="view">View.</param>
		/// <param name="xTouch">X touch.</param>
		/// <param name="yTouch">Y touch.</param>
		public IfitDragShadowBuilder(View view, int xTouch, int yTouch) : base(view)
		{
			XTouch = xTouch;
			YTouch = yTouch;
		}

		/// <summary>
		/// Determines where the touch point is
		/// </summary>
		/// <param name="shadowSize">Shadow size.</param>
		/// <param name="shadowTouchPoint">Shadow touch point.</param>
		public override void OnProvideShadowMetrics(Point shadowSize, Point shadowTouchPoint)
		{
			// The shadow has the view's current size, and the touch point keeps the grabbed spot
			// under the finger, e.g. a touch at 20,30 stays at 20,30 inside the shadow.
			if (View != null)
			{
				shadowSize.Set(View.Width, View.Height);
				shadowTouchPoint.Set(XTouch, YTouch);
			}
		}
	}
}
