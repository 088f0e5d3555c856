// Stand-in for Android.Support.Design.Widget.Snackbar (design support library): a message bar at the bottom of the
// screen; the device prints it when shown, like a toast.
using Android.Views;

namespace Android.Support.Design.Widget
{
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        private Snackbar(string text, int duration) { Text = text; Duration = duration; }

        public string Text { get; }
        public int Duration { get; }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(text, duration);

        public void Show() => Android.Widget.Toast.MakeText(Android.App.Application.Context, Text, Android.Widget.ToastLength.Long).Show();
    }
}
