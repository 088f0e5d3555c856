// Stand-in for Android.Text.Method.IMovementMethod (Mono.Android): how a text view handles cursor moves and taps.
namespace Android.Text.Method
{
    public interface IMovementMethod : Android.Runtime.IJavaObject
    {
    }
}
