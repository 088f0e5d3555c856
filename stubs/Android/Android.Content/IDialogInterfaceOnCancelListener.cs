// Stand-in for Android.Content.IDialogInterfaceOnCancelListener: called when a dialog is cancelled.
namespace Android.Content
{
    public interface IDialogInterfaceOnCancelListener
    {
        void OnCancel(IDialogInterface dialog);
    }
}
