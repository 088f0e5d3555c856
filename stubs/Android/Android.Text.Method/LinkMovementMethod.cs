// Stand-in for Android.Text.Method.LinkMovementMethod (Mono.Android): lets a text view's link spans take taps.
namespace Android.Text.Method
{
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
    }
}
