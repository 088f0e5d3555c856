// Stand-in for Android.Widget.Toast: a short message over the screen; the device prints the last ones shown.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        private static readonly List<string> _shown = new List<string>();

        /// <summary>Texts of the toasts shown since the device last read them.</summary>
        public static IList<string> TakeShown()
        {
            lock (_shown) { var l = new List<string>(_shown); _shown.Clear(); return l; }
        }

        /// <summary>Called with each toast's text when it is shown.</summary>
        public static Action<string> Shown;

        private Toast(string text) { Text = text; }

        public string Text { get; private set; }
        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text) { Duration = duration };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.Resources.GetString(resId)) { Duration = duration };

        public void SetText(string text) { Text = text; }

        public void Show()
        {
            lock (_shown) _shown.Add(Text);
            Shown?.Invoke(Text);
        }

        public void Cancel() { }
    }
}
