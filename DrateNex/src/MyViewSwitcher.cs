/*
 * Cross-fades between two stacked image views. Each new bitmap goes into the view that is
 * currently hidden, and that view fades in while the other fades out, with the two views
 * alternating on every call.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Graphics;
using Android.Animation;

namespace DrateNex
{
    public class MyViewSwitcher : RelativeLayout
    {
        /// <summary>
        /// Length of each fade, in milliseconds.
        /// </summary>
        private const int AnimationDuration = 500;

        public enum CurrentImageView
        {
            A = 0,
            B = 1
        }

        private ImageView _streetImageA;
        private ImageView _streetImageB;
        private AnimatorSet _animatorSetA;
        private AnimatorSet _animatorSetB;
        /// <summary>
        /// Records which view is visible now, so SetBitmap knows which one is free to receive the
        /// next image.
        /// </summary>
        private CurrentImageView _currentImageView;

        public MyViewSwitcher(Context context) : base(context)
        {
            Init(context);
        }

        public MyViewSwitcher(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.my_viewswitcher_layout, this, true);
            _streetImageA = FindViewById<ImageView>(Resource.Id.streetImageA);
            _streetImageB = FindViewById<ImageView>(Resource.Id.streetImageB);
            // Starting at B makes the first SetBitmap fill view A and fade it in.
            _currentImageView = CurrentImageView.B;

            var fadeInA = ObjectAnimator.OfFloat(_streetImageA, "alpha", 0.0f, 1.0f);
            fadeInA.SetDuration(AnimationDuration);

            var fadeOutA = ObjectAnimator.OfFloat(_streetImageA, "alpha", 1.0f, 0.0f);
            fadeOutA.SetDuration(AnimationDuration);

            var fadeInB = ObjectAnimator.OfFloat(_streetImageB, "alpha", 0.0f, 1.0f);
            fadeInB.SetDuration(AnimationDuration);

            var fadeOutB = ObjectAnimator.OfFloat(_streetImageB, "alpha", 1.0f, 0.0f);
            fadeOutB.SetDuration(AnimationDuration);

            _animatorSetA = new AnimatorSet();
            // Set A shows image A and hides image B at the same time; set B below does the
            // reverse.
            _animatorSetA.Play(fadeInA).With(fadeOutB); // Fade In / Fade out

            _animatorSetB = new AnimatorSet();
            _animatorSetB.Play(fadeInB).With(fadeOutA); // Fade Out / Fade In
        }

        /// <summary>
        /// Trace: the first call fills A and runs set A, the second fills B and runs set B, the
        /// third fills A again, and so on.
        /// </summary>
        public void SetBitmap(Bitmap bitmap)
        {
			if (_currentImageView == CurrentImageView.B)
            {
                _streetImageA.SetImageBitmap(bitmap);
                _animatorSetA.Start();
                _currentImageView = CurrentImageView.A;
            }
			else if(_currentImageView == CurrentImageView.A)
            {
                _streetImageB.SetImageBitmap(bitmap);
                _animatorSetB.Start();
                _currentImageView = CurrentImageView.B;
            }
			// The bitmap is disposed here, so callers must not use it after passing it in.
			bitmap.Dispose();
        }
    }
}
