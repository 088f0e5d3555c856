/*
 * Adapts a StoppingHorizontalScrollView to the cross scroll view calls. Offsets and frame sizes
 * are read straight from the Android view. Content is added by unwrapping each ICrossView, and
 * SetDelegate is the only way to attach the scroll-stopped listener. The implicit conversions wrap
 * and unwrap the same Android view, so several wrappers can share one scroll view.
 */
using Android.OS;
using Android.Content;
using Android.Views;

namespace xamarinvelrenia
{
	public class CrossHorizontalScrollView:ICrossView,ICrossHorizontalScrollView
	{
		public xamarinvelreniaandroid.StoppingHorizontalScrollView ScrollView { get; private set;}

		public CrossHorizontalScrollView (xamarinvelreniaandroid.StoppingHorizontalScrollView scrollView)
		{
			this.ScrollView = scrollView;
		}

		public xamarinvelreniaandroid.IOnScrollStoppedListener OnScrollStoppedListener {
			get {
				return ScrollView.OnScrollStoppedListener;
			}
			private set {
				ScrollView.OnScrollStoppedListener = value;
			}
		}

		public float ContentOffsetX {
			get {
				return this.ScrollView.ScrollX;
			}
		}

		public float ContentOffsetY {
			get {
				return ScrollView.ScrollY;
			}
		}

		public float FrameWidth {
			get {
				// MeasuredWidth stays zero until the view has gone through a measure pass.
				return ScrollView.MeasuredWidth;
			}
		}

		public float FrameHeight {
			get {
				return ScrollView.MeasuredHeight;
			}
		}

		public void AddView (ICrossView view)
		{
			ScrollView.AddView (view.GetContainedView ());
		}

		public void SetContentOffset (float x, float y, bool animated = true)
		{
			// Coordinates are truncated to whole pixels, so 12.9 scrolls to 12. SmoothScrollTo
			// animates the move, while ScrollTo jumps at once.
			if (animated) {
				this.ScrollView.SmoothScrollTo ((int)x, (int)y);
			} else {
				this.ScrollView.ScrollTo ((int)x, (int)y);
			}
		}

		public void SetDelegate (object scrollDelegate)
		{
			// Any object that does not implement the listener interface, null included, raises
			// IllegalArgumentException and leaves the current listener unchanged.
			if (scrollDelegate is xamarinvelreniaandroid.IOnScrollStoppedListener) {
				this.OnScrollStoppedListener = scrollDelegate as xamarinvelreniaandroid.IOnScrollStoppedListener;
			} else {
				throw new Java.Lang.IllegalArgumentException ("scrollDelegate must implement StoppingHorizontalScrollView.IOnScrollStoppedListener!");
			}
		}
			
		public View GetContainedView(int index=-1)
		{
			// The index is ignored, since the scroll view is the only contained view.
			return ScrollView;
		}

		public static implicit operator xamarinvelreniaandroid.StoppingHorizontalScrollView (CrossHorizontalScrollView scrollView)
		{
			return scrollView.ScrollView;
		}

		public static implicit operator CrossHorizontalScrollView (xamarinvelreniaandroid.StoppingHorizontalScrollView scrollView)
		{
			return new CrossHorizontalScrollView (scrollView);
		}
	}
}
