// Stand-in for Android.Widget.HeaderViewListAdapter (Mono.Android): a list adapter with header and footer views
// around another adapter's rows.
using System.Collections.Generic;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Headers and footers are bare views here: they give no item, id -1 and are never enabled,
    /// where the platform takes each one's data and selectable flag from its info.
    /// </summary>
    public class HeaderViewListAdapter : Java.Lang.Object, IListAdapter
    {
        readonly IList<View> headers, footers;

        public HeaderViewListAdapter(IList<View> headerViewInfos, IList<View> footerViewInfos, IListAdapter adapter)
        {
            headers = headerViewInfos ?? new List<View>(); footers = footerViewInfos ?? new List<View>(); WrappedAdapter = adapter;
        }

        public IListAdapter WrappedAdapter { get; }

        public int Count => headers.Count + footers.Count + (WrappedAdapter?.Count ?? 0);
        int Inner(int position) => position - headers.Count;
        bool IsInner(int position) => position >= headers.Count && Inner(position) < (WrappedAdapter?.Count ?? 0);

        public Java.Lang.Object GetItem(int position) => IsInner(position) ? WrappedAdapter.GetItem(Inner(position)) : null;
        public long GetItemId(int position) => IsInner(position) ? WrappedAdapter.GetItemId(Inner(position)) : -1;
        public bool IsEnabled(int position) => IsInner(position) && WrappedAdapter.IsEnabled(Inner(position));

        public View GetView(int position, View convertView, ViewGroup parent)
        {
            if (position < headers.Count) return headers[position];
            if (IsInner(position)) return WrappedAdapter.GetView(Inner(position), convertView, parent);
            return footers[position - headers.Count - (WrappedAdapter?.Count ?? 0)];
        }
    }
}
