// Stand-in for Android.Widget.EditText: an editable text field (its text is set by the device's type command).
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// SetSelection sets both ends of the selection to one index and throws
    /// IndexOutOfBoundsException for one outside 0 to the text length.
    /// </summary>
    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        public EditText(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public int SelectionStart { get; private set; }
        public int SelectionEnd { get; private set; }

        public void SetSelection(int index)
        {
            if (index < 0 || index > Length()) throw new Java.Lang.IndexOutOfBoundsException("setSelection " + index + " out of bounds");
            SelectionStart = SelectionEnd = index;
        }
    }
}
