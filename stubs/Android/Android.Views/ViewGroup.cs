// Stand-in for Android.Views.ViewGroup: a view holding child views in order; a child added without layout
// parameters gets the group's default ones, one with parameters of another kind gets them in the group's kind.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// Children here are only an ordered list and nothing is measured or laid out; adding a child
    /// differs from the platform where noted below.
    /// </summary>
    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        public ViewGroup(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        IViewParent IViewParent.Parent => Parent;

        private Android.OS.Binder _token;
        internal Android.OS.IBinder Token => _token ?? (_token = new Android.OS.Binder());

        public virtual int ChildCount => _children.Count;
        public DescendantFocusability DescendantFocusability { get; set; }
        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;
        public int IndexOfChild(View child) => _children.IndexOf(child);

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            // A null child is ignored here, where the platform throws IllegalArgumentException,
            // and a child that already has a parent is moved from it, where the platform throws
            // IllegalStateException.
            if (child == null) return;
            (child.Parent as ViewGroup)?.RemoveView(child);
            if (child.LayoutParameters == null) child.LayoutParameters = GenerateDefaultLayoutParams();
            // Parameters of another kind become this group's kind, as the platform's generateLayoutParams does.
            else { var kind = GenerateDefaultLayoutParams().GetType(); if (!kind.IsInstanceOfType(child.LayoutParameters)) child.LayoutParameters = (LayoutParams)Activator.CreateInstance(kind, child.LayoutParameters); }
            // An index above the child count appends here, where the platform throws
            // IndexOutOfBoundsException.
            if (index < 0 || index > _children.Count) _children.Add(child); else _children.Insert(index, child);
            child.Parent = this;
        }
        public virtual void AddView(View child, LayoutParams lp) { child.LayoutParameters = lp; AddView(child, -1); }
        public virtual void AddView(View child, int index, LayoutParams lp) { child.LayoutParameters = lp; AddView(child, index); }
        public virtual void AddView(View child, int width, int height) { child.LayoutParameters = new LayoutParams(width, height); AddView(child, -1); }

        public virtual void RemoveView(View child)
        {
            if (child != null && _children.Remove(child)) child.Parent = null;
        }

        internal void MoveToFront(View child)
        {
            if (_children.Remove(child)) _children.Add(child);
        }

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public virtual void RemoveViewAt(int index) => RemoveView(GetChildAt(index));

        public virtual void RemoveAllViews()
        {
            foreach (var c in _children) c.Parent = null;
            _children.Clear();
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (var c in _children.ToArray())
            {
                var v = c.FindViewTraversal(id);
                if (v != null) return v;
            }
            return null;
        }

        internal override View FindViewWithTagTraversal(Java.Lang.Object tag)
        {
            if (Equals(Tag, tag)) return this;
            foreach (var c in _children.ToArray())
            {
                var v = c.FindViewWithTagTraversal(tag);
                if (v != null) return v;
            }
            return null;
        }

        public override View FindFocus()
        {
            if (IsFocused) return this;
            foreach (var c in _children.ToArray())
            {
                var v = c.FindFocus();
                if (v != null) return v;
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            /// <summary>
            /// Copying from margin parameters takes the four side margins but not MarginStart or
            /// MarginEnd, which the platform also copies.
            /// </summary>
            public MarginLayoutParams(LayoutParams source) : base(source) { if (source is MarginLayoutParams m) SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin); }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public int MarginStart { get; set; }
            public int MarginEnd { get; set; }

            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }
}
