// Stand-in for Android.App.Fragment: a part of an activity's screen, attached and driven by a FragmentManager.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        public Fragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Activity Activity { get; internal set; }
        public Context Context => Activity;
        public Bundle Arguments { get; set; }
        public View View { get; internal set; }
        public string Tag { get; internal set; }
        public int Id { get; internal set; }
        public bool IsAdded { get; internal set; }
        public bool IsHidden { get; internal set; }
        public bool IsResumed { get; internal set; }
        public bool IsRemoving { get; internal set; }
        public bool IsDetached { get; internal set; }
        public bool IsVisible => IsAdded && !IsHidden && View != null && View.Visibility == ViewStates.Visible;
        public bool RetainInstance { get; set; }
        public bool HasOptionsMenu { get; private set; }
        public FragmentManager FragmentManager { get; internal set; }
        /// <summary>
        /// This stub makes the child manager on the activity, so child fragments attach to the
        /// activity and find their containers in its views, unlike Android, which hosts them in the
        /// parent fragment and its lifecycle.
        /// </summary>
        public FragmentManager ChildFragmentManager => _child ?? (_child = new FragmentManager(Activity));
        private FragmentManager _child;

        public Android.Content.Res.Resources Resources => (Activity ?? Application.Context).Resources;
        public string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params object[] args) => Resources.GetString(resId, args);
        public void SetHasOptionsMenu(bool hasMenu) { HasOptionsMenu = hasMenu; }
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);
        public void StartActivity(Type type) => Activity.StartActivity(type);
        public void StartActivityForResult(Intent intent, int requestCode) => Activity.StartActivityForResult(intent, requestCode);

        /// <summary>Makes the fragment's view (a dialog fragment puts it into its dialog instead and returns null).</summary>
        internal virtual View PerformCreateView(LayoutInflater inflater, ViewGroup container) => OnCreateView(inflater, container, null);
        internal virtual void PerformViewReady() { }
        internal virtual void PerformDestroyViewExtra() { }

        public virtual void OnAttach(Activity activity) { }
        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnHiddenChanged(bool hidden) { }
    }
}
