// Stand-in for Android.Views.Window: an activity's or dialog's window, holding its content view under a decor view.
using Android.Content;

namespace Android.Views
{
    /// <summary>
    /// Here the decor view itself carries the content id, so the content view is its direct child,
    /// and SetLayout and both background setters do nothing.
    /// </summary>
    public class Window : Java.Lang.Object
    {
        private readonly ViewGroup _decor;

        public Window(Context context)
        {
            Context = context;
            _decor = new ViewGroup(context) { Id = Android.Resource.Id.Content };
        }

        public Context Context { get; private set; }
        public View DecorView => _decor;
        public IWindowManager WindowManager { get; } = new WindowManagerImpl();
        public SoftInput SoftInputMode { get; private set; }

        public void SetContentView(View view)
        {
            _decor.RemoveAllViews();
            if (view != null) _decor.AddView(view);
        }

        public View FindViewById(int id) => _decor.FindViewById(id);

        /// <summary>Adds a view beside the content view (as Activity.AddContentView does).</summary>
        public void AddContentView(View view, ViewGroup.LayoutParams lp) { _decor.AddView(view, lp); }

        public bool RequestFeature(WindowFeatures feature) => true;
        public void SetLayout(int width, int height) { }
        public GravityFlags Gravity { get; private set; }
        public WindowManagerFlags Flags { get; private set; }
        public void SetGravity(GravityFlags gravity) { Gravity = gravity; }
        public void AddFlags(WindowManagerFlags flags) { Flags |= flags; }
        public void ClearFlags(WindowManagerFlags flags) { Flags &= ~flags; }
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { Flags = (Flags & ~mask) | (flags & mask); }
        public void SetBackgroundDrawableResource(int resId) { }
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable drawable) { }
        public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }

        private class WindowManagerImpl : Java.Lang.Object, IWindowManager { public Display DefaultDisplay { get; } = new Display(); }
    }
}
