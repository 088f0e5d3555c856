// Stand-in for Android.Widget.ProgressBar (Mono.Android): keeps its progress within 0..Max.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Clamps Progress into 0..Max and reports only real changes, as not from the user. The
    /// four-argument constructor drops defStyleRes.
    /// </summary>
    public class ProgressBar : View
    {
        int progress, max = 100;

        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr) { }
        public ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool Indeterminate { get; set; }
        public Drawable ProgressDrawable { get; set; }

        public int Max { get => max; set { max = Math.Max(0, value); if (progress > max) Progress = max; } }

        public int Progress
        {
            get => progress;
            set
            {
                int v = Math.Max(0, Math.Min(max, value));
                if (v == progress) return;
                progress = v;
                OnProgressChanged(false);
            }
        }

        internal virtual void OnProgressChanged(bool fromUser) { }
    }
}
