// Stands in for Android.Support.V7.Widget.RecyclerView (support library v7 recyclerview): a list whose rows are
// made and bound by its Adapter. Every row is laid out as a child view (no recycling), rebuilt on each change.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class RecyclerView : ViewGroup
    {
        Adapter _adapter;
        readonly List<ItemDecoration> _decorations = new List<ItemDecoration>();
        readonly List<ViewHolder> _holders = new List<ViewHolder>();

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        LayoutManager _layoutManager;
        /// <summary>
        /// This stub only stores the layout manager and never uses it to place rows, whereas the
        /// support library lays out no rows without one.
        /// </summary>
        public void SetLayoutManager(LayoutManager layout) { _layoutManager = layout; }

        public void SetAdapter(Adapter adapter)
        {
            if (_adapter != null) _adapter.Owner = null;
            _adapter = adapter;
            if (_adapter != null) _adapter.Owner = this;
            Rebuild();
        }

        /// <summary>
        /// This stub only keeps decorations and never asks them for offsets or drawing, unlike the
        /// support library.
        /// </summary>
        public void AddItemDecoration(ItemDecoration decor) { _decorations.Add(decor); }

        internal void Rebuild()
        {
            RemoveAllViews();
            _holders.Clear();
            if (_adapter == null) return;
            for (int i = 0; i < _adapter.ItemCount; i++)
            {
                var holder = _adapter.OnCreateViewHolder(this, _adapter.GetItemViewType(i));
                holder.AdapterPosition = i;
                _adapter.OnBindViewHolder(holder, i);
                _holders.Add(holder);
                AddView(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal RecyclerView Owner;

            protected Adapter() { }
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => -1;

            /// <summary>
            /// In this stub every notify call rebuilds all rows from scratch, so item-level calls
            /// bring no animation and every holder is created anew.
            /// </summary>
            public void NotifyDataSetChanged() => Owner?.Rebuild();
            public void NotifyItemChanged(int position) => Owner?.Rebuild();
            public void NotifyItemInserted(int position) => Owner?.Rebuild();
            public void NotifyItemRemoved(int position) => Owner?.Rebuild();
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Owner?.Rebuild();
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Owner?.Rebuild();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public View ItemView { get; }
            public int AdapterPosition { get; internal set; } = -1;
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            protected ItemDecoration() { }
            protected ItemDecoration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) { outRect.Set(0, 0, 0, 0); }
            public virtual void OnDraw(Canvas c, RecyclerView parent, State state) { }
        }

        public class State : Java.Lang.Object
        {
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager() { }
            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}
