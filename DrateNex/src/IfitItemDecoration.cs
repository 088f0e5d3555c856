using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;

namespace DrateNex
{
	/// <summary>
	/// Ifit item decoration for the recyclerview - adds margin.
	/// </summary>
	public class IfitItemDecoration : RecyclerView.ItemDecoration
	{
		/// <summary>
		/// Gets the item offsets.
		/// </summary>
		/// <param name="outRect">Out rect.</param>
		/// <param name="view">The view.</param>
		/// <param name="parent">Parent.</param>
		/// <param name="state">State.</param>
		public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
		{
			base.GetItemOffsets(outRect, view, parent, state);
			// Every item, including the last, gets a right-hand gap of app_horizontal_margin. The
			// other sides keep the base offsets.
			outRect.Right = (int)parent.Context.Resources.GetDimension(Resource.Dimension.app_horizontal_margin);
		}
	}
}
