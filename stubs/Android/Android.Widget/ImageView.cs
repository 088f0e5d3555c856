// Stand-in for Android.Widget.ImageView (Mono.Android): a view that keeps the drawable it shows.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Stores what it is given without drawing. SetImageResource leaves Drawable null, where
    /// Android loads the resource's drawable, and the four-argument constructor drops defStyleRes.
    /// </summary>
    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr) { }
        public ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Drawable Drawable { get; private set; }

        public virtual void SetImageDrawable(Drawable drawable) => Drawable = drawable;
        public virtual void SetImageResource(int resId) { ImageResourceId = resId; Drawable = null; }
        public int ImageResourceId { get; private set; }
        public ColorFilter ColorFilter { get; private set; }
        public void SetColorFilter(ColorFilter cf) { ColorFilter = cf; }
        public void SetColorFilter(Color color) { ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop); }
        public void SetColorFilter(int color) { SetColorFilter(new Color(color)); }
        public void ClearColorFilter() { ColorFilter = null; }
        public void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(Resources, bm);
    }
}
