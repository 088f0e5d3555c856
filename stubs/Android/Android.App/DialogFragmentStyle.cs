// Stand-in for Android.App.DialogFragmentStyle: the frame style of a dialog fragment.
namespace Android.App
{
    public enum DialogFragmentStyle
    {
        Normal = 0,
        NoTitle = 1,
        NoFrame = 2,
        NoInput = 3,
    }
}
