// Stand-in for Android.Widget.HorizontalScrollView (Mono.Android): a frame whose content scrolls sideways.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    /// <summary>
    /// SmoothScrollTo jumps at once through ScrollTo, with no animation.
    /// </summary>
    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        protected HorizontalScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
    }
}
