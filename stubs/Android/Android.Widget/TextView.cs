// Stand-in for Android.Widget.TextView: a view showing text; keeps its text, hint and error and raises text changes.
using System;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        private string _text = string.Empty;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        public TextView(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public virtual string Text
        {
            get { return _text; }
            set
            {
                var old = _text;
                var text = value ?? string.Empty;
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, text.Length));
                _text = text;
                TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, old.Length, text.Length));
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new Editable(text)));
            }
        }

        public string Hint { get; set; }
        public string Error { get; set; }
        public int Length() => _text.Length;

        public void SetText(string text) { Text = text; }
        public void SetText(int resId) { Text = Resources.GetString(resId); }
        public void SetHint(int resId) { Hint = Resources.GetString(resId); }


        private class Editable : Java.Lang.Object, IEditable
        {
            private readonly string _s;
            public Editable(string s) { _s = s; }
            public int Length() => _s.Length;
            public override string ToString() => _s;
        }
    }
}
