// Stands in for Android.Support.V4.View.ViewPager (support library v4): a layout that shows one page of its
// adapter at a time. Every page is made when the adapter is set (or changes); only the current one is visible.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public class ViewPager : ViewGroup
    {
        public const int ScrollStateIdle = 0;

        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
            void OnPageScrollStateChanged(int state);
        }

        PagerAdapter _adapter;
        int _currentItem;
        IOnPageChangeListener _listener;
        readonly List<Java.Lang.Object> _items = new List<Java.Lang.Object>();

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                if (_adapter != null) _adapter.Changed -= Populate;
                _adapter = value;
                _currentItem = 0;
                if (_adapter != null) { _adapter.Changed += Populate; Populate(); }
            }
        }

        public int CurrentItem
        {
            get => _currentItem;
            set => SetCurrentItem(value, false);
        }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            // This stub ignores an out-of-range item, while the support library clamps it to the
            // first or last page.
            if (_adapter == null || item < 0 || item >= _adapter.Count) return;
            var changed = item != _currentItem;
            _currentItem = item;
            ShowCurrent();
            if (changed && _listener != null)
            {
                _listener.OnPageScrolled(item, 0, 0);
                _listener.OnPageSelected(item);
                _listener.OnPageScrollStateChanged(ScrollStateIdle);
            }
        }

        public void SetOnPageChangeListener(IOnPageChangeListener listener) { _listener = listener; }

        /// <summary>
        /// This stub only adds pages past those it already holds and never destroys any, unlike the
        /// support library, which destroys pages the adapter reports gone.
        /// </summary>
        void Populate()
        {
            _adapter.StartUpdate(this);
            for (int i = _items.Count; i < _adapter.Count; i++) _items.Add(_adapter.InstantiateItem(this, i));
            _adapter.FinishUpdate(this);
            ShowCurrent();
        }

        void ShowCurrent()
        {
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                var page = -1;
                for (int p = 0; p < _items.Count; p++) if (_adapter.IsViewFromObject(child, _items[p])) { page = p; break; }
                child.Visibility = page == -1 || page == _currentItem ? ViewStates.Visible : ViewStates.Gone;
            }
        }
    }
}
