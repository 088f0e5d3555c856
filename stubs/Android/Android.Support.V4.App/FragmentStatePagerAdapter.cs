// Stands in for Android.Support.V4.App.FragmentStatePagerAdapter (support library v4): a pager adapter whose pages
// are fragments, added to the pager (the container) through the given FragmentManager.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager _fragmentManager;
        readonly Dictionary<int, Fragment> _pages = new Dictionary<int, Fragment>();
        FragmentTransaction _transaction;

        protected FragmentStatePagerAdapter(FragmentManager fm) { _fragmentManager = fm; }
        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Fragment GetItem(int position);

        public override void StartUpdate(ViewGroup container) { }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            Fragment fragment;
            if (_pages.TryGetValue(position, out fragment)) return fragment;
            fragment = GetItem(position);
            _pages[position] = fragment;
            if (_transaction == null) _transaction = _fragmentManager.BeginTransaction();
            _transaction.Add(container.Id, fragment);
            return fragment;
        }

        /// <summary>
        /// Unlike the support library, which saves a removed page's fragment state and restores it
        /// when the page is made again, this stub keeps nothing, so a page made again starts fresh
        /// from GetItem.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = (Fragment)@object;
            _pages.Remove(position);
            if (_transaction == null) _transaction = _fragmentManager.BeginTransaction();
            _transaction.Remove(fragment);
        }

        public override void FinishUpdate(ViewGroup container)
        {
            var transaction = _transaction;
            _transaction = null;
            transaction?.CommitAllowingStateLoss();
        }

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }
}
