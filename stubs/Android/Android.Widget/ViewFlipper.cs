// Stands in for Android.Widget.ViewFlipper (Mono.Android): a ViewAnimator that can flip through its children on a
// timer.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public class ViewFlipper : ViewAnimator
    {
        public ViewFlipper(Context context) : base(context) { }
        public ViewFlipper(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewFlipper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool IsFlipping { get; private set; }
        public int FlipInterval { get; private set; } = 3000;

        public void SetFlipInterval(int milliseconds) { FlipInterval = milliseconds; }
        public void StartFlipping() { IsFlipping = true; }
        public void StopFlipping() { IsFlipping = false; }
    }
}
