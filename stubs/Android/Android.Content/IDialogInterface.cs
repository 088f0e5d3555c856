// Stand-in for Android.Content.IDialogInterface (Mono.Android): a dialog as its listeners see it.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterface : IJavaObject
    {
        void Dismiss();
        void Cancel();
    }
}
