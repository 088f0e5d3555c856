// Stand-in for Android.Support.V4.App.Fragment (Android support library): a piece of a screen with its own view
// and lifecycle, driven by its activity.
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; internal set; }
        public View View { get; internal set; }
        public bool IsDetached { get; internal set; }
        public Android.Content.Res.Resources Resources => (Activity ?? Android.App.Application.Context).Resources;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
    }
}
