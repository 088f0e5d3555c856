// Stands in for Android.Widget.ViewAnimator (Mono.Android): a frame that shows one of its children at a time.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Switches children by visibility only; the in and out animations are stored, not played.
    /// </summary>
    public class ViewAnimator : FrameLayout
    {
        int _displayed;

        public ViewAnimator(Context context) : base(context) { }
        public ViewAnimator(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual int DisplayedChild
        {
            get => _displayed;
            set
            {
                var count = ChildCount;
                _displayed = count == 0 ? 0 : (value >= count ? 0 : (value < 0 ? count - 1 : value));
                ShowOnly(_displayed);
            }
        }

        public Android.Views.Animations.Animation InAnimation { get; private set; }
        public Android.Views.Animations.Animation OutAnimation { get; private set; }

        public void SetInAnimation(Context context, int resourceID) { InAnimation = Android.Views.Animations.AnimationUtils.LoadAnimation(context, resourceID); }
        public void SetOutAnimation(Context context, int resourceID) { OutAnimation = Android.Views.Animations.AnimationUtils.LoadAnimation(context, resourceID); }

        void ShowOnly(int index)
        {
            for (int i = 0; i < ChildCount; i++) GetChildAt(i).Visibility = i == index ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Adding at or before the shown child keeps its index, unlike Android, which moves it on
        /// by one.
        /// </summary>
        public override void AddView(View child, int index)
        {
            base.AddView(child, index);
            child.Visibility = ChildCount == 1 ? ViewStates.Visible : ViewStates.Gone;
            if (ChildCount == 1) _displayed = 0;
        }
    }
}
