/*
 * Scroll view contract covering content offset and frame size readings, adding content, scrolling
 * to an offset and attaching a scroll delegate.
 */
namespace xamarinvelrenia
{
	public interface ICrossHorizontalScrollView
	{
		float ContentOffsetX { get; }

		float ContentOffsetY { get; }

		float FrameWidth { get; }

		float FrameHeight { get; }

		void AddView (ICrossView view);

		void SetContentOffset (float x, float y, bool animated);

		void SetDelegate (object scrollDelegate);
	}
}
