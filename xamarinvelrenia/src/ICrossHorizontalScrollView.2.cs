/*
 * Declares a horizontal scroll view that holds added views, reports its content offset, content
 * width and frame size, and moves the offset, animated unless told otherwise.
 */
namespace xamarinvelrenia
{
	public interface ICrossHorizontalScrollView
	{
		void AddView (ICrossView view);
		void SetContentOffset (float x, float y, bool animated = true);
		float ContentOffsetX { get; }
		float ContentOffsetY { get; }
		float ContentWidth { get; }
		float FrameWidth { get; }
		float FrameHeight { get; }

		void SetDelegate (object scrollDelegate);
	}
}
