// Stands in for Android.Support.V4.App.Fragment (support library v4): a piece of an activity's screen with its
// own lifecycle. Its FragmentManager moves it through the lifecycle; the view it makes goes into its container.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        public Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        FragmentManager _childFragmentManager;

        public Bundle Arguments { get; set; }
        public FragmentActivity Activity { get; internal set; }
        public Context Context => Activity;
        public Android.Views.View View { get; internal set; }
        public FragmentManager FragmentManager { get; internal set; }
        public FragmentManager ChildFragmentManager => _childFragmentManager ?? (_childFragmentManager = new FragmentManager(Activity, this));
        public Fragment ParentFragment { get; internal set; }
        public string Tag { get; internal set; }
        public int Id { get; internal set; }
        public bool IsAdded => Activity != null && !IsRemoving;
        public bool IsRemoving { get; internal set; }
        public bool IsDetached { get; internal set; }
        public bool IsResumed { get; internal set; }
        public bool IsVisible => IsAdded && View != null && View.Visibility == ViewStates.Visible;
        public bool RetainInstance { get; set; }
        /// <summary>
        /// With no activity this falls back to the application's resources, where the support
        /// library throws an IllegalStateException.
        /// </summary>
        public Resources Resources => ((Context)Activity ?? Android.App.Application.Context).Resources;

        public string GetString(int resId) => Activity.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Activity.GetString(resId, formatArgs);
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => Activity.StartActivityForResult(intent, requestCode);
        /// <summary>
        /// Does nothing, so a fragment never adds items to the options menu, as it would in the
        /// support library.
        /// </summary>
        public void SetHasOptionsMenu(bool hasMenu) { }

        public virtual void OnAttach(Android.App.Activity activity) { }
        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(Android.Views.View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        public virtual void OnHiddenChanged(bool hidden) { }

        internal FragmentManager ChildManagerOrNull => _childFragmentManager;
    }
}
