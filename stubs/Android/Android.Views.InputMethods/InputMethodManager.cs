// Stand-in for Android.Views.InputMethods.InputMethodManager (Mono.Android): the soft keyboard; it keeps whether it
// is shown.
namespace Android.Views.InputMethods
{
    public sealed class InputMethodManager : Java.Lang.Object
    {
        public bool IsAcceptingText { get; private set; }

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsAcceptingText = !IsAcceptingText;
    }
}
