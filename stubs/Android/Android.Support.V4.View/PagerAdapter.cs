// Stands in for Android.Support.V4.View.PagerAdapter (support library v4): supplies a ViewPager's pages.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal event Action Changed;

        protected PagerAdapter() { }
        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public virtual void StartUpdate(ViewGroup container) { }
        /// <summary>
        /// This stub throws NotSupportedException; the support library throws
        /// UnsupportedOperationException when this method is not overridden.
        /// </summary>
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("InstantiateItem is not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => throw new NotSupportedException("DestroyItem is not overridden");
        public virtual void FinishUpdate(ViewGroup container) { }

        public void NotifyDataSetChanged() => Changed?.Invoke();
    }
}
