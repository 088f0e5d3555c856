// Stand-in for Android.Views.Window: an activity's or dialog's window, holding its content view under a decor view.
using Android.Content;

namespace Android.Views
{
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

        public bool RequestFeature(WindowFeatures feature) => true;
        public void SetLayout(int width, int height) { }
        public void SetBackgroundDrawableResource(int resId) { }
        public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }

        private class WindowManagerImpl : Java.Lang.Object, IWindowManager { }
    }
}
