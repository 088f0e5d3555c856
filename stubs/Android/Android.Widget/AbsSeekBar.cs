// Stand-in for Android.Widget.AbsSeekBar (Mono.Android): a progress bar with a draggable thumb.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    /// <summary>
    /// The thumb is only stored here, and nothing drags or draws it.
    /// </summary>
    public abstract class AbsSeekBar : ProgressBar
    {
        protected AbsSeekBar(Context context) : base(context) { }
        protected AbsSeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsSeekBar(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        protected AbsSeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Drawable Thumb { get; private set; }

        public void SetThumb(Drawable thumb) => Thumb = thumb;
    }
}
