// Stand-in for Android.Content.IDialogInterface: a dialog that can be dismissed or cancelled.
namespace Android.Content
{
    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Cancel();
        void Dismiss();
    }
}
