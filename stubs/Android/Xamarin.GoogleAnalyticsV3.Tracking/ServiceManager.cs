// Stand-in for Xamarin.GoogleAnalyticsV3.Tracking.ServiceManager (Google Analytics SDK v3 binding): the base of the
// hit dispatcher that GAServiceManager binds.
using System;
using Android.Runtime;

namespace Xamarin.GoogleAnalyticsV3.Tracking
{
    [Register("com/google/analytics/tracking/android/ServiceManager", DoNotGenerateAcw = true)]
    public abstract class ServiceManager : Java.Lang.Object
    {
        protected ServiceManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void DispatchLocalHits();
        public abstract void SetForceLocalDispatch();
        public abstract void SetLocalDispatchPeriod(int p0);
    }
}
