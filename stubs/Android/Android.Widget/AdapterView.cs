// Stand-in for Android.Widget.AdapterView (Mono.Android): a view whose rows come from an adapter; a tap on a row
// goes to its item click listener.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IOnItemClickListener OnItemClickListener { get; set; }

        public bool PerformItemClick(View view, int position, long id)
        {
            if (OnItemClickListener == null) return false;
            OnItemClickListener.OnItemClick(this, view, position, id);
            return true;
        }

        public interface IOnItemClickListener : IJavaObject
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }
    }
}
