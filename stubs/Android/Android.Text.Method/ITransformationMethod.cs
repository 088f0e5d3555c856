// Stand-in for Android.Text.Method.ITransformationMethod (Mono.Android): how a text view shows its text (e.g. a
// password shown as dots).
using Android.Runtime;

namespace Android.Text.Method
{
    public interface ITransformationMethod : IJavaObject
    {
        Java.Lang.ICharSequence GetTransformationFormatted(Java.Lang.ICharSequence source, Android.Views.View view);
    }
}
