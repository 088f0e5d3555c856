// Stands in for Android.Support.V4.App.FragmentActivity (support library v4): an Activity that hosts support
// fragments and passes its lifecycle on to them through SupportFragmentManager.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager _supportFragmentManager;

        public FragmentActivity() { }
        public FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => _supportFragmentManager ?? (_supportFragmentManager = new FragmentManager(this));

        protected override void OnStart() { base.OnStart(); SupportFragmentManager.DispatchStart(); }
        protected override void OnResume() { base.OnResume(); SupportFragmentManager.DispatchResume(); }
        protected override void OnPause() { SupportFragmentManager.DispatchPause(); base.OnPause(); }
        protected override void OnStop() { SupportFragmentManager.DispatchStop(); base.OnStop(); }
        /// <summary>
        /// Every fragment writes straight into the activity's bundle, so keys can collide; the
        /// support library gives each fragment its own bundle.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState) { base.OnSaveInstanceState(outState); SupportFragmentManager.DispatchSaveInstanceState(outState); }
        protected override void OnDestroy() { SupportFragmentManager.DispatchDestroy(); base.OnDestroy(); }

        public override void OnBackPressed()
        {
            if (SupportFragmentManager.PopBackStackImmediate()) return;
            base.OnBackPressed();
        }
    }
}
