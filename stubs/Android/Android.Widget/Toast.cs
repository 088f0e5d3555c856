// Stand-in for Android.Widget.Toast (Mono.Android): a short message over the screen; Toast.LastShown is the one
// most recently shown.
using Android.Content;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        Toast(Context context, string text, ToastLength duration) { Context = context; Text = text; Duration = duration; }

        public Context Context { get; }
        public string Text { get; }
        public ToastLength Duration { get; }

        public static Toast LastShown { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context, text, duration);

        public void Show() => LastShown = this;
    }
}
