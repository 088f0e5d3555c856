// Stand-in for Android.Support.Design.Widget.TextInputLayout (design support library): a text field's frame that
// shows its hint and an error message below it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextInputLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected TextInputLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The error shown under the field; null hides it.</summary>
        public string Error { get; set; }
        public string Hint { get; set; }
        public bool ErrorEnabled { get; set; }
    }
}
