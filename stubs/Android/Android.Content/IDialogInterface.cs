// Stand-in for Android.Content.IDialogInterface: a dialog that can be dismissed or cancelled.
namespace Android.Content
{
    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }
}
